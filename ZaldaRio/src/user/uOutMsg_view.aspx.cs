/*
 * Shows one message from the member's outbox. The view is filled only if msgBll.count confirms the
 * id belongs to the current usid with "outBox"; otherwise an alert sends the user back. It also
 * fills the site title and the mailbox counters shown in the side block.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using PelnolorBll;
using BririRia;
using gum;
namespace ZaldaRio.user
{
    public partial class uOutMsg_view : System.Web.UI.Page
    {
        configMdl cfgMdl=new configMdl();

        GumCitySite2 gc2 = new GumCitySite2();
        CommonClass cc = new CommonClass();
        
        messageBll msgBll = new messageBll();
        messageMdl msgMdl = new messageMdl();
        memberMdl mbMdl = new memberMdl();
        memberBll mbBll = new memberBll();

        protected string strWebTitle;
        protected string strWebName;
        protected string mPhoto;
        protected string mUser;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                CheckLogin.CheckUserLogin();
                getInfo();
            }
        }
        public void getInfo()
        {
            // The usid cookie must hold an integer; this parse sits outside the try below.
            int mbMdlId=int.Parse(gumUser.getCookie("usid"));
            string operation = Request["action"];
            int intId;
            try
            {
                intId = int.Parse(Request["id"]);
                // Ownership check: the message is loaded only when the count for this usid, id and
                // "outBox" is above zero.
                if (msgBll.count(mbMdlId, intId, "outBox") > 0)
                {
                    msgMdl = msgBll.getInfo(intId);
                    // The sender's photo and user name are looked up from the message's outUserId.
                    mbMdl = mbBll.getInfo(msgMdl.outUserId);
                    mPhoto = gumUser.getPhoto(mbMdl.photo);
                    mUser = mbMdl.userName;
                    ltrTime.Text = msgMdl.sendTime.ToString();
                    ltrContents.Text = msgMdl.info;
                }
                else
                {
                    JScript.AlertBack("操作有误！");
                }
            }
            catch
            {
                JScript.AlertBack("操作有误！");

            }
            cfgMdl = gc2.getInfo();
            strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;
            strWebName = cfgMdl.WebName;
            // Inbox shows total and unread, for example (12/3); outbox shows its total alone.
            ltrCountSjx.Text="<font color=\"red\">（"+msgBll.count(mbMdlId, "inBoxAll")+"/"+msgBll.count(mbMdlId, "notRead")+"）</font>";
            ltrCountFjx.Text="<font color=\"red\">（"+msgBll.count(mbMdlId, "outBoxAll")+"）</font>";
        }
        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            // A pager event rebuilds the page through getInfo.
            getInfo();
        }
    }
}
