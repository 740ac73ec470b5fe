/*
 * Code-behind half of a news sidebar control, exposing the repeater that lists its link entries
 * for binding.
 */
using ZaldaRio;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ZaldaRio.service
{
    public partial class newsLft : FATemplateControl
    {
        protected global::System.Web.UI.WebControls.Repeater rpHlClass;
    }
}
