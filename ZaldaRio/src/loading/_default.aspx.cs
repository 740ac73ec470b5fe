/*
 * Handles the member login page. On first load, a visitor whose UFlag cookie already reads "true"
 * is sent home. Otherwise the page fills the title, site name and notice text from config, and
 * keeps the referring URL in a hidden field. On submit it cleans the name and password with
 * FunStr, records the IP and time, and calls memberBll.login. A result of 1 leads to a
 * host-checked redirect back to the referrer; results 2 to 4 show an alert script.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using ZaldaRio.Public;

namespace ZaldaRio.loading
{
    public class _default : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlHead Head1;
        protected mainTop mainTop;
        protected System.Web.UI.HtmlControls.HtmlForm loadForm;
        protected TextBox tbUwer;
        protected TextBox tbPwd;
        protected CheckBox cbCheck;
        protected HiddenField hfdUrl;
        protected ImageButton imgLoadBtn;
        protected Literal ltrZysx;
        protected mainFooter userFooter;

        gum.GumCitySite2 gc2 = new gum.GumCitySite2();
        BririRia.configMdl cfMdl = new BririRia.configMdl();
        PelnolorBll.memberBll mbBll = new PelnolorBll.memberBll();
        BririRia.memberMdl mbMdl = new BririRia.memberMdl();
        CommonClass cc = new CommonClass();
        PelnolorBll.otherBll obll = new PelnolorBll.otherBll();
        
        public string strWebTitle;
        public string strWebName;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                getInfo();
            }
        }
        protected void getInfo()
        {
            // Response.Redirect(string) ends the response, so a logged-in visitor never reaches
            // the config lookups below.
            if (lewgum.Cookie.GetCookie("UFlag") == "true")
            {
                Response.Redirect("/");
            }
            cfMdl = gc2.getInfo();
            strWebTitle = "会员登录-" + cfMdl.WebTitle;
            strWebName = cfMdl.WebName;
            ltrZysx.Text = obll.getInfo().strZysx;
            string url = "/";
            // UrlReferrer is null when the request carries no Referer header; ToString then throws
            // and url keeps its "/" default.
            try
            {
                url = this.Request.UrlReferrer.ToString();
            }
            catch
            {
            }
            // The referrer is kept in a hidden field because the click handler runs on a later
            // postback, where UrlReferrer would be this login page itself.
            hfdUrl.Value = url;
        }

        protected void imgLoadBtn_Click(object sender, ImageClickEventArgs e)
        {
            mbMdl.userName = cc.FunStr(tbUwer.Text);
            mbMdl.pwd = cc.FunStr(tbPwd.Text);
            mbMdl.loadIP = Request.UserHostAddress;
            mbMdl.lastLoginTime = System.DateTime.Now;
            string url = hfdUrl.Value;

            bool ifCheck = false;
            if (cbCheck.Checked)
            {
                ifCheck = true;
            }
            // Login is attempted only when neither cleaned value equals "无"; otherwise the click
            // does nothing visible.
            if (mbMdl.userName != "无" && mbMdl.pwd != "无")
            {
                int loadType = mbBll.login(mbMdl, ifCheck);
                if (loadType == 1)
                {
                    // Even after login returns 1, the redirect runs only if the UFlag cookie reads
                    // "true"; otherwise the page renders again with no message.
                    if (lewgum.Cookie.GetCookie("UFlag") == "true")
                    {
                        Uri target;
                        if (url.Contains("jalteto") && Uri.TryCreate(Request.Url, url, out target) && string.Equals(target.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase))
                        {
                            Response.Redirect(target.AbsoluteUri);
                        }
                        else
                        {
                            Response.Redirect("/");
                        }
                    }
                }
                else
                {
                    // Any code other than 2, 3 or 4 produces no message.
                    switch (loadType)
                    {
                        case 2:
                            ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，您的帐户已被管理员锁定，不能进行登录！", "消息提示框", "back", "warning"));
                            break;
                        case 3:
                            ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("用户名或密码错误，登录失败！", "消息提示框", "back", "warning"));
                            break;
                        case 4:
                            ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("此用户名还未注册，请先注册再进行登录！", "消息提示框", "back", "warning"));
                            break;
                    }
                }
            }
        }
    }
}
