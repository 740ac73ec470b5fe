/*
 * Shows a paged list of news items for class 6, with the class name in the page title and the item
 * count, or a no-data notice. The first load and each pager change both run getInfo again. It
 * re-queries the class, the count and the list, then binds only the current page's slice through a
 * PagedDataSource.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using gum;
using PelnolorBll;
using BririRia;
using ZaldaRio.Public;
using lewgum;

namespace ZaldaRio.service
{
    public partial class share : System.Web.UI.Page
    {
        DataTable dt = null;
        configMdl cfgMdl = new configMdl();
        newsInfoBll niBll = new newsInfoBll();
        GumCitySite2 gc2 = new GumCitySite2();
        newsClassBll ncBll = new newsClassBll();

        protected string strWebTitle, strClassName;//信息栏目名称

        protected mainTop mainTop;//此处用Controls已存在 mainTop替代，否则编译报错
        protected newsLft helpLeft;//此处用Controls已存在 helpLeft替代，否则编译报错
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                this.getInfo();
            }
        }
        #region 获取信息
        protected void getInfo()//获取信息
        {
            // The class shown is fixed; every query below uses this id.
            int classId = 6;

            strClassName = ncBll.getInfo(classId).ClassName; //栏目名称
            ltrCount.Text = niBll.Count(classId).ToString();

            cfgMdl = gc2.getInfo();
            strWebTitle = strClassName + "-" + cfgMdl.WebName;

            dt = niBll.getList(classId);
            if (dt.Rows.Count > 0)
            {
                DataView tempDataView = dt.DefaultView;

                PagedDataSource objPg = new PagedDataSource();     //分页用 重要！

                // RecordCount lets the pager work out how many pages exist. The pager's index is
                // 1-based and PagedDataSource's is 0-based, so with 30 per page, pager page 3 maps
                // to index 2 and shows rows 61 to 90.
                myAspPager.RecordCount = tempDataView.Count;
                objPg.DataSource = tempDataView;
                objPg.AllowPaging = true;
                objPg.CurrentPageIndex = myAspPager.CurrentPageIndex - 1;
                objPg.PageSize = 30; //分页条数

                rpNewsList.DataSource = objPg; //绑定数据于分页控件
                rpNewsList.DataBind();
            }
            else
            {
                ltrNoInfo.Text = "<div align=\"center\"><br /><br />抱歉，暂无相关信息。<br /><br /><br /></div>";
            }
        }
        #endregion

        #region 页面更改事件 分页事件 接口
        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            // Rebinding with the pager's new CurrentPageIndex is what switches the visible slice.
            this.getInfo();
        }
        
        #endregion


    }
}
