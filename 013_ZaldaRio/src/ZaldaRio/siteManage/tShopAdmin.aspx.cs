/*
 * Admin page that lists shop records page by page, filtered by a type value and a keyword, and
 * lets one record's type be set. On first load an "action" of "suggest" shows the panel and keeps
 * the record id in a hidden field. Bind then builds a where clause, fetches the current page and
 * binds it. Filter and page values are kept in ViewState, pager changes rebind, and Button3 saves
 * the chosen type for the kept id.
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
using PelnolorBll.zhaopin;
using Wuqi.Webdiyer;

namespace ZaldaRio.siteManage
{
    public partial class tShopAdmin : BLLZhaopin
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                string action = RQ("action");
                switch (action)
                {
                    case "suggest":
                        {
                            ltrMsg2.Text = "推荐信息 ";
                            pnlSgst.Visible = true;
                            hfdid2.Value = RQ("id");
                            break;
                        }
                }
                // Binding runs only on the first request here, and later pages come through
                // AspNetPager1_PageChanged.
                Bind();
            }
        }

        public string keyWord
        {
            get
            {
                return Convert.ToString(ViewState["keyWord"]);
            }
            set
            {
                ViewState["keyWord"] = value;
            }
        }
        public string s_type
        {
            get
            {
                return Convert.ToString(ViewState["s_type"]);
            }
            set
            {
                ViewState["s_type"] = value;
            }
        }
        public int currPageIndex
        {
            get
            {
                return Convert.ToInt32(ViewState["currPage"]);
            }
            set
            {
                ViewState["currPage"] = value;
            }
        }

        private void Bind()
        {
            s_type = RQ("st");
            keyWord = RQ("keyword");
            currPageIndex = AspNetPager1.CurrentPageIndex;

            string searchwhere = "";

            // Only "0", "1" or "2" add a type condition, so any other value, empty included,
            // leaves type unfiltered. Example: st=1 and keyword=ab give "s_type = 1 and
            // (s_shopName like '%ab%' or s_usid like '%ab%')".
            if (s_type == "1" || s_type == "2" || s_type == "0")
            {
                searchwhere = "s_type = " + s_type;
            }
            if (!string.IsNullOrEmpty(keyWord))
            {
                // Doubling single quotes keeps a keyword such as O'Neil inside the quoted literal.
                string safeKey = keyWord.Replace("'", "''");
                if (searchwhere != "")
                    searchwhere += " and ";
                searchwhere += "(s_shopName like '%" + safeKey + "%' or s_usid like '%" + safeKey + "%')";
            }

            DataTable dtList = getTshopList(searchwhere, AspNetPager1.CurrentPageIndex, AspNetPager1.PageSize);
            if (dtList == null || dtList.Rows.Count < 1)
            {
                ltrNonews.Text = "&nbsp;暂无相关信息。 <a href=\"?action=t='" + HttpUtility.HtmlEncode(HttpUtility.UrlEncode(s_type)) + "'\">返回</a>";
                dlNewsList.Controls.Clear();
                AspNetPager1.Visible = false;
            }
            else
            {
                dlNewsList.DataSource = dtList;
                dlNewsList.DataBind();
                AspNetPager1.Visible = true;
                // The pager total comes from t_count on the first row, not from Rows.Count of this
                // page.
                AspNetPager1.RecordCount = Convert.ToInt32(dtList.Rows[0]["t_count"]);
            }
        }
        protected void Button3_Click(object sender, EventArgs e)
        {
            // rbIndex maps to "1" and rbYhjIndex to "2". Any other state, rbNoSgt or nothing
            // checked, maps to "0".
            string sgtType = rbIndex.Checked ? "1" : (rbYhjIndex.Checked ? "2" : "0");
            // An empty or non-numeric hidden id makes Convert.ToInt32 throw.
            int recod = U_updateTshop(Convert.ToInt32(hfdid2.Value), " and s_type=" + sgtType);
        }
        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            Bind();
        }
    }
}
