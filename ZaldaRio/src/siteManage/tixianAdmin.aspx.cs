/*
 * Admin list of withdrawal requests, with keyword search, a status filter taken from the action
 * request value, and paging at 30 rows per page. getClasslist writes the two filter values, strKey
 * for the keyword and strKey2 for the status, to ViewState. Page_Load restores them on postback,
 * so the search, reset and pager events keep the current filter. Each handler sets the fields it
 * needs and then calls getClasslist to reload and rebind.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using PelnolorBll;
using gum;

namespace ZaldaRio.siteManage
{
    public partial class tixianAdmin : System.Web.UI.Page
    {
        tixianBll txBll = new tixianBll();
        CommonClass cc = new CommonClass();
        protected string strKey = "";
        protected string strKey2 = "all";
        private DataTable dt = null;
        /// <summary>
        /// The reset button sets this so the action value in the request can't override the filter
        /// it has just cleared.
        /// </summary>
        protected string strClear = "no";
        protected void Page_Load(object sender, EventArgs e)
        {
            CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                huibao();
                getClasslist();
            }
            else
            {
                strKey = ViewState["strKey"] as string ?? "";
                strKey2 = ViewState["strKey2"] as string ?? "all";
            }
        }
        /// <summary>
        /// 版块数据鉴定读取
        /// </summary>
        public void getClasslist()
        {
            if (!string.IsNullOrEmpty(Request["action"]))
            {
                if (strClear == "no")
                {
                    strKey2 = Request["action"];
                }
            }
            ViewState["strKey"] = strKey;
            ViewState["strKey2"] = strKey2;
            // A keyword takes priority: when one is present, the status filter is not used for the
            // query.
            if (strKey != "")
            {
                dt = txBll.getList(strKey);
            }
            else
            {
                dt = txBll.getList(0, strKey2);
            }
            if (dt.Rows.Count > 0)
            {
                dlNewsList.Visible = true;
                DataView dv = dt.DefaultView;
                PagedDataSource pagedDataSource = new PagedDataSource();
                AspNetPager1.RecordCount = dv.Count;
                pagedDataSource.DataSource = dv;
                pagedDataSource.AllowPaging = true;
                // The pager counts pages from 1 while PagedDataSource counts from 0, so pager page
                // 3 becomes index 2 and shows rows 60 to 89.
                pagedDataSource.CurrentPageIndex = this.AspNetPager1.CurrentPageIndex - 1;
                pagedDataSource.PageSize = 30;
                dlNewsList.DataSource = pagedDataSource;
                dlNewsList.DataBind();
                ltrNonews.Text = "";
            }
            else
            {
                dlNewsList.Visible = false;
                ltrNonews.Text = "<tr><td class=\"td1\" colspan=\"10\" align=\"center\">对不起，未找到相关数据！</td></tr>";
            }
        }
        protected void huibao()
        {
            // Both counts link back with an action value, which getClasslist then picks up as the
            // status filter.
            ltrInfo.Text = "共有提现信息 <a href=\"?action=all\"><b class=\"red\">" + txBll.count("all") + "</b></a> 条，还未处理的有 <a href=\"?action=notdo\"><b class=\"red\">" + txBll.count("not") + "</b></a> 条。";
        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            strKey = cc.FunStr(tbSearch.Text);
            getClasslist();
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            strKey = "";
            strKey2 = "all";
            strClear = "yes";
            getClasslist();
        }

        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            getClasslist();
        }

        protected string getCaozuo(string strState, string strId)
        {
            // Only states 0 and 1 get a link to the handling page carrying the record id; any
            // other state is shown as already handled.
            if (strState == "0" || strState == "1")
            {
                return "<a href=\"tixianMdf.aspx?id=" + strId + "\">操作</a>";
            }
            else
            {
                return "<font color=\"Gray\">已处理</font>";
            }
        }
    }
}
