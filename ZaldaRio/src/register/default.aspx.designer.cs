namespace ZaldaRio.register
{
    public partial class _default
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm addform;
        protected global::System.Web.UI.WebControls.TextBox tbUser;
        protected global::System.Web.UI.WebControls.TextBox pass;
        protected global::System.Web.UI.WebControls.TextBox pass1;
        protected global::System.Web.UI.WebControls.TextBox mail;
        protected global::System.Web.UI.WebControls.TextBox tbCode;
        protected global::System.Web.UI.WebControls.Image Image1;
        protected global::System.Web.UI.WebControls.CheckBox cbAgree;
        protected global::System.Web.UI.WebControls.Literal ltrMsgShow;
        protected global::System.Web.UI.WebControls.Image Image2;
        protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
        protected global::System.Web.UI.WebControls.Literal ltrZysx;
    }
}
