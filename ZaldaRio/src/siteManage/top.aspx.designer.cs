namespace ZaldaRio.siteManage
{
    public partial class top
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.Literal ltrDaohan;
    }
}
