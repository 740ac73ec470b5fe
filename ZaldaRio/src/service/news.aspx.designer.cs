namespace ZaldaRio.service
{
    public partial class shoeNews
    {
        protected mainTop mainTop;
        protected newsLft helpLeft;
        protected System.Web.UI.WebControls.Literal ltrCount;
        protected System.Web.UI.WebControls.Literal ltrNoInfo;
        protected System.Web.UI.WebControls.Repeater rpNewsList;
        protected System.Web.UI.HtmlControls.HtmlForm topForm;
        protected Wuqi.Webdiyer.AspNetPager myAspPager;
        protected ZaldaRio.Public.mainFooter footerCon;
    }
}
