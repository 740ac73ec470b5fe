namespace ZaldaRio.user
{
    public partial class _default
    {
        protected mainTop userTopBlock;
        protected userLft userLeftBlock;
        protected System.Web.UI.WebControls.Literal ltrUserName;
        protected System.Web.UI.WebControls.Literal ltrMyMsg;
        protected System.Web.UI.WebControls.Literal ltrDenji;
        protected System.Web.UI.WebControls.Literal ltrXinyu;
        protected System.Web.UI.WebControls.Literal ltrPro;
        protected System.Web.UI.WebControls.Literal ltrNews;
        protected System.Web.UI.WebControls.Literal ltrZxly;
        protected System.Web.UI.WebControls.Literal ltrMsgMp3;
        protected System.Web.UI.WebControls.Panel plShop;
        protected System.Web.UI.WebControls.Literal ltrShopOPenMsg;
        protected System.Web.UI.WebControls.Literal ltrHlpMsg;
        protected System.Web.UI.WebControls.Repeater rpHelpList;
        protected ZaldaRio.Public.mainFooter userFooterBlock;
    }
}
