namespace ZaldaRio.siteManage
{
    public partial class newsDaisheng
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Panel pnShengHe;

        protected global::System.Web.UI.WebControls.Literal ltrTskSh;

        protected global::System.Web.UI.WebControls.Literal ltrShMsg;

        protected global::System.Web.UI.WebControls.RadioButton rbPassTsk;

        protected global::System.Web.UI.WebControls.RadioButton rbNotPassTsk;

        protected global::System.Web.UI.WebControls.CheckBox cbIfmail;

        protected global::System.Web.UI.WebControls.TextBox tbWhy;

        protected global::System.Web.UI.WebControls.HiddenField userEmail;

        protected global::System.Web.UI.WebControls.HiddenField hfdid;

        protected global::System.Web.UI.WebControls.Button Button3;

        protected global::System.Web.UI.WebControls.TextBox tbSearch;

        protected global::System.Web.UI.WebControls.Button Button1;

        protected global::System.Web.UI.WebControls.Button Button2;

        protected global::System.Web.UI.WebControls.Repeater dlNewsList;

        protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;

        protected global::System.Web.UI.WebControls.Literal ltrNonews;
    }
}
