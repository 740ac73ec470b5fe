/*
 * Page that, for a session holding isReg, optionally deletes one friend entry named by the query
 * string and then lists entries from the business layer in a repeater.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ZaldaRio.user
{
    public partial class smyFrnds : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Without the isReg session value, the error helper runs and the response ends, so
            // nothing below executes.
            if (HttpContext.Current.Session["isReg"] == null)
            {
                dpDbSelectError();
                Response.End();
            }
            else
            {    
                PelnolorBll.CPelnolorBll pelnolorBll = new PelnolorBll.CPelnolorBll();
                if (Request.QueryString["action"] == "delete" && !string.IsNullOrEmpty(Request.QueryString["id"]))
                {
                    string myId = Request.QueryString["id"].ToString();
                    // A failed delete stops the page before the list is rendered.
                    if (pelnolorBll.deleteMyFrnds(myId) != true)
                    {
                        dpDbDeleteError();
                        Response.End();
                    }
                }

                ltrAdsList.Text = "<div class=\"adsType\">链接</div>昵称 * 个域名";

                // The list is fetched after any delete, so a removed entry no longer appears.
                rpMyadsList.DataSource = pelnolorBll.getResultsMyFrnds("1");
                rpMyadsList.DataBind();
            }
        }
    }
}
