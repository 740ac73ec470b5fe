/*
 * User control with one literal and an empty Page_Load; no content is set in code.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ZaldaRio.user
{
    public class AccountLft : System.Web.UI.UserControl
    {
        protected Literal ltrSj;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
