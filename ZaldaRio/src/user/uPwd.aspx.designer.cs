namespace ZaldaRio.user
{
    public partial class uPwd
    {
        protected mainTop userTopBlock;
        protected userLft userLeftBlock;
        protected System.Web.UI.WebControls.Literal ltrMsgShow;
        protected System.Web.UI.HtmlControls.HtmlForm uInfoForm;
        protected System.Web.UI.WebControls.TextBox tbOldPwd;
        protected System.Web.UI.WebControls.TextBox tbNewPwd;
        protected System.Web.UI.WebControls.TextBox tbNewPwd2;
        protected System.Web.UI.WebControls.Button btnOk;
        protected ZaldaRio.Public.mainFooter userFooterBlock;
    }
}
