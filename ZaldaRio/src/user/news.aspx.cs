/*
 * Lists the logged-in member's news/activity entries in pages of 20 and deletes one through the
 * "action=delete&id=" query string. getInfo runs any requested delete first, so the list built
 * afterwards no longer contains the removed row. Result messages are sent as startup scripts built
 * by JScript.getGumJs. The pager's PageChanged event calls getInfo again, because Page_Load loads
 * data only on the first request.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Security.Cryptography;
using PelnolorBll;
using BririRia;
using gum;
using Wuqi.Webdiyer;
	
	

namespace ZaldaRio.user
{
    public class news : System.Web.UI.Page
    {
        protected string strWebTitle;
        protected mainTop userTopBlock;
        protected userLft userLeftBlock;
        protected Literal ltrAdsList;
        protected Repeater rpMyadsList;
        protected HtmlForm myform;
        protected AspNetPager AspNetPager1;
        protected ZaldaRio.Public.mainFooter userFooterBlock;

        ////定义对象config
        configMdl cfgMdl = new configMdl();
        GumCitySite2 gc2 = new GumCitySite2();

        CommonClass cc = new CommonClass();

        newsInfoBll nifBll = new newsInfoBll();

        DataTable dt = null;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The login check must come before getInfo, which parses the "usid" cookie without
                // a guard.
                CheckLogin.CheckUserLogin();
                getInfo();
            }
        }
        /// <summary>
        ///  获取信息
        /// </summary>
        public void getInfo()
        {
            int usid = int.Parse(gum.gumUser.getCookie("usid"));
            string strAction = Request["action"];

            if (strAction == "delete")
            {
                try
                {
                    int x = int.Parse(Request["id"]);
                    // Deletes only when Count finds the entry under this member's id. Otherwise
                    // the operation-error warning is shown.
                    if (nifBll.Count(x, usid, 0) > 0)
                    {
                        int y = nifBll.delete(x);
                        if (y > 0)
                        {
                            // On success the script points to news.aspx, so the reload drops the
                            // delete query.
                            ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("删除成功！", "消息提示框","news.aspx", "alert"));
                        }
                        else
                        {
                            ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，删除失败！", "消息提示框","back", "warning"));
                        }
                    }
                    else { ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，操作有误！", "消息提示框","back", "warning")); }
                }
                catch { ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，操作有误！", "消息提示框","back", "warning")); }
            }
            /////////取站点信息
            cfgMdl = gc2.getInfo();
            strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;
            /////新闻列表
            dt = nifBll.getList(usid, "user");
            if (dt.Rows.Count > 0)
            {
                DataView dv = dt.DefaultView;
                PagedDataSource objPage = new PagedDataSource();
                AspNetPager1.RecordCount = dv.Count;
                objPage.DataSource = dv;
                objPage.AllowPaging = true;
                // AspNetPager counts pages from 1 and PagedDataSource counts from 0. Pager page 3
                // maps to index 2, which shows rows 40 to 59.
                objPage.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
                objPage.PageSize = 20;

                rpMyadsList.DataSource = objPage;
                rpMyadsList.DataBind();
            }
            else
            {
                // With no rows the repeater is not bound, and a placeholder row spanning five
                // columns goes into the literal.
                ltrAdsList.Text = "<tr><td colspan=\"5\"><br>您还没有添加活动/新闻信息。<br><br></td></tr>";
            }
        }

        /// <summary>
        /// Returns edit and delete links unless ifonline is exactly "1", in which case it returns a
        /// non-breaking space. The delete link asks gumConfirm first and then requests the same
        /// delete query that getInfo handles.
        /// </summary>
        protected string getBtns(string strid, string ifonline)
        {
            if (ifonline != "1")
            {
                return "<a href=\"newsAdd.aspx?id=" + strid + "\">修改</a> | <a href=\"javascript:void(0)\" onclick=\"gumConfirm('您确认要删除吗？','确认提示框','?action=delete&id=" + strid + "')\">删除</a>";
            }
            return "&nbsp;";
        }

        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            // Rebinds the list for the new page index.
            getInfo();
        }
    }
}
