/*
 * Handles the site-management login page. A first visit clears any existing manager login. On
 * submit, the user name, password and verification code are passed through CommonClass.FunStr, and
 * the code is checked against the one kept in session. Only a match lets webMasterBll.login run,
 * and the redirect to sitemain.aspx then depends on the MFlag cookie reading "true".
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using lewgum;
using gum;
using BririRia;
using PelnolorBll;

namespace ZaldaRio.siteManage
{
    public class _default : System.Web.UI.Page
    {
        CommonClass cc = new CommonClass();
        protected HtmlForm form1;
        protected TextBox txtUserName;
        protected TextBox txtUserPass;
        protected TextBox TextBox3;
        protected ImageButton ImageButton1;
        protected RequiredFieldValidator RequiredFieldValidator1;
        protected RequiredFieldValidator RequiredFieldValidator2;
        protected RequiredFieldValidator RequiredFieldValidator3;
        protected Literal errMs;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                ClearLogin.clearManagerLogin();
            }

        }
        protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
        {
            WebMasterMdl mdl = new WebMasterMdl();
            webMasterBll bll = new webMasterBll();
            mdl.user = cc.FunStr(txtUserName.Text);
            mdl.pwd = cc.FunStr(txtUserPass.Text);
            string vNum = cc.FunStr(TextBox3.Text); //验证码
            string yVNum = "";
            try
            {
                // Reading and then removing the stored code makes each code good for one attempt
                // only. If the session holds no code, the exception is swallowed and yVNum stays
                // empty, which is reported as a wrong code.
                yVNum = Session["Vnumber"].ToString();
                Session.Remove("Vnumber");
            }
            catch
            { 
            }
            if (string.IsNullOrEmpty(yVNum))
            {
                errMs.Text = "<font color='red'>验证码不正确！</font>";
            }
            else
            {
                // The comparison ignores letter case and any spaces around what was typed.
                if (vNum.Trim().ToUpper() == yVNum.ToUpper())
                {
                    errMs.Text = "";
                    bll.login(mdl);
                    if (Cookie.GetCookie("MFlag") == "true")
                    {
                        Response.Redirect("sitemain.aspx");
                    }
                }
                else
                {
                    errMs.Text = "<font color='red'>验证码不正确！</font>";
                }
            }
        }
    }
}
