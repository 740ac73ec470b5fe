/*
 * Code-behind for a shop default page built on UserInterfacePage; its load handler passes all the
 * page's work to bind().
 */
namespace ZaldaRio.shop1
{
    using gum;
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public partial class _default : UserInterfacePage
    {
        protected string getUid;
        protected string getUserId;
        protected string strbanner;
        protected string strDiscription;
        protected string strKeyword;
        protected string strLogo;
        protected string strWebtitle;

        protected void Page_Load(object sender, EventArgs e)
        {
            // There is no IsPostBack check, so bind() runs on first requests and on postbacks
            // alike.
            bind();
        }
    }
}
