/*
 * Answers a lookup for the URL-decoded "STxt" request value: the text before its last "=" is
 * passed to pbll.count2, and the response is "222222" when the count is above zero, otherwise "0".
 */
using System;
using System.Web;
using System.Web.SessionState;
using gum;

namespace ZaldaRio.user
{
    public class checkIfExist : System.Web.UI.Page
    {
        private PelnolorBll.proBll pbll = new PelnolorBll.proBll();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                getCheck();
            }
        }

        protected void getCheck()
        {
            string Str = Server.UrlDecode(Request["STxt"]);
            // For example, "abc=1" becomes "abc". A value with no "=" makes LastIndexOf return -1,
            // so Substring throws.
            Str = Str.Substring(0, Str.LastIndexOf("="));
            if (pbll.count2(Str)>0)
            {
                Response.Write("222222");
            }
            else
            {
                Response.Write("0");
            }

        }
    }
}
