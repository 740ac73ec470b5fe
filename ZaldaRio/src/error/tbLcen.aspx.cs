/*
 * On first load, puts a config field into the ltrLc literal. Render then captures the whole page's
 * HTML into a string, saves it as tbLcen.html next to the page, shows an alert and ends the
 * response.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using gum;
using System.IO;

namespace ZaldaRio.error
{
    public partial class tbLcen : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                gum.GumCitySite2 gc2 = new gum.GumCitySite2();
                ltrLc.Text = gc2.getInfo().openShpLy;
            }
        }
        protected override void Render(HtmlTextWriter writer)
        {
            StringWriter sw = new StringWriter();
            HtmlTextWriter htmlTW = new HtmlTextWriter(sw);
            // Rendering into the StringWriter instead of the response writer means the page markup
            // goes only to the file, never to the browser.
            base.Render(htmlTW);
            //将整个文档的Html代码写入Html文件 
            StreamWriter writer1 = new StreamWriter(Server.MapPath("tbLcen.html"), false, System.Text.Encoding.Default);
            writer1.Write(sw.ToString());
            writer1.Close();
            htmlTW.Close();
            JScript.AlertBack("生成成功！");
            // The response ends here, so the browser gets only the alert script that
            // JScript.AlertBack produced.
            Response.End();
        }
    }
}
