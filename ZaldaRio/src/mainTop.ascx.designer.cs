namespace ZaldaRio
{
    public partial class mainTop
    {
        protected global::System.Web.UI.WebControls.Repeater rpNvList;
        protected global::System.Web.UI.WebControls.Repeater rpDhxKey;
    }
}
