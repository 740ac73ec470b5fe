namespace ZaldaRio.siteManage
{
    public partial class navAdmin
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Literal ltrPositionPage;
        protected global::System.Web.UI.WebControls.Literal ltrAdd;
        protected global::System.Web.UI.WebControls.Literal ltrmsg;
        protected global::System.Web.UI.WebControls.Panel pnlModify;
        protected global::System.Web.UI.WebControls.TextBox tbmodifyName;
        protected global::System.Web.UI.WebControls.Literal ltrmodifyname;
        protected global::System.Web.UI.WebControls.TextBox tbModifylink;
        protected global::System.Web.UI.WebControls.Literal Literal1;
        protected global::System.Web.UI.WebControls.TextBox tbModifyMyid;
        protected global::System.Web.UI.WebControls.Literal ltrModifyMyid;
        protected global::System.Web.UI.WebControls.HiddenField hfdid;
        protected global::System.Web.UI.WebControls.RadioButton rbModifyShow;
        protected global::System.Web.UI.WebControls.RadioButton rbModifyHide;
        protected global::System.Web.UI.WebControls.Button Button2;
        protected global::System.Web.UI.WebControls.Repeater dlBanner;
    }
}
