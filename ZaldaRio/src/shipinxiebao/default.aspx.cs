/*
 * On first load, sets webname from navigation entry 3's name plus the site name, and sets myPid
 * from the config's telephone field. Render then writes the rendered page to index.html beside it
 * and redirects the browser to that file. This overwrites the file on every request.
 */
using System;
using System.IO;
using System.Text;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using BririRia;
using PelnolorBll;
using gum;
using lewgum;
namespace ZaldaRio.shipinxiebao
{
    public partial class _default : System.Web.UI.Page
    {
        gum.GumCitySite2 gc2 = new gum.GumCitySite2();
        qnNavBll qnBll = new qnNavBll();
        protected mainTop tpNvzhuang;
        protected ZaldaRio.Public.mainFooter ftNuzhuang;
        protected string webname;
        protected string myPid;
        BririRia.configMdl cfMdl = new BririRia.configMdl();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                cfMdl = gc2.getInfo();
                webname = qnBll.getInfo(3).strName + "-" + cfMdl.WebName;
                // myPid is protected and is filled from cfMdl.telephone as it stands.
                myPid = cfMdl.telephone;
            }
        }
        protected override void Render(HtmlTextWriter writer)
        {
            //将整个页面的Html生成到字符串中 
            StringWriter sw = new StringWriter();
            HtmlTextWriter htmlTW = new HtmlTextWriter(sw);
            // The page is rendered into a string only, so none of it reaches the response
            // directly.
            base.Render(htmlTW);
            //输出整个页面的Html代码 
            StreamWriter writer1 = new StreamWriter(Server.MapPath("index.html"), false, Encoding.Default);
            writer1.Write(sw.ToString());
            writer1.Close();
            htmlTW.Close();
            // The browser is sent to the freshly written static copy instead of receiving this
            // render.
            Response.Redirect("index.html");
        }
    }
}
