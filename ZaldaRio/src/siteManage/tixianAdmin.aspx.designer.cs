namespace ZaldaRio.siteManage
{
    public partial class tixianAdmin
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.Literal ltrInfo;
        protected System.Web.UI.WebControls.TextBox tbSearch;
        protected System.Web.UI.WebControls.Button Button1;
        protected System.Web.UI.WebControls.Button Button2;
        protected System.Web.UI.WebControls.Repeater dlNewsList;
        protected Wuqi.Webdiyer.AspNetPager AspNetPager1;
        protected System.Web.UI.WebControls.Literal ltrNonews;
    }
}
