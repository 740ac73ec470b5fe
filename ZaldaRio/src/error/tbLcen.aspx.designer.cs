namespace ZaldaRio.error
{
    public partial class tbLcen
    {
        protected global::System.Web.UI.WebControls.Literal ltrLc;
    }
}
