using System.Web;
using System.Web.Security;
using System.Web.UI;     
using PelnolorBll;
using ZaldaRio;
using gum;

namespace ZaldaRio.user
{
    public partial class sProKinds : System.Web.UI.Page
    {
    }
}
