/*
 * Lets a logged-in manager view and save the outgoing mail settings (user, password, URL) through
 * PostOfficeBll, and send a test message to a chosen address. Settings are loaded into the text
 * boxes only on first load. On a postback getInfo is not called, so Button1_Click fills the
 * freshly constructed pom before passing it to modify.
 */
using BririRia;
using PelnolorBll;
using gum;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ZaldaRio.siteManage
{
    public partial class PostMail : System.Web.UI.Page
    {
        private PostOfficeBll pob = new PostOfficeBll();
        private PostOfficeMdl pom = new PostOfficeMdl();
        CommonClass cc = new CommonClass();
        Mail ml = new Mail();
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs before the IsPostBack test, so every request is checked, including button
            // clicks.
            CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                getInfo();
                // For the "admin" cookie value the save button is disabled and relabelled, but the
                // test-mail button stays usable.
                if (lewgum.Cookie.GetCookie("MManager") == "admin")
                {
                    Button1.Enabled = false;
                    Button1.Text = "测试帐号-禁止修改";
                    Button1.Width = 150;
                }
            }

        }
        protected void getInfo()
        {
            // A null result leaves the boxes with their markup values.
            pom = pob.getInfo();
            if (pom != null)
            {
                tbUser.Text = pom.user;
                tbPwd.Text = pom.pwd;
                tbUrl.Text = pom.url;
            }
        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            pom.url = cc.FunStr(tbUrl.Text);
            pom.user = cc.FunStr(tbUser.Text);
            pom.pwd = cc.FunStr(tbPwd.Text);
            // Any positive return counts as success; zero or less shows the failure message.
            if (pob.modify(pom) > 0)
                showMsg.Text = "<span class=\"red\">（恭喜，更新成功！）</span>";
            else
                showMsg.Text = "<span class=\"red\">（抱歉，更新失败！）</span>";
        }
        protected void Button2_Click(object sender, EventArgs e)
        { 
            String strEmail = tbReceive.Text;
            if (string.IsNullOrEmpty(strEmail))
                ltrReceive.Text = "<span class=\"red\">（收件人邮箱不能为空！）</span>";
            else
            {
                // The empty check comes first so an empty address and a malformed one get
                // different messages.
                if (cc.IsEmail(strEmail))
                {
                    ltrReceive.Text = "";
                    if (ml.setPostMailInfo(strEmail))
                        ltrInfos.Text = "---- <span class=\"red\">邮件发送成功！</span>";
                    else
                        ltrInfos.Text = "------ <span class=\"red\">邮件发送失败！</span>";
                }
                else
                    ltrReceive.Text = "<span class=\"red\">（收件人邮箱格式不正确！）</span>";
            }
        }
    }
}
