/*
 * Lists the news items of category 7 in pages of 30, with the page title built from that
 * category's name and the site name. getInfo reads the class name, item count, site settings and
 * rows, then binds a PagedDataSource over the rows to the repeater. It runs on the first request
 * and again on every pager change, so each page change queries the list again.
 */
using PelnolorBll;
using BririRia;
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ZaldaRio.service
{
    /// <summary>
    /// news 的摘要说明
    /// </summary>
    public partial class shoeNews : System.Web.UI.Page
    {
        protected string strWebTitle;
        configMdl cfgMdl = new configMdl();
        DataTable dt = null;
        newsInfoBll niBll = new newsInfoBll();
        gum.GumCitySite2 gc2 = new gum.GumCitySite2();
        newsClassBll ncBll = new newsClassBll();
        protected string strClassName;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                getInfo();
            }
        }

        protected void getInfo()
        {
            int id = 7;

            strClassName = ncBll.getInfo(id).ClassName;
            ltrCount.Text = niBll.Count(id).ToString();

            cfgMdl = gc2.getInfo();
            strWebTitle = strClassName + "-" + cfgMdl.WebName;

            dt = niBll.getList(id);
            if (dt.Rows.Count > 0)
            {
                DataView dv = dt.DefaultView;

                PagedDataSource pds = new PagedDataSource();
                myAspPager.RecordCount = dv.Count;
                pds.DataSource = dv;
                pds.AllowPaging = true;
                // The pager counts pages from 1 and PagedDataSource counts from 0, so pager page 3
                // becomes index 2 and shows rows 60 to 89.
                pds.CurrentPageIndex = myAspPager.CurrentPageIndex - 1;
                pds.PageSize = 30;

                rpNewsList.DataSource = pds;
                rpNewsList.DataBind();
            }
            else
            {
                ltrNoInfo.Text = "<div align=\"center\"><br /><br />抱歉，暂无相关信息。<br /><br /><br /></div>";
            }
        }

        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            getInfo();
        }
    }
}
