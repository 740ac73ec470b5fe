/*
 * Code-behind of the msgSave user control; it only declares a form1 HtmlForm field and runs no
 * logic.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace shop.publicBlock
{
    public partial class msgSave : System.Web.UI.UserControl
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
