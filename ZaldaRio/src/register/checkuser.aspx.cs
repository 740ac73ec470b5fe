/*
 * Writes the number that memberBll.CountData returns for the type and user query parameters into
 * the response, on first load only.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using PelnolorBll;
using BririRia;

namespace ZaldaRio.register
{
    public partial class checkuser : System.Web.UI.Page
    {
        memberBll mbll = new memberBll();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                getInfo();
            }
        }
        protected void getInfo()
        {
            string userType = Request["type"];
            string strUser = Request["user"];
            Response.Write(mbll.CountData(userType, strUser).ToString());
        }
    }
}
