namespace ZaldaRio.user
{
    public partial class myScPro
    {
        protected mainTop userTopBlock;
        protected userLft userLeftBlock;
        protected System.Web.UI.WebControls.Literal ltrAdsList;
        protected System.Web.UI.WebControls.Repeater rpMyadsList;
        protected ZaldaRio.Public.mainFooter userFooterBlock;
    }
}
