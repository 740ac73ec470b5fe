/*
 * Renders the page's markup into a string, writes it to index.html in this page's folder using the
 * system default encoding, and redirects the browser to that file. Page_Load first fills webname
 * from nav entry 8 and the site name, and myPid from the config Mail field, for use in the markup.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using System.Text;

namespace ZaldaRio.nzpindao
{
    public class _default : System.Web.UI.Page
    {
        protected mainTop tpNvzhuang;
        protected ZaldaRio.Public.mainFooter ftNuzhuang;

        PelnolorBll.qnNavBll qnBll = new PelnolorBll.qnNavBll();
        BririRia.configMdl cfMdl = new BririRia.configMdl();
        protected string webname;
        protected string myPid;
        gum.GumCitySite2 gc2 = new gum.GumCitySite2();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                cfMdl = gc2.getInfo();
                webname = qnBll.getInfo(8).strName + "-" + cfMdl.WebName;
                myPid = cfMdl.Mail;
            }
        }
        protected override void Render(HtmlTextWriter writer)
        {
            StringWriter buffw = new StringWriter();
            HtmlTextWriter htw = new HtmlTextWriter(buffw);
            base.Render(htw);
            string filePath = Server.MapPath("index.html");

            // Passing false overwrites any existing index.html, so each request to this page
            // regenerates the static file.
            StreamWriter t = new StreamWriter(filePath, false, Encoding.Default);
            t.Write(buffw.ToString());
            t.Close();

            htw.Close();
            Response.Redirect("index.html");
        }
    }
}
