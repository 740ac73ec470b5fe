/*
 * Admin home panel. After the manager login check on first load, it records the request's host,
 * client address, current time and browser type in public fields that the markup reads. It also
 * fills two literals: a fixed welcome notice, and a summary of member, product and news counts
 * fetched from the business classes.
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
    public class main : System.Web.UI.Page
    {
        private PelnolorBll.CitySiteBll csbll = new PelnolorBll.CitySiteBll();
        private PelnolorBll.memberBll mbBll = new PelnolorBll.memberBll();
        private PelnolorBll.HelpInfoBll hifBll = new PelnolorBll.HelpInfoBll();
        private PelnolorBll.proBll pBll = new PelnolorBll.proBll();
        private PelnolorBll.newsInfoBll niBll = new PelnolorBll.newsInfoBll();
        private PelnolorBll.tixianBll txBll = new PelnolorBll.tixianBll();

        protected Literal ltrSystemMsg;
        protected Literal ltrOtherMsg;
        protected Literal ltrCmpy;

        public string getDomain;
        public string getIp;
        public DateTime getTime;
        public string serverWindows;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The login check runs only on the first load, because it sits inside the
                // IsPostBack test.
                gum.CheckLogin.CheckManagerLogin();
                getInfo();
            }
        }

        protected void getInfo()
        {
            getDomain = Request.Url.Host;
            getIp = Request.UserHostAddress;
            getTime = DateTime.Now;
            // Despite its name, serverWindows holds the requesting browser's type string, not
            // anything about the server.
            serverWindows = Request.Browser.Type;

            ltrSystemMsg.Text = "<b class=\"red\">系统信息：</b>您好，欢迎您登录淘客产品导购系统（<a href=\"http://www.shopguide.example/\" target=\"_blank\">www.shopguide.example</a>）！";
            // Each count is fetched while the text is built. The key passed to CountData or count
            // selects which total is shown, and each total links to the matching admin list, with
            // the same filter in its query string.
            ltrOtherMsg.Text = "<b class=\"red\">基本信息</b><br /><b>会员信息</b>：会员总数 <a href=\"memberAdmin.aspx\"><b class=\"red\">" + mbBll.CountData("all") + "</b></a> 位，余额大于100有 <a href=\"memberAdmin.aspx?action=dy100\"><b class=\"red\">" + mbBll.CountData("bigger100") + "</b></a> 位；";
            ltrOtherMsg.Text += "<span style=\"margin-left:32px\">共有产品 <a href=\"getProAdmin.aspx?getIntype=allgetPro\"><span class=\"red\"><b>" + pBll.count("allgetPro") + "</b></span></a> 个</span>";
            ltrOtherMsg.Text += "<br /><div style=\"border-top:1px dashed #c4d8ed; margin-top:5px; padding-top:5px\">";
            ltrOtherMsg.Text += "<b>其它信息</b>：新闻信息 <b class=\"red\">" + niBll.Count() + "</b> 条。</div>";
        }
    }
}
