namespace ZaldaRio.siteManage
{
    public partial class outNote
    {
        protected global::System.Web.UI.WebControls.Literal ltrNotice;
    }
}
