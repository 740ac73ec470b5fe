/*
 * Pre-renders the page into a static index.html file beside it and sends the browser to that file
 * instead of the live output. On the first load, Page_Load first fills webname from navigation
 * entry 5's name joined with "-" to the configured site name, and fills myPid from the config's
 * serviceTime. Render then reads those fields while it captures the HTML.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.IO;

namespace ZaldaRio.meishi
{
    public class _default : System.Web.UI.Page
    {
        protected mainTop tpNvzhuang;
        protected ZaldaRio.Public.mainFooter ftNuzhuang;

        protected string webname;
        protected string myPid;


        gum.GumCitySite2 gc2 = new gum.GumCitySite2();

        PelnolorBll.qnNavBll qnBll = new PelnolorBll.qnNavBll();
        BririRia.configMdl cfMdl = new BririRia.configMdl();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                cfMdl = gc2.getInfo();
                webname = qnBll.getInfo(5).strName + "-" + cfMdl.WebName;
                myPid = cfMdl.serviceTime;
            }
        }

        protected override void Render(System.Web.UI.HtmlTextWriter writer)
        {
            //先输出到字符串
            System.IO.StringWriter stringWrite = new System.IO.StringWriter();
            System.Web.UI.HtmlTextWriter htmlWrite = new System.Web.UI.HtmlTextWriter(stringWrite);
            // The page markup is rendered into the in-memory writer, not into the response writer,
            // so none of it reaches the client directly.
            base.Render(htmlWrite);

            //输出到文件
            StreamWriter s = new StreamWriter(Server.MapPath("index.html"), false, System.Text.Encoding.Default);
            // The file is overwritten on each render (append is false) and uses the server's
            // default ANSI encoding.
            s.Write(stringWrite.ToString());
            s.Close();

            //重定向到静态文件
            htmlWrite.Close();
            // Response.Redirect ends the response, so the browser receives only the redirect and
            // then requests the saved file.
            Response.Redirect("index.html");
        }
    }
}
