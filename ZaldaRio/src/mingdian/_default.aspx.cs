/*
 * Publishes this page as a static file: on first load, Page_Load builds the title from navigation
 * item 6's name plus the site name and takes myPid from the config's strYhjVideo. Render then
 * captures the whole page into a string instead of sending it.
 */
using System;
using System.IO;
using System.Text;
using System.Web.UI;
using BririRia;
using PelnolorBll;

namespace ZaldaRio.mingdian
{
    public class _default : System.Web.UI.Page
    {

        protected mainTop tpNvzhuang;
        protected ZaldaRio.Public.mainFooter ftNuzhuang;

        /// <summary>
        /// 页标题
        /// </summary>
        protected string webname;
        /// <summary>
        /// 视频id
        /// </summary>
        protected string myPid;

        gum.GumCitySite2 gc2 = new gum.GumCitySite2();
        qnNavBll qnBll = new qnNavBll();
        configMdl cfMdl = new configMdl();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                cfMdl = gc2.getInfo();
                webname = qnBll.getInfo(6).strName + "-" + cfMdl.WebName;
                myPid = cfMdl.strYhjVideo;
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            StringWriter _writer = new StringWriter();
            HtmlTextWriter _htmltextwriter = new HtmlTextWriter(_writer);
            base.Render(_htmltextwriter);

            // Overwrites index.html in this page's own folder, in the server's default ANSI code
            // page. The browser is then redirected to that file and never gets the live render.
            StreamWriter _stream = new StreamWriter(Server.MapPath("index.html"), false, Encoding.Default);
            _stream.Write(_writer.ToString());
            _stream.Close();

            _htmltextwriter.Close();
            Response.Redirect("index.html");
        }
    }
}
