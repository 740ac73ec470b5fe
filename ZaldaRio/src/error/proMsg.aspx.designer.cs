namespace ZaldaRio.error
{
    public partial class proMsg
    {
        protected global::System.Web.UI.WebControls.Literal ltrCountScore;
        protected global::System.Web.UI.WebControls.Literal ltrZhfeng;
        protected global::System.Web.UI.WebControls.Literal ltrStar;
        protected global::System.Web.UI.WebControls.Literal ltrMsgNo;
        protected global::System.Web.UI.WebControls.Repeater rpMsgLst;
        protected global::System.Web.UI.WebControls.Literal ltrProMsgCount;
    }
}
