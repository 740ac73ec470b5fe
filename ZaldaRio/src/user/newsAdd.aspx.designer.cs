namespace ZaldaRio.user
{
    public partial class newsAdd
    {
        protected global::ZaldaRio.mainTop userTopBlock;
        protected global::ZaldaRio.user.userLft userLeftBlock;
        protected global::System.Web.UI.HtmlControls.HtmlForm uInfoForm;
        protected global::System.Web.UI.WebControls.TextBox tbTitle;
        protected global::System.Web.UI.WebControls.DropDownList ddlLst;
        protected global::System.Web.UI.WebControls.TextBox tbAdder;
        protected global::System.Web.UI.WebControls.TextBox tblaiyuan;
        protected global::System.Web.UI.WebControls.HiddenField hfdId;
        protected global::System.Web.UI.WebControls.TextBox source;
        protected global::System.Web.UI.WebControls.Button btnOk;
        protected global::ZaldaRio.Public.mainFooter userFooterBlock;
    }
}
