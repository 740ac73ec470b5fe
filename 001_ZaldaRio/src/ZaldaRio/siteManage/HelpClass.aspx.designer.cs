namespace ZaldaRio.siteManage
{
    public partial class HelpClass
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Literal showMsg;

        protected global::System.Web.UI.WebControls.Literal ltrNewsClassAdmin;

        protected global::System.Web.UI.WebControls.Panel pnAdd;

        protected global::System.Web.UI.WebControls.TextBox tbName;

        protected global::System.Web.UI.WebControls.Literal ltrName;

        protected global::System.Web.UI.WebControls.TextBox tbMyid;

        protected global::System.Web.UI.WebControls.Literal ltrMyid;

        protected global::System.Web.UI.WebControls.Button Button2;

        protected global::System.Web.UI.WebControls.GridView gvNewsClassList;
    }
}
