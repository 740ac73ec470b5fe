/*
 * Lists messages left for the logged-in user, handling two request actions before listing.
 * action=delete removes message id, and action=reply saves slRply as the reply to hdnId. Both
 * require sbBll.count(usid, id) to find a match first. The page title is then built from the site
 * config, and the user's messages are bound to rpMsgList five per page through AspNetPager1.
 * Paging events rerun getInfo.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ZaldaRio.user
{
    public class sMsg : System.Web.UI.Page
    {
        protected string strWebTitle;
        protected mainTop userTopBlock;
        protected safeLft userLeftBlock;
        protected Literal ltrAdsList;
        protected Repeater rpMsgList;
        protected HtmlForm myform;
        protected Wuqi.Webdiyer.AspNetPager AspNetPager1;
        protected ZaldaRio.Public.mainFooter userFooterBlock;

        BririRia.configMdl cfgMdl = new BririRia.configMdl();
        gum.GumCitySite2 gc2 = new gum.GumCitySite2();

        CommonClass cc = new CommonClass();

        PelnolorBll.shopBookBll sbBll = new PelnolorBll.shopBookBll();
        DataTable dt = null;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                gum.CheckLogin.CheckUserLogin();
                getInfo();
            }
        }

        /// <summary>
        /// 取得留言信息
        /// </summary>
        public void getInfo()
        {
            // The user id comes from the "usid" cookie. This parse sits outside any try, so a
            // missing or non-numeric cookie throws.
            int usid = int.Parse(gum.gumUser.getCookie("usid"));
            string action = Request["action"];
            if (action == "delete")
            {
                try
                {
                    int id = int.Parse(Request["id"]);
                    // Deletion only goes ahead when count finds the message for this user id.
                    if (sbBll.count(usid, id) > 0)
                    {
                        int result = sbBll.delete(id);
                        if (result > 0)
                            ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("删除成功！", "消息提示框", "sMsg.aspx", "alert"));
                        else
                        {
                            JScript.AlertBack("抱歉，删除失败！");
                            Response.End();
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
                    JScript.AlertBack("抱歉，操作有误！");
                    Response.End();
                }
            }
            // This is a separate if, not else if. After a delete the code still falls through to
            // the listing below.
            if (action == "reply")
            {
                try
                {
                    int id = int.Parse(Request["hdnId"]);
                    // The reply text is passed through FunStr before saving.
                    string strReply = cc.FunStr(Request["slRply"]);
                    if (sbBll.count(usid, id) <= 0)
                    {
                        JScript.AlertBack("操作有误！");
                        Response.End();
                    }
                    else if (sbBll.reply(strReply, id) > 0)
                        ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("回复成功！", "消息提示框", "sMsg.aspx", "alert"));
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
            cfgMdl = gc2.getInfo();
            strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;



            // The list is read after any delete or reply in the same request, so it already
            // reflects the change.
            dt = sbBll.getList(usid);
            if (dt.Rows.Count > 0)
            {
                DataView pds = dt.DefaultView;
                PagedDataSource ps = new PagedDataSource();
                this.AspNetPager1.RecordCount = pds.Count;
                ps.DataSource = pds;
                ps.AllowPaging = true;
                // AspNetPager counts pages from 1 and PagedDataSource from 0. For example, pager
                // page 3 with page size 5 shows rows 10–14.
                ps.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
                ps.PageSize = 5;
                this.rpMsgList.DataSource = ps;
                this.rpMsgList.DataBind();
            }
            else
            {
                // With no messages the repeater is not bound, and this placeholder row is shown
                // instead.
                ltrAdsList.Text = "<tr><td colspan=\"2\" align=\"center\"><br>还没有人给您留言呢。<br><br></td></tr>";
            }
        }

        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            getInfo();
        }


    }
}
