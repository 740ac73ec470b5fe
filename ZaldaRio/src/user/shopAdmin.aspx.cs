/*
 * Member page listing the shop entries the logged-in user has added, 20 per page. The first
 * request checks the login and binds the list. Each pager change rebuilds the same query at the
 * new page index.
 */
namespace ZaldaRio.user
{
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using gum;
    using PelnolorBll;
    using BririRia;
    using Public;
    using Wuqi.Webdiyer;
    using lewgum;

    public partial class shopAdmin : System.Web.UI.Page
    {
        protected string strWebTitle;
        protected mainFooter userFooterBlock;
        protected mainTop userTopBlock;
        protected userLft userLeftBlock;
        protected Literal ltrAdsList;
        protected Repeater rpMyadsList;
        protected HtmlForm myform;
        protected AspNetPager AspNetPager1;

        configMdl cfgMdl = new configMdl();
        GumCitySite2 gc2 = new GumCitySite2();
        CommonClass cc = new CommonClass();
        taoShopBll tspBll = new taoShopBll();
        DataTable dt = null;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                CheckLogin.CheckUserLogin();
                getInfo();
            }
        }

        /// <summary>
        /// 得到基本信息
        /// </summary>
        public void getInfo()
        {
            // The user id comes from the usid cookie. A missing or non-numeric value throws and
            // stops the page.
            int userId = int.Parse(gumUser.getCookie("usid"));
            cfgMdl = gc2.getInfo();
            strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;
            // Binding an empty source first clears any rows bound earlier, so an empty result
            // leaves no rows from a previous page.
            this.rpMyadsList.DataSource = string.Empty;
            this.rpMyadsList.DataBind();
            
            dt = tspBll.getAdsLst(userId);
            if (dt.Rows.Count > 0)
            {
                DataView dv = dt.DefaultView;
                PagedDataSource objPds1 = new PagedDataSource();
                // The total count drives the pager. Its page index starts at 1, so it is shifted
                // down by one for PagedDataSource.
                this.AspNetPager1.RecordCount = dv.Count;
                objPds1.DataSource = dv;
                objPds1.AllowPaging = true;
                objPds1.CurrentPageIndex = this.AspNetPager1.CurrentPageIndex - 1;
                objPds1.PageSize = 20;//每页多少条      
                this.rpMyadsList.DataSource = objPds1;
                this.rpMyadsList.DataBind();
            }

            else
            {
                // Shown when the user has no entries.
                this.ltrAdsList.Text = "<tr><td colspan=\"4\"><br>暂未添加热门店铺。<br><br></td></tr>";
            }
        }

        /// <summary>
        /// Postbacks skip the login check in Page_Load, but getInfo still reads the usid cookie.
        /// </summary>
        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            getInfo();
        }
    }
}
