/*
 * Marks the response to this page as not found by setting HTTP status 404 on load, while the
 * page's own markup still renders as the body.
 */
using System;
using System.Timers;
using System.Data.OleDb;
using System.Data.SqlClient;

using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace ZaldaRio.error
{
    /// <summary>
    /// 无此页
    /// </summary>
    public partial class _default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Response.StatusCode = 404;
        }
    }
}
