/*
 * Lists the news items of the fixed news class 3 for the shop news page. It reads the class name
 * and item count, and builds the page title from that name and the site name from GumCitySite2. It
 * then binds the items to a repeater 30 at a time. The AspNetPager drives paging, and its
 * page-changed handler reruns the same lookup and bind for the newly selected page.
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
using Wuqi.Webdiyer;
using gum;

namespace ZaldaRio.service
{
    public class shopNews : System.Web.UI.Page
    {
        configMdl cfgMdl = new configMdl();
        newsInfoBll niBll = new newsInfoBll();
        GumCitySite2 gc2 = new GumCitySite2();
        newsClassBll ncBll = new newsClassBll();
        DataTable dt = null;
        protected string strWebTitle;
        protected string strClassName;
        protected mainTop mainTop;
        protected newsLft helpLeft;
        protected Literal ltrCount;
        protected Literal ltrNoInfo;
        protected Repeater rpNewsList;
        protected HtmlForm topForm;
        protected AspNetPager myAspPager;
        protected ZaldaRio.Public.mainFooter footerCon;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            { 
                getInfo();
            }
        }
        protected void getInfo()
        {
            int classid = 3;
            strClassName = ncBll.getInfo(classid).ClassName;
            ltrCount.Text = niBll.Count(classid).ToString();
            cfgMdl = gc2.getInfo();
            strWebTitle = strClassName + "-" + cfgMdl.WebName;
            dt = niBll.getList(classid);
            if (dt.Rows.Count > 0)
            {
                DataView dataView = dt.DefaultView;
                PagedDataSource ds = new PagedDataSource();
                myAspPager.RecordCount = dataView.Count;//pager1  
                ds.DataSource = dataView;//pager1  
                ds.AllowPaging = true;
                // AspNetPager counts pages from 1 while PagedDataSource counts from 0, so pager
                // page 2 shows rows 30 to 59.
                ds.CurrentPageIndex = myAspPager.CurrentPageIndex - 1; ;//pager1      
                ds.PageSize = 30;
                rpNewsList.DataSource = ds;
                rpNewsList.DataBind();
            }
            else
            {
                // Shown only when class 3 has no items; the repeater is then left unbound.
                ltrNoInfo.Text = "<div align=\"center\"><br /><br />抱歉，暂无相关信息。<br /><br /><br /></div>";
            }
        }

        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            getInfo();
        }
    }
}
