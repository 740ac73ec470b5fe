/*
 * Member registration page. On first load it sets the titles and terms text, pre-fills the user
 * name from the URL-decoded QnickName cookie, and shows or hides the submit image button according
 * to the config's indexMsgBox flag. On submit, the click handler first builds a member model from
 * the form and the openid cookie. It then runs its checks in a fixed order: captcha present,
 * session captcha present, captcha match, passwords equal, terms accepted, IP not banned, no
 * forbidden words, and name not "无". Only after every check passes does it insert the member, send
 * the registration mail and redirect. The first failing check writes its message to ltrMsgShow and
 * stops.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using lewgum;

namespace ZaldaRio.register
{
    public partial class _default : System.Web.UI.Page
    {
        gum.GumCitySite2 gc2 = new gum.GumCitySite2();
        BririRia.configMdl cfgMdl = new BririRia.configMdl();
        protected mainTop mainTop;
        CommonClass cc = new CommonClass();
        BririRia.memberMdl mbMdl = new BririRia.memberMdl();
        PelnolorBll.memberBll mbBll = new PelnolorBll.memberBll();
        PelnolorBll.provinceBll pBll = new PelnolorBll.provinceBll();
        PelnolorBll.banIpBll bipBll = new PelnolorBll.banIpBll();
        PelnolorBll.otherBll obll = new PelnolorBll.otherBll();
        protected ZaldaRio.Public.mainFooter footerCon;
        /// <summary>
        /// Public so the page's markup class can read it.
        /// </summary>
        public string webTitle;
        public string webName;
        Mail ml = new Mail();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                this.getInfo();
            }
        }
        protected void getInfo()
        {
            cfgMdl = gc2.getInfo();
            webTitle = "会员注册-" + cfgMdl.WebTitle;
            webName = cfgMdl.WebName;
            // This runs only on first load, so on a postback the checkbox keeps whatever the user
            // chose.
            cbAgree.Checked = true;
            ltrZysx.Text = obll.getInfo().strZysx;
            tbUser.Text = HttpContext.Current.Server.UrlDecode(Cookie.GetCookie("QnickName"));
            // When indexMsgBox is false the submit button is disabled and hidden and Image2 is
            // shown instead, so the form cannot be submitted through ImageButton1.
            if (cfgMdl.indexMsgBox)
            {
                Image2.Visible = false;
                ImageButton1.Enabled = true;
                ImageButton1.Visible = true;
            }
            else
            {
                Image2.Visible = true;
                ImageButton1.Enabled = false;
                ImageButton1.Visible = false;
            }
        }

        protected void ImageButton1_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            // The name and email go through cc.FunStr before use, while the two passwords are read
            // raw so they compare exactly as typed.
            mbMdl.userName = cc.FunStr(tbUser.Text);
            string pwd = pass.Text;
            string ConfirmPWD = pass1.Text;

            mbMdl.email = cc.FunStr(mail.Text);
            // Without an openid cookie the field is set to an empty string rather than left null.
            if (!string.IsNullOrEmpty(Cookie.GetCookie("openid")))
            {
                mbMdl.strXzlou = Cookie.GetCookie("openid");
            }
            else
            {
                mbMdl.strXzlou = "";
            }

            string ValidateNum = this.tbCode.Text;
            if (string.IsNullOrEmpty(ValidateNum))
            {
                ltrMsgShow.Text = "<p class=\"red\" style=\"margin-bottom:6px\">错误提示：验证码不能为空。</p>";
            }
            else
            {
                string getValidateNum = "";
                // If the session has no Vnumber entry, ToString throws on null. The exception is
                // swallowed and the empty string that remains is reported as an incorrect code.
                try { getValidateNum = Session["Vnumber"].ToString(); }
                catch { }
                if (string.IsNullOrEmpty(getValidateNum))
                {
                    ltrMsgShow.Text = "<p class=\"red\" style=\"margin-bottom:6px\">错误提示：验证码不正确。</p>";
                }
                else
                {
                    // The user's input is trimmed and upper-cased, but the session value is only
                    // upper-cased. So an input of "ab12 " matches a stored "AB12".
                    if (ValidateNum.Trim().ToUpper() == getValidateNum.ToUpper())
                    {
                        if (pwd != ConfirmPWD)
                        {
                            ltrMsgShow.Text = "<p class=\"red\" style=\"margin-bottom:6px\">错误提示：两次密码输入不一致，请修改。</p>";
                        }
                        else
                        {
                            // Only the MD5 result from cc.toMD5 is stored in the model. The plain
                            // pwd variable is kept for the mail call after insertion.
                            mbMdl.pwd = cc.toMD5(pwd);
                            // Every remaining profile field gets an explicit default, either an
                            // empty string, zero, false or the character '0', so the inserted
                            // record has no null text fields.
                            mbMdl.sex = true;
                            mbMdl.realName = "";
                            mbMdl.mmoney = 0;
                            mbMdl.jifeng = 0;
                            mbMdl.xinyong = 0;
                            mbMdl.nowAddress = "";
                            mbMdl.cmyName = "";
                            mbMdl.mailCode = "";
                            mbMdl.telephone = "";
                            mbMdl.celphone = "";
                            mbMdl.QQ = "";
                            mbMdl.msn = "";
                            mbMdl.photo = "";
                            mbMdl.iddPass = '0';
                            mbMdl.iddPic = "";
                            mbMdl.mailPass = '0';
                            mbMdl.phonePass = '0';
                            mbMdl.alipayPass = '0';
                            mbMdl.alipay = "";
                            mbMdl.hits = 0;
                            mbMdl.blCanAddAdsPro = true;
                            mbMdl.talent = "";
                            mbMdl.openShop = false;
                            mbMdl.loginTimes = 1;
                            mbMdl.ifLock = false;
                            // The registration IP and the last-login IP both start as the
                            // requesting host address.
                            mbMdl.regIP = mbMdl.loadIP = Request.UserHostAddress.ToString();
                            mbMdl.produce = "";
                            mbMdl.shangjia = true;
                            mbMdl.cmyShortName = "";
                            mbMdl.Province = "";
                            mbMdl.city = "";
                            mbMdl.area = "";
                            mbMdl.mtype = '0';
                            mbMdl.musid = 0;
                            mbMdl.regTime = DateTime.Now;
                            mbMdl.lastLoginTime = DateTime.Now;

                            // The terms check comes after the model is built, so an unticked box
                            // only shows a message and nothing is saved.
                            if (!cbAgree.Checked)
                            {
                                ltrMsgShow.Text = "<p class=\"red\" style=\"margin-bottom:6px\">错误提示：必须同意《" +
                                    webName + "会员服务条款》才能进行注册。</p>";
                            }
                            else
                            {
                                // A positive count from checkIp means the current address is on
                                // the ban list.
                                if (bipBll.checkIp(Request.UserHostAddress) > 0)
                                {
                                    ltrMsgShow.Text = "<p class=\"red\" style=\"margin-bottom:6px\">错误提示：您的IP已被禁止注册。</p>";
                                }
                                else if (Array.Exists(obll.getInfo().forbitWords.Split(new char[] { '|', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries), w => mbMdl.userName.Contains(w)))
                                {
                                    ltrMsgShow.Text = "<p class=\"red\" style=\"margin-bottom:6px\">错误提示：用户名含有禁止注册的字词，请修改。</p>";
                                }
                                else if (mbMdl.userName != "无")
                                {
                                    // mbBll.insert returning more than zero is taken as success.
                                    // Zero or less gives the failure alert and sends no mail.
                                    int i = mbBll.insert(mbMdl);

                                    if (i > 0)
                                    {
                                        ml.Register(mbMdl.email, mbMdl.userName, pwd);
                                        // On success the alert is followed by navigation to
                                        // /loading/.
                                        JScript.Alertto("恭喜您，注册成功！", "/loading/");
                                    }
                                    else
                                    {
                                        JScript.AlertBack("抱歉，注册失败！");
                                    }
                                }
                                else
                                {
                                    ltrMsgShow.Text = "<p class=\"red\" style=\"margin-bottom:6px\">错误提示：请将信息填写完整。</p>";
                                }
                            }
                        }
                    }
                    else
                    {
                        ltrMsgShow.Text = "<p class=\"red\" style=\"margin-bottom:6px\">错误提示：验证码不正确。</p>";

                    }
                }
            }
        }
    }
}
