namespace ZaldaRio.siteManage
{
    public partial class tixianMdf
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.Literal ltrMsg;
        protected System.Web.UI.WebControls.Literal ltrShowMsg;
        protected System.Web.UI.WebControls.RadioButton rb0;
        protected System.Web.UI.WebControls.RadioButton rb1;
        protected System.Web.UI.WebControls.RadioButton rb2;
        protected System.Web.UI.WebControls.RadioButton rb3;
        protected System.Web.UI.WebControls.RadioButton rb4;
        protected System.Web.UI.WebControls.TextBox tbNote;
        protected System.Web.UI.WebControls.TextBox tbPwd;
        protected System.Web.UI.WebControls.Literal ltrPwd;
        protected System.Web.UI.WebControls.HiddenField hfdId;
        protected System.Web.UI.WebControls.HiddenField hfdUid;
        protected System.Web.UI.WebControls.HiddenField hfdTxmny;
        protected System.Web.UI.WebControls.Button Button1;
    }
}
