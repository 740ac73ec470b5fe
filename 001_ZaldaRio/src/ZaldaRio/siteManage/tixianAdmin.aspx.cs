/*
 * Lists rows from the Tixian_search table, filtered by the search box, one page at a time, and
 * builds per-row action links. Page_Load checks the cookie on every request and binds only on the
 * first load. After that, paging, searching and resetting each re-run TixianInit, which refills
 * the table from the trimmed search text and binds only the current pager page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using PelnolorDBProviders;
using ZaldaRio;
using System.Data.SqlClient;
using PelnolorBll;
using Wuqi.Webdiyer;
using PelnolorTools;

namespace ZaldaRio.siteManage
{
    public partial class tixianAdmin : System.Web.UI.Page
    {
        /// <summary>
        /// Row count of the latest fill; set and read only inside TixianInit.
        /// </summary>
        int recordsCount;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs before any binding on every request, including postbacks.
            CheckCookie();
            if (!IsPostBack)
            {
                TixianInit();
            }

        }

        protected void TixianInit()
        {
   
                this.ltrInfo.Text = "会员提现管理";
                this.ltrNonews.Text = "";
                Tixian crs = new Tixian();
                Tixian.tixianTableAdapters.Tixian_searchTableAdapter cus = new Tixian.tixianTableAdapters.Tixian_searchTableAdapter();
                // GetDataBy100 runs its own query with the same text; its result only decides
                // whether the fill happens at all, which is skipped when it returns null.
                if (cus.GetDataBy100(this.tbSearch.Text.ToString().Trim()) != null)
                {
                    // Turned off before Fill so rows that break the typed dataset's constraints do
                    // not make Fill throw.
                    crs.EnforceConstraints = false;
                    cus.Fill(crs.Tixian_search, this.tbSearch.Text.ToString().Trim().ToString());
                    this.recordsCount = crs.Tixian_search.Rows.Count;
                    // An empty result clears the list and shows one placeholder row spanning six
                    // columns.
                    if (this.recordsCount == 0)
                    {
                        this.ltrInfo.Text = "会员提现管理--未找到记录";
                        this.ltrNonews.Text = "<tr><td colspan='6' align='center' class='td1'>没有会员记录</td></tr>";
                        AspNetPager1.RecordCount = 0;
                        this.dlNewsList.DataSource = null;
                        this.dlNewsList.DataBind();
                        return;
                    }
                    AspNetPager1.RecordCount = this.recordsCount;
                    PagedDataSource pds = new PagedDataSource();
                    pds.DataSource = crs.Tixian_search.DefaultView;
                    pds.AllowPaging = true;
                    pds.PageSize = AspNetPager1.PageSize;
                    // The pager counts pages from 1 and PagedDataSource from 0, so pager page 3
                    // with PageSize 10 shows rows 20 to 29.
                    pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
                    this.dlNewsList.DataSource = pds;
                    this.dlNewsList.DataBind();
                }
        }

        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            TixianInit();
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            TixianInit();
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            // The box is cleared before rebinding, so the search runs with an empty string.
            this.tbSearch.Text = "";
            TixianInit();
        }

        /// <summary>
        /// Turns state "0", "1" or "2" into links that carry the id in the query string, and "1"
        /// yields both view and delete. Any other state gives an empty string.
        /// </summary>
        public string getCaozuo(string state, string id)
        {
            string caozuo = "";
            switch (state)
            {
                case "0":
                    caozuo = "<a href='?ac=cl&id=" + id + "'>处理</a>";
                    break;
                case "1":
                    caozuo = "<a href='?ac=chakan&id="+id+"'>查看</a> | <a href='?ac=del&id=" + id + "'>删除</a>";
                    break;
                case "2":
                    caozuo = "<a href='?ac=del&id=" + id + "'>删除</a>";
                    break;
                default:
                    break;
            }
            return caozuo;
        }
    }
}
