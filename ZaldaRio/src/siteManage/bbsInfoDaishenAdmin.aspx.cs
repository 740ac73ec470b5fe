/*
 * Shows forum posts waiting for review to a logged-in manager and lets the manager approve, mark
 * or delete them through query-string actions. Posts come from bioBll.getLst2 with the "Offline"
 * list type and the current search key, and are bound 30 per page through AspNetPager1. Actions
 * run only on the first GET: "action" with "id" for "shenghe" or "suggest", and "delpro" with
 * "delId" for deletion. The search key lives in ViewState so that paging postbacks keep the same
 * filter.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using PelnolorBll;
using BririRia;
using System.Data.SqlClient;
using Wuqi.Webdiyer;
using lewgum;
using gum;

namespace ZaldaRio.siteManage
{
    public class bbsInfoDaishenAdmin : System.Web.UI.Page
    {
        /// <summary>
        /// Data source for both listing and the approve, suggest and delete actions on posts.
        /// </summary>
        bbsInfoBll bioBll = new bbsInfoBll();
        CommonClass cc = new CommonClass();
        DataTable dt = null;
        /// <summary>
        /// Current search filter; empty means no filter. getClasslist copies it into ViewState on
        /// every bind.
        /// </summary>
        protected string strkey = "";
        protected string strSorts;
        protected HtmlForm form1;
        protected Literal ltrInfo;
        protected TextBox tbSearch;
        protected Button Button1;
        protected Button Button4;
        protected Repeater dlNewsList;
        protected AspNetPager AspNetPager1;
        protected Literal ltrNonews;
        protected void Page_Load(object sender, EventArgs e)
        {
            CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                getShenghe();
                getInfo();
                getClasslist();
                delData();
            }
            else
            {
                // Page_Load runs before the button and pager events, so the filter is restored
                // here first. Each rebind in those handlers then uses the last search.
                strkey = ViewState["strkey"] as string ?? "";
            }
        }
        protected void getInfo()
        {
            ltrInfo.Text = "<a href=\"bbsInfoAdmin.aspx\">正常帖子管理</a> | <a href=\"bbsInfoDaishenAdmin.aspx\">待审帖子管理</a>";
        }
        /// <summary>
        /// Both actions need a non-empty id. A non-numeric id or a failing update is swallowed, and
        /// the list is still rebound. Page_Load binds the list again afterwards.
        /// </summary>
        protected void getShenghe()
        {
            string action = Request["action"];
            string id = Request["id"];
            if (!string.IsNullOrEmpty(id))
            {
                if (action == "shenghe")
                {
                    try { bioBll.update(Int32.Parse(id),"shenghe"); }
                    catch { }
                    getClasslist();
                    delData();
                }

                if (action == "suggest") {
                    try { bioBll.update(Int32.Parse(id), "suggest"); }
                    catch { }
                    getClasslist();
                    delData();
                }
            }
        }
        /// <summary>
        /// Called on first load, after every action, and from each postback handler. Each call
        /// re-queries the whole pending list and pages it in memory.
        /// </summary>
        public void getClasslist()//---------------------------------------信息列表
        {
            getInfo();
            ViewState["strkey"] = strkey;
            dt = bioBll.getLst2("Offline", strkey);
            // An empty result hides the repeater and writes a placeholder table row spanning 9
            // columns.
            if (dt.Rows.Count > 0)
            {
                dlNewsList.Visible = true;
                DataView dataView = dt.DefaultView;
                PagedDataSource ds = new PagedDataSource();
                AspNetPager1.RecordCount = dataView.Count;//pager1  
                ds.DataSource = dataView;//pager1  
                ds.AllowPaging = true;
                // AspNetPager counts pages from 1 and PagedDataSource from 0. For example, pager
                // page 3 becomes index 2, which shows rows 60 to 89 at 30 per page.
                ds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1; ;//pager1      
                ds.PageSize = 30;
                dlNewsList.DataSource = ds;
                dlNewsList.DataBind();
                ltrNonews.Text = "";
            }
            else
            {
                dlNewsList.Visible = false;
                ltrNonews.Text = "<tr><td class=\"td1\" colspan=\"9\" align=\"center\">对不起，暂无相关的信息！</td></tr>";
            }
        }

        /// <summary>
        /// Replaces the filter with the text box value. The rebind also stores it in ViewState for
        /// later page changes.
        /// </summary>
        protected void Button1_Click(object sender, EventArgs e)
        {
            string key = tbSearch.Text.ToString();
            strkey = key;
            getClasslist();

        }

        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            getClasslist();
        }
        /// <summary>
        /// A manager cookie value of "admin" is refused with an alert, and Response.End stops the
        /// rest of the page. Any other manager can delete the post named by delId.
        /// </summary>
        public void delData()
        {
            if (Request["action"] == "delpro")
            {
                if (Cookie.GetCookie("MManager") == "admin")
                {
                    JScript.AlertBack("抱歉，测试帐号不可以修改");
                    Response.End();
                }
                else
                {
                    string id = Request["delId"];
                    int result = bioBll.delete(id);
                    // delete returns an affected-row count, and anything above zero counts as
                    // success.
                    if (result > 0)
                    {
                        JScript.Alert("删除成功！");
                    }
                    else
                    {
                        JScript.Alert("删除失败！");
                    }
                    getClasslist();
                }
            }
        }


        protected void Button4_Click(object sender, EventArgs e)
        {
            // Clears the filter, so the rebind shows every pending post and stores an empty key.
            strkey = "";
            getClasslist();
        }
    }
}
