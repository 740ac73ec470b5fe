namespace ZaldaRio.siteManage
{
    public partial class memberAdmin
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Literal ltrInfo;
        protected global::System.Web.UI.WebControls.Panel pnShengHe;
        protected global::System.Web.UI.WebControls.Literal ltrMmber;
        protected global::System.Web.UI.WebControls.Literal ltrShMsg;
        protected global::System.Web.UI.WebControls.RadioButton rbPt;
        protected global::System.Web.UI.WebControls.RadioButton rbDatuan;
        protected global::System.Web.UI.WebControls.RadioButton rbYtr;
        protected global::System.Web.UI.WebControls.HiddenField hfdMid;
        protected global::System.Web.UI.WebControls.Button Button3;
        protected global::System.Web.UI.WebControls.TextBox tbSearch;
        protected global::System.Web.UI.WebControls.Button Button1;
        protected global::System.Web.UI.WebControls.Button Button2;
        protected global::System.Web.UI.WebControls.DropDownList drpListSearch;
        protected global::System.Web.UI.WebControls.Repeater dlNewsList;
        protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
        protected global::System.Web.UI.WebControls.Literal ltrNonews;
    }
}
