namespace ZaldaRio.siteManage
{
    public partial class forbidRegWords
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Literal showMsg;
        protected global::System.Web.UI.WebControls.TextBox tbForbitWords;
        protected global::System.Web.UI.WebControls.Button Button1;
    }
}
