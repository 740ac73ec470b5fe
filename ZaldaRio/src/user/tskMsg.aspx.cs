/*
 * Lets a logged-in user read, delete and reply to the messages left on one of their own items,
 * chosen by the "tskid" query value. getInfo checks that the item's usid matches the "usid"
 * cookie, then loads its messages into the shared dt field and binds them 5 per page. deleteMsg
 * handles the "delete" and "reply" actions, and it depends on dt from getInfo. For that reason
 * Page_Load calls getInfo first, and a message id is acted on only when it appears in that loaded
 * table. Any failed check or parse shows an alert and ends the response.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using lewgum;
using BririRia;
using gum;
using PelnolorBll;
using Wuqi.Webdiyer;

namespace ZaldaRio.user
{
    public class tskMsg : System.Web.UI.Page
    {
        configMdl cfgMdl = new configMdl();
        GumCitySite2 gc2 = new GumCitySite2();
        CommonClass cc = new CommonClass();
        tskMsgBll tmsBll = new tskMsgBll();
        /// <summary>
        /// Filled by getInfo with the messages of the requested item. deleteMsg uses it as the list
        /// of ids the user may act on.
        /// </summary>
        DataTable dt = null;
        proBll pbll = new proBll();
        protected string strWebTitle;
        protected mainTop userTopBlock;
        protected userLft userLeftBlock;
        protected Literal ltrTskName;
        protected Literal ltrAdsList;
        protected Repeater rpMsgList;
        protected HtmlForm myform;
        protected AspNetPager AspNetPager1;
        protected ZaldaRio.Public.mainFooter userFooterBlock;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Login is checked only on the first request, because postbacks only come from the
                // pager.
                CheckLogin.CheckUserLogin();
                getInfo();
                deleteMsg();//执行删除操作
            }
        }
        public void getInfo()
        {
            int userid = int.Parse(gumUser.getCookie("usid"));
            string tskId = Request["tskid"];
            if (!string.IsNullOrEmpty(tskId))
            {
                try
                {
                    int id = Int32.Parse(tskId);
                    // Ownership check. An item whose owner id differs from the cookie user id is
                    // rejected, as is a non-numeric tskid through the catch.
                    if (pbll.getInfo(id).usid == userid)
                    {
                        #region
                        cfgMdl = gc2.getInfo();
                        strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;
                        ltrTskName.Text = "【" + publics.ShortTitle(pbll.getInfo(id, "title"), 15) + "】";
                        dt = tmsBll.getlist(id);
                        if (dt.Rows.Count > 0)
                        {
                            DataView dataView = dt.DefaultView;
                            PagedDataSource ds = new PagedDataSource();
                            AspNetPager1.RecordCount = dataView.Count;//pager1  
                            ds.DataSource = dataView;//pager1  
                            ds.AllowPaging = true;
                            // The pager counts from 1 and the data source from 0. For example,
                            // pager page 2 becomes index 1, which shows messages 5 to 9.
                            ds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1; ;//pager1      
                            ds.PageSize = 5;
                            rpMsgList.DataSource = ds;
                            rpMsgList.DataBind();
                        }
                        else
                        {
                            // With no messages, a placeholder row is written to ltrAdsList and the
                            // repeater is not bound.
                            ltrAdsList.Text = "<tr><td colspan=\"2\" align=\"center\"><br>暂时还没有评论/留言。<br><br></td></tr>";
                        }
                        #endregion
                    }
                    else
                    {
                        JScript.AlertBack("操作有误!");
                        Response.End();
                    }
                }
                catch
                {
                    JScript.AlertBack("操作有误!");
                    Response.End();
                }
            }
            else
            {
                JScript.AlertBack("操作有误!");
                Response.End();
            }
        }
        protected void deleteMsg()
        {
            string action = Request["action"];
            if (action == "delete")
            {
                try
                {
                    int msgid = Int32.Parse(Request["id"]);
                    // msgid is already an int, so the filter is a numeric comparison on t_id. A
                    // message that is not in this item's list gives result 0, and the delete is
                    // not attempted.
                    int result = dt.Select("t_id=" + msgid).Length > 0 ? tmsBll.delete(msgid) : 0;
                    if (result > 0)
                    {
                        ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("删除成功！", "消息提示框", "", "alert"));
                        // Rebinding after success refreshes the repeater so it reflects the
                        // change. The startup script shows the success box once the page renders.
                        getInfo();
                    }
                    else
                    {
                        JScript.AlertBack("抱歉，删除失败！"); 
                        Response.End();
                    }
                }
                catch
                {
                    JScript.AlertBack("抱歉，操作有误！"); 
                    Response.End();
                }
            }
            if (action == "reply")
            {
                try
                {
                    // The reply target comes from the hidden field hdnId and the text from slRply.
                    // The text passes through cc.FunStr before it is stored.
                    int msgid = Int32.Parse(Request["hdnId"]);
                    string content = cc.FunStr(Request["slRply"]);
                    // Short-circuit order matters here: reply is called only when the message
                    // belongs to the loaded list.
                    if (dt.Select("t_id=" + msgid).Length > 0 && tmsBll.reply(content, msgid) > 0)
                    {
                        ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("回复成功！", "消息提示框", "", "alert"));
                        getInfo();
                    }
                    else
                    {
                        JScript.AlertBack("抱歉，回复失败！"); 
                        Response.End();
                    }
                }
                catch
                {
                    JScript.AlertBack("抱歉，操作有误！"); 
                    Response.End();
                }
            }
        }

        /// <summary>
        /// Page_Load skips getInfo on postback, so this handler performs the rebind with the
        /// pager's new page index.
        /// </summary>
        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            getInfo();
        }
    }
}
