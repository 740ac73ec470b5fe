namespace ZaldaRio.siteManage
{
    public partial class ads
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Literal ltrmsg;
        protected global::System.Web.UI.WebControls.Literal ltrAdmin;
        protected global::System.Web.UI.WebControls.Panel pnlModify;
        protected global::System.Web.UI.WebControls.TextBox tbmodifyName;
        protected global::System.Web.UI.WebControls.Literal ltrmodifyname;
        protected global::System.Web.UI.WebControls.FileUpload fiupModify;
        protected global::System.Web.UI.WebControls.Literal ltrModifyfile;
        protected global::System.Web.UI.WebControls.HiddenField hfoldPic;
        protected global::System.Web.UI.WebControls.HiddenField hfdid;
        protected global::System.Web.UI.WebControls.FileUpload fiupModify2;
        protected global::System.Web.UI.WebControls.Literal ltrModifyfile2;
        protected global::System.Web.UI.WebControls.HiddenField hfoldPic2;
        protected global::System.Web.UI.WebControls.TextBox tbmodifysize;
        protected global::System.Web.UI.WebControls.Literal ltrbannerModify;
        protected global::System.Web.UI.WebControls.DropDownList ddlTypes;
        protected global::System.Web.UI.WebControls.TextBox tbModifylinks;
        protected global::System.Web.UI.WebControls.Literal ltbLinkModify;
        protected global::System.Web.UI.WebControls.TextBox tbModifylinks2;
        protected global::System.Web.UI.WebControls.Literal ltbLinkModify2;
        protected global::System.Web.UI.WebControls.TextBox tbMny;
        protected global::System.Web.UI.WebControls.Literal ltrMny;
        protected global::System.Web.UI.WebControls.TextBox tbBeginTime;
        protected global::System.Web.UI.WebControls.Literal ltrBeginTime;
        protected global::System.Web.UI.WebControls.TextBox tbEndTime;
        protected global::System.Web.UI.WebControls.Literal ltrEndTime;
        protected global::System.Web.UI.WebControls.RadioButton rbModifyShow;
        protected global::System.Web.UI.WebControls.RadioButton rbModifyHide;
        protected global::System.Web.UI.WebControls.Button Button2;
        protected global::System.Web.UI.WebControls.Panel pnladdBanner;
        protected global::System.Web.UI.WebControls.TextBox tbBnrName;
        protected global::System.Web.UI.WebControls.Literal ltrName;
        protected global::System.Web.UI.WebControls.FileUpload fileUpld;
        protected global::System.Web.UI.WebControls.Literal ltrPic;
        protected global::System.Web.UI.WebControls.TextBox tbSize;
        protected global::System.Web.UI.WebControls.Literal ltrSize;
        protected global::System.Web.UI.WebControls.DropDownList ddlAddtype;
        protected global::System.Web.UI.WebControls.TextBox tblinks;
        protected global::System.Web.UI.WebControls.Literal ltrLinks;
        protected global::System.Web.UI.WebControls.RadioButton rbShow;
        protected global::System.Web.UI.WebControls.RadioButton rbhide;
        protected global::System.Web.UI.WebControls.Button Button1;
        protected global::System.Web.UI.WebControls.DropDownList ddlsearch;
        protected global::System.Web.UI.WebControls.Button Button3;
        protected global::System.Web.UI.WebControls.Repeater dlBanner;
    }
}
