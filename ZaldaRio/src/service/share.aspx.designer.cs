namespace ZaldaRio.service
{
    public partial class share
    {
        protected global::System.Web.UI.WebControls.Literal ltrCount;
        protected global::System.Web.UI.WebControls.Literal ltrNoInfo;
        protected global::System.Web.UI.WebControls.Repeater rpNewsList;
        protected global::System.Web.UI.HtmlControls.HtmlForm topForm;
        protected global::Wuqi.Webdiyer.AspNetPager myAspPager;
        protected global::ZaldaRio.Public.mainFooter footerCon;
    }
}
