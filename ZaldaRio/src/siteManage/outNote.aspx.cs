/*
 * Shows the site notice as its text followed by its publish time. The text is wrapped in a
 * left-scrolling marquee that pauses on mouseover when the notice's scroll flag is set, and shown
 * plain otherwise. The notice is read only on the first request.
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
    public partial class outNote : System.Web.UI.Page
    {
        PelnolorBll.noticeBll nbl = new PelnolorBll.noticeBll();
        BririRia.noticeMdl nml = new BririRia.noticeMdl();        
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                nml = nbl.getInfo();
                if (nml.scroll)
                {
                    ltrNotice.Text = "<marquee direction=\"left\" scrollamount=\"2\" width=\"100%\" onmousemove=\"this.stop()\" onmouseout=\"this.start()\">" + nml.txt + " 发布时间：" + nml.addtime.ToString() + "</marquee>";
                }
                else
                {
                    ltrNotice.Text = nml.txt +" 发布时间：" + nml.addtime.ToString();
                }
            }
        }
    }
}
