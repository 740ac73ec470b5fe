/*
 * Lists the articles of news class 4 in pages of 30. The first load and every pager change both
 * run getInfo, which sets the heading, the title and the total count and rebinds the repeater to
 * the page the pager currently points at.
 */
using System;
using System.Data;
using PelnolorBll;
using BririRia;
using gum;

namespace ZaldaRio.service
{
    public class hyNote : System.Web.UI.Page
    {

        /// <summary>
        /// 页标题
        /// </summary>
        protected string strWebTitle;
        /// <summary>
        /// 页className
        /// </summary>
        protected string strClassName;

        protected mainTop mainTop;
        protected newsLft helpLeft;
        protected System.Web.UI.WebControls.Literal ltrCount;
        protected System.Web.UI.WebControls.Literal ltrNoInfo;
        protected System.Web.UI.WebControls.Repeater rpNewsList;
        protected System.Web.UI.HtmlControls.HtmlForm topForm;
        protected Wuqi.Webdiyer.AspNetPager myAspPager;
        protected ZaldaRio.Public.mainFooter footerCon;

        configMdl cfgMdl = new configMdl();
        newsInfoBll niBll = new newsInfoBll();
        GumCitySite2 gc2 = new GumCitySite2();
        newsClassBll ncBll = new newsClassBll();
        DataTable dt = null;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                getInfo();
            }
        }
        protected void getInfo()
        {
            // The class is fixed, so the heading, the count and the list all come from class 4.
            int newsClass = 4;

            strClassName = ncBll.getInfo(newsClass).ClassName;
            ltrCount.Text = niBll.Count(newsClass).ToString();

            cfgMdl = gc2.getInfo();
            strWebTitle = strClassName + "-" + cfgMdl.WebName;

            dt = niBll.getList(newsClass);

            if (dt.Rows.Count > 0)
            {
                System.Web.UI.WebControls.PagedDataSource _pagedDataSource = new System.Web.UI.WebControls.PagedDataSource();
                // The pager gets the full row count so it can work out its page links, while the
                // data source below holds only one page of rows.
                myAspPager.RecordCount = dt.DefaultView.Count;
                _pagedDataSource.DataSource = dt.DefaultView;
                _pagedDataSource.AllowPaging = true;
                // The pager counts from 1 and PagedDataSource from 0. For example, 75 rows at 30 a
                // page give pages of 30, 30 and 15, and pager page 3 shows rows 60 to 74.
                _pagedDataSource.CurrentPageIndex = myAspPager.CurrentPageIndex - 1;
                _pagedDataSource.PageSize = 30;

                rpNewsList.DataSource = _pagedDataSource;
                rpNewsList.DataBind();

            }
            else
            {
                // The repeater is not bound when there are no rows, so only this notice shows.
                ltrNoInfo.Text = "<div align=\"center\"><br /><br />抱歉，暂无相关信息。<br /><br /><br /></div>";
            }
        }

        /// <summary>
        /// Page_Load skips postbacks, so this handler rebinds for the newly chosen page.
        /// </summary>
        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            getInfo();
        }
    }
}
