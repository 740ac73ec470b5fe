namespace ZaldaRio.shop1
{
    using System.Web.UI.WebControls;

    public partial class _default
    {
        protected Literal ltrShopName;
        protected Literal ltrGgao;
        protected Repeater rpRxList;
        protected Literal ltrGgNews;
        protected Repeater rpNwsLst;
        protected Repeater rptjProLst;
        protected Repeater rpProLst;
        protected Literal ltrNoMsg;
        protected Repeater rpMsgLst;
        protected Literal ltrNoKinds;
        protected Repeater rpuShopProSorts;
        protected Repeater rpXsPaihan;
        protected Literal ltrFrdsShop;
        protected Repeater rpFrdsShop;
        protected Literal ltrLnk;
        protected Repeater rpUfriends;
        protected Literal ltrShopInfo;
    }
}
