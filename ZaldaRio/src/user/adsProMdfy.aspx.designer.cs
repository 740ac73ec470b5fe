namespace ZaldaRio.user
{
    public partial class adsProMdfy
    {
        protected mainTop userTopBlock;
        protected userLft userLeftBlock;
        protected System.Web.UI.HtmlControls.HtmlForm uInfoForm;
        protected System.Web.UI.WebControls.TextBox tbTitle;
        protected System.Web.UI.WebControls.TextBox tbShortTitle;
        protected System.Web.UI.WebControls.DropDownList bigSort;
        protected System.Web.UI.WebControls.DropDownList smallSort;
        protected System.Web.UI.WebControls.DropDownList ddlClass;
        protected System.Web.UI.WebControls.TextBox tbYhjia;
        protected System.Web.UI.WebControls.TextBox tbYuanjia;
        protected System.Web.UI.WebControls.TextBox tbKucun;
        protected System.Web.UI.WebControls.TextBox tbSells;
        protected System.Web.UI.WebControls.FileUpload fiupModify;
        protected System.Web.UI.WebControls.HiddenField hfoldPic;
        protected System.Web.UI.WebControls.HiddenField hfdid;
        protected System.Web.UI.WebControls.TextBox tbPicAddress;
        protected System.Web.UI.WebControls.TextBox source;
        protected System.Web.UI.WebControls.Literal ltrMsgShow;
        protected System.Web.UI.WebControls.Button btnOk;
        protected ZaldaRio.Public.mainFooter userFooterBlock;
    }
}
