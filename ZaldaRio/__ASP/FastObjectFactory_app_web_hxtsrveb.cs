/*
 * Holds two static methods that each return a new instance of one of the two login-area page
 * classes, typed as object; the private constructor stops the class itself from being
 * instantiated.
 */
namespace __ASP  { 
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Drawing.Text;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Hosting; 
    using System.Web.Security; 
    using System.Web.SessionState; 
    using System.Web.UI;
    using System.Web.UI.Adapters;
    using System.Web.UI.WebControls; 
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    internal class FastObjectFactory_app_web_hxtsrveb  {
        private FastObjectFactory_app_web_hxtsrveb() {}
        private static object Create_ASP_loading_forget_aspx() {
            return new ASP.loading_forget_aspx();
        }
        private static object Create_ASP_loading_default_aspx() {
            return new ASP.loading_default_aspx();
        }
    }
} 
