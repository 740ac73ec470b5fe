/*
 * Lists the articles of news class 2, 30 per page, with an AspNetPager. getInfo sets the class
 * name, the article count and the page title from the class name and the configured site name,
 * then binds only the page the pager asks for. Page_Load calls getInfo on the first request and
 * the pager handler calls it on each page change.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ZaldaRio.service
{
    public class siteNote : System.Web.UI.Page
    {
        protected string strWebTitle;
        protected string strClassName;

        protected mainTop mainTop;
        protected newsLft helpLeft;
        protected Literal ltrCount;
        protected Literal ltrNoInfo;
        protected Repeater rpNewsList;
        protected HtmlForm topForm;
        protected Wuqi.Webdiyer.AspNetPager myAspPager;
        protected ZaldaRio.Public.mainFooter footerCon;

        BririRia.configMdl cfgMdl = new BririRia.configMdl();
        PelnolorBll.newsInfoBll niBll = new PelnolorBll.newsInfoBll();
        gum.GumCitySite2 gc2 = new gum.GumCitySite2();
        PelnolorBll.newsClassBll ncBll = new PelnolorBll.newsClassBll();
        System.Data.DataTable dt = null;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                this.getInfo();
            }
        }

        protected void getInfo()
        {
            int id = 2;

            strClassName=ncBll.getInfo(id).ClassName;

            // This counts every article in the class, not only the rows on the current page.
            ltrCount.Text = niBll.Count(id).ToString();

            cfgMdl = gc2.getInfo();

            strWebTitle = strClassName + "-" + cfgMdl.WebName;

            
            dt = niBll.getList(id);

            if (dt.Rows.Count > 0)
            {
                System.Data.DataView dv = dt.DefaultView;
                System.Web.UI.WebControls.PagedDataSource pds = new System.Web.UI.WebControls.PagedDataSource();
                // Setting RecordCount before the bind lets the pager draw its page links from the
                // full row count.
                myAspPager.RecordCount = dv.Count;
                pds.DataSource = dv;
                pds.AllowPaging = true;
                // The pager's page number is 1-based and the data source's index is 0-based. Page
                // 1 becomes index 0, which shows rows 0 to 29.
                pds.CurrentPageIndex = myAspPager.CurrentPageIndex - 1;
                pds.PageSize = 30;

                rpNewsList.DataSource = pds;
                rpNewsList.DataBind();
            }
            else
            {
                // This shows only when the class has no rows. The repeater stays unbound in that
                // case.
                ltrNoInfo.Text = "<div align=\"center\"><br /><br />抱歉，暂无相关信息。<br /><br /><br /></div>";
            }
        }
        /// <summary>
        /// Page changes are postbacks that Page_Load ignores, so the list is rebuilt here for the
        /// chosen page.
        /// </summary>
        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            this.getInfo();
        }
    }
}
