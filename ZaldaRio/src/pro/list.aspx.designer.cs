namespace ZaldaRio.pro
{
    public partial class list
    {
        protected global::ZaldaRio.mainTop mainTop;
        protected global::System.Web.UI.WebControls.Repeater rpbigSortLst;
        protected global::System.Web.UI.WebControls.Panel plCs;
        protected global::System.Web.UI.WebControls.Literal ltrBigName;
        protected global::System.Web.UI.WebControls.Repeater rpSmlLsts;
        protected global::System.Web.UI.WebControls.Literal ltrYhjCount;
        protected global::System.Web.UI.WebControls.Literal ltrNoYhjs;
        protected global::System.Web.UI.WebControls.Repeater rpYhjSuggest;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label labCount;
        protected global::System.Web.UI.WebControls.Label labNowPage;
        protected global::System.Web.UI.WebControls.LinkButton lnkbtnFirst;
        protected global::System.Web.UI.WebControls.LinkButton lnkbtnFront;
        protected global::System.Web.UI.WebControls.LinkButton lnkbtnNext;
        protected global::System.Web.UI.WebControls.LinkButton lnkbtnLast;
        protected global::ZaldaRio.Public.mainFooter footerCon;
    }
}
