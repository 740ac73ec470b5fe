namespace ZaldaRio.setup
{
    public partial class siteInfoSet
    {
        protected global::System.Web.UI.WebControls.TextBox tbWebName;
        protected global::System.Web.UI.WebControls.TextBox tbWebTitle;
        protected global::System.Web.UI.WebControls.TextBox tbAdmUser;
        protected global::System.Web.UI.WebControls.TextBox tbAdmPwd;
        protected global::System.Web.UI.WebControls.Button Button1;
    }
}
