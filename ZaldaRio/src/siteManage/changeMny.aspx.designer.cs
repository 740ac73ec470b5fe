namespace ZaldaRio.siteManage
{
    public partial class changeMny
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.Literal ltrUser;
        protected System.Web.UI.WebControls.Literal showMsg;
        protected System.Web.UI.WebControls.RadioButton rbYes;
        protected System.Web.UI.WebControls.RadioButton rbNo;
        protected System.Web.UI.WebControls.TextBox tbMny;
        protected System.Web.UI.WebControls.Literal ltrMny;
        protected System.Web.UI.WebControls.Literal ltrDetail;
        protected System.Web.UI.WebControls.HiddenField hfdId;
        protected System.Web.UI.WebControls.TextBox tbNote;
        protected System.Web.UI.WebControls.TextBox tbPwd;
        protected System.Web.UI.WebControls.Literal ltrPwd;
        protected System.Web.UI.WebControls.HiddenField HiddenField1;
        protected System.Web.UI.WebControls.Button Button1;
    }
}
