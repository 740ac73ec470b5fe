/*
 * Final setup page: when the admUser cookie exists, it shows the front-site address, the
 * /siteManage/ back-office address, and the admin name and password held in the admUser and admPwd
 * cookies. Both addresses are built from the host of the current request.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace ZaldaRio.setup
{
    public class finished : System.Web.UI.Page
    {
        protected HtmlForm Form1;
        protected Literal ltrQt;
        protected Literal ltrHt;
        protected Literal ltrHtUser;
        protected Literal ltrHtPwd;
        protected Button Button1;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                getInfo();
            }
        }
        protected void getInfo()
        {
            if (lewgum.Cookie.GetCookie("admUser") != null)
            {
                ltrQt.Text = "http://" + Request.Url.Host;
                ltrHt.Text = "http://" + Request.Url.Host + "/siteManage/";
                ltrHtUser.Text = lewgum.Cookie.GetCookie("admUser");
                ltrHtPwd.Text = lewgum.Cookie.GetCookie("admPwd");
            }
        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            // Button1 only calls JScript.AlertClose with a confirmation text and changes no data.
            JScript.AlertClose("要关闭吗？");
        }
    }
}
