namespace ZaldaRio.siteManage
{
    public partial class banner
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Literal ltrPositionPage;
        protected global::System.Web.UI.WebControls.Literal ltrAdd;
        protected global::System.Web.UI.WebControls.Literal ltrmsg;
        protected global::System.Web.UI.WebControls.Panel pnlModify;
        protected global::System.Web.UI.WebControls.TextBox tbmodifyName;
        protected global::System.Web.UI.WebControls.Literal ltrmodifyname;
        protected global::System.Web.UI.WebControls.FileUpload fiupModify;
        protected global::System.Web.UI.WebControls.Literal ltrModifyfile;
        protected global::System.Web.UI.WebControls.HiddenField hfoldPic;
        protected global::System.Web.UI.WebControls.HiddenField hfdid;
        protected global::System.Web.UI.WebControls.FileUpload fiupModify2;
        protected global::System.Web.UI.WebControls.Literal Literal2;
        protected global::System.Web.UI.WebControls.HiddenField hfoldPic2;
        protected global::System.Web.UI.WebControls.TextBox tbModifylink;
        protected global::System.Web.UI.WebControls.Literal Literal1;
        protected global::System.Web.UI.WebControls.TextBox tbModifylink2;
        protected global::System.Web.UI.WebControls.TextBox tbModifyMyid;
        protected global::System.Web.UI.WebControls.Literal ltrModifyMyid;
        protected global::System.Web.UI.WebControls.TextBox tbMny;
        protected global::System.Web.UI.WebControls.TextBox tbBeginTime;
        protected global::System.Web.UI.WebControls.TextBox tbEndTime;
        protected global::System.Web.UI.WebControls.RadioButton rbModifyShow;
        protected global::System.Web.UI.WebControls.RadioButton rbModifyHide;
        protected global::System.Web.UI.WebControls.Button Button2;
        protected global::System.Web.UI.WebControls.Panel pnladdBanner;
        protected global::System.Web.UI.WebControls.TextBox tbBnrName;
        protected global::System.Web.UI.WebControls.Literal ltrName;
        protected global::System.Web.UI.WebControls.FileUpload fileUpld;
        protected global::System.Web.UI.WebControls.Literal ltrPic;
        protected global::System.Web.UI.WebControls.TextBox tbLinks;
        protected global::System.Web.UI.WebControls.TextBox tbmyid;
        protected global::System.Web.UI.WebControls.Literal ltrSize;
        protected global::System.Web.UI.WebControls.DropDownList ddlPage;
        protected global::System.Web.UI.WebControls.RadioButton rbShow;
        protected global::System.Web.UI.WebControls.RadioButton rbHide;
        protected global::System.Web.UI.WebControls.Button Button1;
        protected global::System.Web.UI.WebControls.Repeater dlBanner;
    }
}
