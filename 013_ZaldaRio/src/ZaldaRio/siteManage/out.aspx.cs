/*
 * Writes the fixed text "backSetting" as the response body on every request.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ZaldaRio.siteManage
{
public partial class _out : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Write("backSetting");//异步回调的结果Response.Write处理
    }
}
}
