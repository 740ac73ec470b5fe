namespace ZaldaRio.siteManage
{
    public partial class banIp
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Literal ltrMsg;
        protected global::System.Web.UI.WebControls.Panel pnlAdd;
        protected global::System.Web.UI.WebControls.TextBox tbAdd;
        protected global::System.Web.UI.WebControls.Button Button1;
        protected global::System.Web.UI.WebControls.Literal ltrIP;
        protected global::System.Web.UI.WebControls.Literal ltrNodata;
        protected global::System.Web.UI.WebControls.GridView gvMenuAdmin;
    }
}
