namespace ZaldaRio.siteManage
{
    public partial class getProAdmin
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Literal ltrInfo;
        protected global::System.Web.UI.WebControls.Panel pnShengHe;
        protected global::System.Web.UI.WebControls.Literal ltrTskSh;
        protected global::System.Web.UI.WebControls.Literal ltrShMsg;
        protected global::System.Web.UI.WebControls.RadioButton rbPassTsk;
        protected global::System.Web.UI.WebControls.RadioButton rbNotPassTsk;
        protected global::System.Web.UI.WebControls.TextBox tbWhyNotPass;
        protected global::System.Web.UI.WebControls.HiddenField hfdid;
        protected global::System.Web.UI.WebControls.Button Button2;
        protected global::System.Web.UI.WebControls.Panel pnlSgst;
        protected global::System.Web.UI.WebControls.Literal ltrTitle;
        protected global::System.Web.UI.WebControls.Literal ltrMsg2;
        protected global::System.Web.UI.WebControls.RadioButton rbIndex;
        protected global::System.Web.UI.WebControls.RadioButton rbYhjIndex;
        protected global::System.Web.UI.WebControls.RadioButton rbNvzhuan;
        protected global::System.Web.UI.WebControls.RadioButton rbNvzhuanBanjia;
        protected global::System.Web.UI.WebControls.RadioButton rbNoSgt;
        protected global::System.Web.UI.WebControls.HiddenField hfdid2;
        protected global::System.Web.UI.WebControls.Button Button3;
        protected global::System.Web.UI.WebControls.TextBox tbSearch;
        protected global::System.Web.UI.WebControls.Button Button1;
        protected global::System.Web.UI.WebControls.Button Button4;
        protected global::System.Web.UI.WebControls.Repeater dlNewsList;
        protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
        protected global::System.Web.UI.WebControls.Literal ltrNonews;
    }
}
