/*
 * Admin list of blocks shown thirty per page. getInfo loads every block, gives the total to the
 * pager, and binds only the current page's slice; changing page reruns the same load and bind. An
 * empty result hides the list and shows a single no-records table row spanning seven columns.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Data;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace ZaldaRio.siteManage
{
    public class blockAdmin : System.Web.UI.Page
    {
        private PelnolorBll.qnBlockBll qnBck = new PelnolorBll.qnBlockBll();
        private CommonClass cc = new CommonClass();
        private DataTable dt = null;

        protected HtmlForm form1;
        protected Repeater dlNewsList;
        protected Wuqi.Webdiyer.AspNetPager AspNetPager1;
        protected Literal ltrNonews;

        protected void Page_Load(object sender, EventArgs e)
        {
            gum.CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                getInfo();
            }
        }

        protected void getInfo()
        {
            dt = qnBck.getlist();
            if (dt.Rows.Count > 0)
            {
                dlNewsList.Visible = true;
                DataView dv = dt.DefaultView;
                PagedDataSource objPds1 = new PagedDataSource();
                AspNetPager1.RecordCount = dv.Count;
                objPds1.DataSource = dv;
                objPds1.AllowPaging = true;
                // The pager counts pages from 1 and PagedDataSource counts from 0, so pager page 3
                // becomes index 2, which shows rows 60 to 89.
                objPds1.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
                objPds1.PageSize = 30;
                dlNewsList.DataSource = objPds1;
                dlNewsList.DataBind();
                ltrNonews.Text = "";
            }
            else
            {
                dlNewsList.Visible = false;
                // An empty string is an empty sequence of characters, so binding it clears any
                // previously bound items.
                dlNewsList.DataSource = "";
                dlNewsList.DataBind();
                ltrNonews.Text = "<tr><td class=\"td1\" colspan=\"7\" align=\"center\">对不起，查无符合记录！</td></tr>";
            }
        }

        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            getInfo();
        }
    }
}
