/*
 * Password reset page. A first load sends members who are already logged in to the site root and
 * shows the notice text that the siteManage zysx page edits. The button handler checks a user name
 * and email pair. It then stores the MD5 hash of a new six-digit password and mails the plain
 * digits to that email.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ZaldaRio.loading
{
    public class forget : System.Web.UI.Page
    {
        gum.GumCitySite2 gc2 = new gum.GumCitySite2();
        BririRia.configMdl cfMdl = new BririRia.configMdl();
        PelnolorBll.memberBll mbBll = new PelnolorBll.memberBll();
        BririRia.memberMdl mbMdl = new BririRia.memberMdl();
        CommonClass cc = new CommonClass();
        PelnolorBll.otherBll obll = new PelnolorBll.otherBll();



        Mail ml = new Mail();

        protected HtmlHead Head1;
        protected mainTop mainTop;
        protected HtmlForm loadForm;
        protected TextBox tbUwer;
        protected TextBox tbPwd;
        protected ImageButton imgLoadBtn;
        protected Literal ltrZysx;
        protected ZaldaRio.Public.mainFooter userFooter;

        //分站信息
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
            //判断是否已登录
            if (lewgum.Cookie.GetCookie("UFlag") == "true")
            {
                Response.Redirect("/");
            }
            cfMdl = gc2.getInfo();
            strWebTitle = "找回密码-" + cfMdl.WebTitle;
            strWebName = cfMdl.WebName;

            ltrZysx.Text = obll.getInfo().strZysx;
        }
        protected void imgLoadBtn_Click(object sender, ImageClickEventArgs e)
        {

            // The second text box, tbPwd, is read as the email address. Both values pass through
            // cc.FunStr first.
            mbMdl.userName = cc.FunStr(tbUwer.Text);
            mbMdl.email = cc.FunStr(tbPwd.Text);

            if (mbMdl.userName != "无" && mbMdl.pwd != "无")
            {
                // A positive id means the name and email pair matched a member.
                int reId = mbBll.checkPwd(mbMdl);
                if (reId > 0)
                {
                    string pwd = CreateRandomDigits(6);
                    string md5Pwd = cc.toMD5(pwd);
                    // The hash is stored before mailing, so the mail with the plain password goes
                    // out only after updatePwd reports a changed row. If the update fails, no
                    // message is registered.
                    if (mbBll.updatePwd(mbMdl.userName, md5Pwd, mbMdl.email) > 0)
                    {
                        ml.GetPassWord(mbMdl.userName, mbMdl.email, pwd);
                        ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("恭喜您，提交成功，系统已将您新密码发送致您邮箱，请查收！", "消息提示框", "/loading/", "alert"));
                    }
                }
                else
                {
                    ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，您填写的用户名或邮箱不正确！", "消息提示框", "back", "warning"));
                }
            }
        }

        private static string CreateRandomDigits(int length)
        {
            // Uses rejection sampling. Bytes 250 to 255 are dropped, so each digit comes from
            // exactly 25 of the 250 accepted values and all ten digits are equally likely.
            System.Security.Cryptography.RandomNumberGenerator rng = new System.Security.Cryptography.RNGCryptoServiceProvider();
            System.Text.StringBuilder sb = new System.Text.StringBuilder(length);
            byte[] buffer = new byte[1];
            while (sb.Length < length)
            {
                rng.GetBytes(buffer);
                if (buffer[0] >= 250)
                {
                    continue;
                }
                // For example, byte 137 gives '7', while byte 252 is skipped. Leading zeros are
                // kept, so "004512" is a possible result.
                sb.Append((char)('0' + buffer[0] % 10));
            }
            return sb.ToString();
        }
    }
}
