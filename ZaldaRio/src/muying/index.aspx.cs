/*
 * Renders a section landing page titled with navigation entry 9's name and the site name, and
 * exposes the configured QQ value to the markup as myPid. It then stores the rendered HTML as a
 * static index.html and sends the browser there.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
namespace ZaldaRio.muying
{
    public class _default : System.Web.UI.Page
    {
        private gum.GumCitySite2 gc2 = new gum.GumCitySite2();
        private PelnolorBll.qnNavBll qnBll = new PelnolorBll.qnNavBll();
        private BririRia.configMdl cfMdl = new BririRia.configMdl();
        protected string webname;
        protected string myPid;
        protected mainTop tpNvzhuang;
        protected ZaldaRio.Public.mainFooter ftNuzhuang;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                cfMdl = gc2.getInfo();
                webname = qnBll.getInfo(9).strName + "-" + cfMdl.WebName;
                myPid = cfMdl.QQ;
            }
        }

        /// <summary>
        /// Every request rewrites index.html in this page's folder, with append off and the system
        /// default encoding; the passed writer gets no output because the response ends in a
        /// redirect to the saved file.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            StringWriter sw = new StringWriter();
            HtmlTextWriter htw = new HtmlTextWriter(sw);
            base.Render(htw);
            StreamWriter sWriter = new StreamWriter(Server.MapPath("index.html"), false, System.Text.Encoding.Default);
            sWriter.Write(sw.ToString());
            sWriter.Close();
            htw.Close();
            Response.Redirect("index.html");
        }
    }
}
