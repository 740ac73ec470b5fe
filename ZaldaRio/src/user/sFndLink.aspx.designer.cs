namespace ZaldaRio.user
{
    public partial class sFndLink
    {
        protected mainTop userTopBlock;
        protected safeLft userLeftBlock;
        protected System.Web.UI.WebControls.Panel pnlAdd;
        protected System.Web.UI.HtmlControls.HtmlForm uInfoForm;
        protected System.Web.UI.WebControls.Literal ltrType;
        protected System.Web.UI.WebControls.TextBox tbAdsName;
        protected System.Web.UI.WebControls.HiddenField hfdId;
        protected System.Web.UI.WebControls.TextBox tbAdsLink;
        protected System.Web.UI.WebControls.Button btnOk;
        protected System.Web.UI.WebControls.Literal ltrAdsList;
        protected System.Web.UI.WebControls.Repeater rpMyadsList;
        protected ZaldaRio.Public.mainFooter userFooterBlock;
    }
}
