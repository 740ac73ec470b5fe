/*
 * ASP.NET Web Forms page that copies the pid and name values from config into the page's members
 * whenever it loads.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
namespace ZaldaRio.huangguang
{
    public partial class _default : System.Web.UI.Page
    {
        /// <summary>
        /// 页面加载
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Page_Load runs on every request, including postbacks, so these values are re-read
            // from config each time.
            pid = config.pid;
            name = config.name;
        }
    }
}
