/*
 * Logs a manager out on every request, postback or not, by clearing the MFlag, MManager and MCity
 * cookies and redirecting to /siteManage/.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;



namespace ZaldaRio.siteManage
{
    public class _out : System.Web.UI.Page
    {
        protected HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            lewgum.Cookie.ClearCookie("MFlag");
            lewgum.Cookie.ClearCookie("MManager");
            lewgum.Cookie.ClearCookie("MCity");
            Response.Redirect("/siteManage/");
        }
    }
}
