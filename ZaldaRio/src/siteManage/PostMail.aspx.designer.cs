namespace ZaldaRio.siteManage
{
    public partial class PostMail
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.Literal showMsg;
        protected System.Web.UI.WebControls.TextBox tbUser;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected System.Web.UI.WebControls.TextBox tbPwd;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
        protected System.Web.UI.WebControls.TextBox tbUrl;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
        protected System.Web.UI.WebControls.Button Button1;
        protected System.Web.UI.WebControls.Literal ltrInfos;
        protected System.Web.UI.WebControls.TextBox tbReceive;
        protected System.Web.UI.WebControls.Literal ltrReceive;
        protected System.Web.UI.WebControls.Button Button2;
    }
}
