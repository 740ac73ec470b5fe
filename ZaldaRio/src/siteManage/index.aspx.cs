/*
 * On the first request only, runs the manager login check and then greets the manager by the name
 * read from the "MManager" cookie. The two notice fields are created with the page but not read
 * here.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

namespace ZaldaRio.siteManage
{
    public class sitemain : System.Web.UI.Page
    {
        protected Literal ltrManager;

        private PelnolorBll.noticeBll nbl = new PelnolorBll.noticeBll();
        private BririRia.noticeMdl nml = new BririRia.noticeMdl();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Postbacks skip both the login check and the greeting, so the literal keeps the text
            // it was given on the first request.
            if (!IsPostBack)
            {
                gum.CheckLogin.CheckManagerLogin();
                ltrManager.Text = "欢迎 <b>" + lewgum.Cookie.GetCookie("MManager") + "</b> 登录管理";
            }
        }
    }
}
