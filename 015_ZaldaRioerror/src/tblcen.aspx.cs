/*
 * Writes the message page header, then picks the body from the login state and level. Signed-out
 * users get a sign-in message, level 0 gets a fixed message, and any other level sees a name
 * title. Finally it puts the footer into ltrLc.
 */
using System;

using System.Web.UI;

using gum;
using ZaldaRio.error;

namespace ZaldaRio.error
{
    public partial class tbLcen : System.Web.UI.Page
    {
        protected override void OnLoad(EventArgs e)
        {
            bool isSign = gumUser.isLogOn();
            this.Response.Write(scroll.msgTopA());

            if (!isSign)
            {
                scroll.msgTopSgnB(this.Response, "err_lw/lcensesgn");
            }
            else
            {
                // When the level is not 0, the name written comes from pelnolor_lcen, where id
                // matches Session["company"].
                if (gumUser.getUserLongLev() == 0)
                    scroll.msgTopB(this.Response, "err_lw/lcen");
                else
                    this.Response.Write(PelnolorGlobal.util.getDataTitle("pelnolor_lcen", " name", " where id = " + Session["company"] + ""));
            }

            this.ltrLc.Text = scroll.msgFoot();
        }
    }
}
