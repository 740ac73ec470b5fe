/*
 * Shows one message from the logged-in member's inbox with the sender's photo and user name, and
 * marks it read on the first view. getInfo asks messageBll.count whether the requested id is in
 * the member's inbox before loading it, and any failure on that path, including a bad id, ends the
 * request with an alert. It then fills the page title and the inbox and outbox counters. The pager
 * handler calls getInfo again.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ZaldaRio.user
{
    public class uMsg_view : System.Web.UI.Page
    {
        protected mainTop userTopBlock;
        protected userLft userLeftBlock;
        protected Literal ltrCountSjx;
        protected Literal ltrCountFjx;
        protected Literal ltrTime;
        protected Literal ltrContents;
        protected ZaldaRio.Public.mainFooter userFooterBlock;
        protected string strWebTitle;
        protected string strWebName;
        protected string mPhoto;
        protected string mUser;
        protected string getOutId;

        BririRia.configMdl cfgMdl = new BririRia.configMdl();
        gum.GumCitySite2 gc2 = new gum.GumCitySite2();
        CommonClass cc = new CommonClass();
        PelnolorBll.messageBll msgBll = new PelnolorBll.messageBll();
        BririRia.messageMdl msgMdl = new BririRia.messageMdl();
        BririRia.memberMdl mbMdl = new BririRia.memberMdl();
        PelnolorBll.memberBll mbBll = new PelnolorBll.memberBll();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Login is checked only on the first request, before getInfo parses the usid
                // cookie.
                gum.CheckLogin.CheckUserLogin();
                getInfo();
            }
        }
        public void getInfo()
        {
            int loginId = int.Parse(gum.gumUser.getCookie("usid"));
            string action = Request["action"];
            try
            {
                // A missing or non-numeric id throws here and is handled by the outer catch.
                int viewId = int.Parse(Request["id"]);
                // The message is loaded only when count reports it in this member's inbox;
                // otherwise the request ends with an alert.
                if (msgBll.count(loginId, viewId, "inBox") > 0)
                {
                    //加载发送方信息
                    msgMdl = msgBll.getInfo(viewId);
                    mbMdl = mbBll.getInfo(msgMdl.outUserId);
                    getOutId = msgMdl.outUserId.ToString();
                    mPhoto = gum.gumUser.getPhoto(mbMdl.photo);
                    mUser = mbMdl.userName;
                    ltrTime.Text = msgMdl.sendTime.ToString();
                    // The message text is HTML-encoded before it goes into the literal.
                    ltrContents.Text = HttpUtility.HtmlEncode(msgMdl.info);

                    // A failure while marking the message read is ignored, so the message still
                    // displays.
                    try
                    {
                        if (msgMdl.ifRead)
                        {
                            //已经阅读
                        }
                        else
                        {
                            msgBll.setRead(viewId);
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    JScript.AlertBack("操作有误！");
                    Response.End();
                }
            }
            catch
            {
                JScript.AlertBack("操作有误！");
                Response.End();
            }
            //标题栏
            cfgMdl = gc2.getInfo();
            strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;
            strWebName = cfgMdl.WebName;
            // The inbox counter shows all received messages over the unread ones, for example
            // (12/3) for 12 received and 3 unread; the outbox counter shows sent messages.
            ltrCountSjx.Text = "<font color=\"red\">（" + msgBll.count(loginId, "inBoxAll") + "/" + msgBll.count(loginId, "notRead") + "）</font>";
            ltrCountFjx.Text = "<font color=\"red\">（" + msgBll.count(loginId, "outBoxAll") + "）</font>";
        }
        /// <summary>
        /// Reloads the same message and counters through getInfo.
        /// </summary>
        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            getInfo();
        }
    }
}
