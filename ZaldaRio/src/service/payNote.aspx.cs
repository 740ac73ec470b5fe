/*
 * Shows the news articles of category 5 as a paged list of 30 per page, with the category name
 * used in the page title and the article total shown in ltrCount. getInfo fetches the whole list
 * and lets PagedDataSource cut out the page that the AspNetPager control marks as current, so the
 * PageChanged handler only needs to call getInfo again. When the category has no articles, a
 * no-information message is shown in place of the list.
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
    public class payNote : System.Web.UI.Page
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
            // The category id is fixed at 5, and the class name, the count and the list are all
            // looked up with it.
            int hcId = 5;

            strClassName = ncBll.getInfo(hcId).ClassName;

            //页数控制
            ltrCount.Text = niBll.Count(hcId).ToString();

            //标题栏
            cfgMdl = gc2.getInfo();
            strWebTitle = strClassName + "-" + cfgMdl.WebName;

            dt = niBll.getList(hcId);
            if (dt.Rows.Count > 0)
            {
                System.Data.DataView myDataView = dt.DefaultView;
                PagedDataSource ps = new PagedDataSource();  //分页控件类的实例化 
                myAspPager.RecordCount = myDataView.Count; //myAspPager为页面上放的分页控件对应的ID名称 
                ps.DataSource = myDataView;

                ps.AllowPaging = true;  //控件是否支持分页 
                // AspNetPager numbers pages from 1 while PagedDataSource counts from 0, hence the
                // minus one: pager page 3 shows rows 60 to 89.
                ps.CurrentPageIndex = myAspPager.CurrentPageIndex - 1; //.AspNetPager的当前页码属性 
                ps.PageSize = 30;   //控件每页放的数据条数，也可以从页面上的其他控件中取值 

                rpNewsList.DataSource = ps;
                rpNewsList.DataBind();
            }
            else
            {
                ltrNoInfo.Text = "<div align=\"center\"><br /><br />抱歉，暂无相关信息。<br /><br /><br /></div>";
            }
        }
        /// <summary>
        /// Runs the query again and rebinds after the pager has moved to its new page index.
        /// </summary>
        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {

            getInfo();
        }
    }
}
