namespace ZaldaRio.user
{
    public partial class userLft
    {
        protected global::System.Web.UI.WebControls.Literal ltrIfAdsPro;
        protected global::System.Web.UI.WebControls.Panel shopAd;
    }
}
