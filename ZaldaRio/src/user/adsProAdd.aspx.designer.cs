namespace ZaldaRio.user
{
    public partial class adsProAdd
    {
        protected mainTop userTopBlock;
        protected userLft userLeftBlock;
        protected global::System.Web.UI.HtmlControls.HtmlForm uInfoForm;
        protected global::System.Web.UI.WebControls.TextBox tbProAddress;
        protected global::System.Web.UI.WebControls.Button btnGet;
        protected global::System.Web.UI.WebControls.TextBox tbTitle;
        protected global::System.Web.UI.WebControls.TextBox tbShortTitle;
        protected global::System.Web.UI.WebControls.DropDownList bigSort;
        protected global::System.Web.UI.WebControls.DropDownList smallSort;
        protected global::System.Web.UI.WebControls.DropDownList ddlClass;
        protected global::System.Web.UI.WebControls.TextBox tbYhjia;
        protected global::System.Web.UI.WebControls.TextBox tbYuanjia;
        protected global::System.Web.UI.WebControls.TextBox tbKucun;
        protected global::System.Web.UI.WebControls.TextBox tbSells;
        protected global::System.Web.UI.WebControls.FileUpload fiupModify;
        protected global::System.Web.UI.WebControls.TextBox tbPicAddress;
        protected global::System.Web.UI.WebControls.TextBox source;
        protected global::System.Web.UI.WebControls.Literal ltrMsgShow;
        protected global::System.Web.UI.WebControls.Button btnOk;
        protected global::ZaldaRio.Public.mainFooter userFooterBlock;
    }
}
