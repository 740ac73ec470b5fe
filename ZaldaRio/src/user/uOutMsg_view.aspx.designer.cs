namespace ZaldaRio.user
{
    public partial class uOutMsg_view
    {
        protected global::ZaldaRio.mainTop userTopBlock;
        protected global::ZaldaRio.user.userLft userLeftBlock;
        protected global::System.Web.UI.WebControls.Literal ltrCountSjx;
        protected global::System.Web.UI.WebControls.Literal ltrCountFjx;
        protected global::System.Web.UI.WebControls.Literal ltrTime;
        protected global::System.Web.UI.WebControls.Literal ltrContents;
        protected global::ZaldaRio.Public.mainFooter userFooterBlock;
    }
}
