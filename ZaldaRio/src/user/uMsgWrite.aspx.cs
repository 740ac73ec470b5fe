/*
 * Compose page for private messages. On first load, after the login check, getInfo shows the inbox
 * total and unread counts and the outbox total for the signed-in member. When an id is passed in
 * the query, it pre-fills and locks the recipient as a reply. ibSendBtn_Click resolves the
 * recipient, blocks messages to oneself and stores the message, then answers through a startup
 * script.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using gum;
using PelnolorBll;
using BririRia;

namespace ZaldaRio.user
{
    public class uMsgWrite : System.Web.UI.Page
    {

        protected mainTop userTopBlock;
        protected userLft userLeftBlock;
        protected Literal ltrCountSjx;
        protected Literal ltrCountFjx;
        protected System.Web.UI.HtmlControls.HtmlForm form2;
        protected Literal ltrIfSendMsg;
        protected TextBox tbTitle;
        protected TextBox tbUser;
        protected TextBox tbTxt;
        protected ImageButton ibSendBtn;
        protected ZaldaRio.Public.mainFooter userFooterBlock;

        configMdl cfgMdl = new configMdl();
        GumCitySite2 gc2 = new GumCitySite2();
        CommonClass cc = new CommonClass();

        /// <summary>
        /// 页标题
        /// </summary>
        protected string strWebTitle;
        /// <summary>
        /// 页面title
        /// </summary>
        protected string strWebName;

        messageBll msgBll = new messageBll();
        messageMdl msgMdl = new messageMdl();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                CheckLogin.CheckUserLogin();
                getInfo();
            }
        }

        /// <summary>
        /// 加载页面标题等函数
        /// </summary>
        public void getInfo()
        {
            // This runs after CheckUserLogin, which is why the usid cookie is parsed without a
            // guard here.
            int _userId = int.Parse(gumUser.getCookie("usid"));
            cfgMdl = gc2.getInfo();

            strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;
            strWebName = cfgMdl.WebName;

            // The inbox label reads "(total/unread)", for example (12/3), and the outbox label
            // reads "(total)".
            ltrCountSjx.Text = "<font color=\"red\">（" + msgBll.count(_userId, "inBoxAll") + "/" + msgBll.count(_userId, "notRead") + "）</font>";
            ltrCountFjx.Text = "<font color=\"red\">（" + msgBll.count(_userId, "outBoxAll") + "）</font>";

            string _userName = Request["id"];
            if (!String.IsNullOrEmpty(_userName))
            {
                try
                {
                    // A failed lookup is swallowed and leaves the recipient box empty and
                    // editable.
                    tbUser.Text = gumUser.getInfo(_userName,"memberName");
                    tbUser.Enabled = false;
                    ltrIfSendMsg.Text = "回复站内信";
                }
                catch {}
            }
            else
            {
                ltrIfSendMsg.Text = "发送站内信";
            }
        }

        protected void ibSendBtn_Click(object sender, ImageClickEventArgs e)
        {
            try
            {
                // All four fields are set inside one try. If a step throws, the fields after it
                // keep their defaults, and the check below treats an inUserId of 0 as no recipient
                // found.
                msgMdl.inUserId =gumUser.getInfo(tbUser.Text).id;
                msgMdl.title = cc.FunStr(tbTitle.Text);
                msgMdl.info = cc.FunStrText(tbTxt.Text);
                msgMdl.outUserId = int.Parse(gumUser.getCookie("usid"));
            }
            catch { }

            if (msgMdl.inUserId != 0)
            {
                // The sender and recipient ids are compared, so a member cannot send a message to
                // themselves.
                if (msgMdl.inUserId == msgMdl.outUserId)
                {
                    ClientScript.RegisterStartupScript(GetType(), "ErrReturn", JScript.getGumJs("抱歉，不能给自己发送短信哦！", "消息提示框", "back", "warning"));
                }
                else
                {
                    int _rtn = msgBll.insert(msgMdl);

                    // insert returns a positive value on success, and the script then sends the
                    // user to uOutMsg.aspx. On failure, the script goes back.
                    if (_rtn > 0)
                    {
                        ClientScript.RegisterStartupScript(GetType(), "ErrReturn", JScript.getGumJs("恭喜，短信发送成功！", "消息提示框", "uOutMsg.aspx", "alert"));
                    }
                    else
                    {
                        ClientScript.RegisterStartupScript(GetType(), "ErrReturn", JScript.getGumJs("抱歉，短信发送失败！", "消息提示框", "back", "warning"));
                    }
                }
            }
            else
            {
                ClientScript.RegisterStartupScript(GetType(), "ErrReturn", JScript.getGumJs("抱歉，未找到收信人信息！", "消息提示框", "back", "warning"));
            }
        }
    }
}
