/*
 * Writes the message page header, the fixed err_lw/nologin message with no checks, and the footer
 * into ltrLc.
 */
using System;

using System.Web.UI;

using gum;
using ZaldaRio.error;

namespace ZaldaRio.error
{
    public partial class tbSrch : System.Web.UI.Page
    {
        protected override void OnLoad(EventArgs e)
        {
            this.Response.Write(scroll.msgTopA());

            scroll.msgTopB(this.Response, "err_lw/nologin");

            this.ltrLc.Text = scroll.msgFoot();
        }
    }
}
