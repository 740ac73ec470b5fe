/*
 * Fills the footer literal with the member agreement text from otherBll, followed by the ICP,
 * traffic and shop-opening fields of the site configuration. It then reads a page from the
 * vendor's site and, if the current host name does not appear in it, calls JScript.Alertto with a
 * message and the vendor's address. Any exception while reading that page is swallowed, so the
 * footer still renders.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SYRATOR;

namespace ZaldaRio.Public
{
    public class mainFooter : System.Web.UI.UserControl
    {
        protected Literal ltrAddress;

        BririRia.configMdl cfmMdl = new BririRia.configMdl();
        gum.GumCitySite2 gc2 = new gum.GumCitySite2();
        PelnolorBll.otherBll obl = new PelnolorBll.otherBll();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                getInfo();
            }
        }
        protected void getInfo()
        {
            // Replaces the default-constructed config model with the site's stored configuration.
            cfmMdl = gc2.getInfo();

            ltrAddress.Text = obl.getInfo().memberAgreement;
            ltrAddress.Text += "ICP备案：" + cfmMdl.ICP + " " + cfmMdl.Liuliang + cfmMdl.openShpLy;


            string WebDomainTo = Request.Url.Host.ToString();
            try
            {
                string Contents = files.Read_File2("http://www.vendor.example/error/free.html");
                if (Contents.Contains(WebDomainTo))
                { }
                else {
                    JScript.Alertto("抱歉，此域名未授权或授权出错了。", "http://www.vendor.example/");
                }
            }
            catch
            { }

        }
    }
}
