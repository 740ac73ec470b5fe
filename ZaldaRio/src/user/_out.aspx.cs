/*
 * Logs the member out by clearing five login and balance cookies, then redirecting to the site
 * root.
 */
namespace ZaldaRio.user
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using gum;
    using PelnolorBll;
    using BririRia;
    using Public;
    using Wuqi.Webdiyer;
    using lewgum;

    public partial class _out : System.Web.UI.Page
    {
        protected HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            lewgum.Cookie.ClearCookie("usid");
            lewgum.Cookie.ClearCookie("loginName");
            lewgum.Cookie.ClearCookie("UFlag");
            lewgum.Cookie.ClearCookie("userMny");
            lewgum.Cookie.ClearCookie("uCntMny");
            // Redirect ends the request, so nothing else on this page runs.
            Response.Redirect("/");
        }
    }
}
