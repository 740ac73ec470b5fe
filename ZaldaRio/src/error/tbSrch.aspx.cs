/*
 * On a first load, puts the configured HotTelephone value into a literal. Render then saves the
 * rendered page as tbSrch.html and ends the response after calling JScript.AlertBack with a
 * success message.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;



namespace ZaldaRio.error
{
    public class tbSrch : System.Web.UI.Page
    {
        protected Literal ltrLc;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                //分站信息
                gum.GumCitySite2 gc2 = new gum.GumCitySite2();
                ltrLc.Text = gc2.getInfo().HotTelephone;
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            System.IO.StringWriter sw;
            HtmlTextWriter htw;
            sw = new System.IO.StringWriter();
            htw = new HtmlTextWriter(sw);
            // The page is captured into a string, so its markup is not sent to the browser; only
            // the saved file receives it.
            base.Render(htw);
            System.IO.StreamWriter sWriter = new System.IO.StreamWriter(Server.MapPath("tbSrch.html"), false, System.Text.Encoding.Default);
            sWriter.Write(sw.ToString());
            sWriter.Close();
            htw.Close();
            JScript.AlertBack("生成成功！");
            // Ends the response right after the AlertBack call, so nothing else is written.
            Response.End();

        }
    }
}
