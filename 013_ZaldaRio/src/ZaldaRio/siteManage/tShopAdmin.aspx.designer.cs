namespace ZaldaRio.siteManage
{
    public partial class tShopAdmin
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Panel pnlSgst;

        protected global::System.Web.UI.WebControls.Literal ltrMsg2;

        protected global::System.Web.UI.WebControls.RadioButton rbIndex;

        protected global::System.Web.UI.WebControls.RadioButton rbYhjIndex;

        protected global::System.Web.UI.WebControls.RadioButton rbNoSgt;

        protected global::System.Web.UI.WebControls.HiddenField hfdid2;

        protected global::System.Web.UI.WebControls.Button Button3;

        protected global::System.Web.UI.WebControls.Repeater dlNewsList;

        protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;

        protected global::System.Web.UI.WebControls.Literal ltrNonews;
    }
}
