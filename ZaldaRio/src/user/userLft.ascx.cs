/*
 * Checks the user login on first load, then hides the shopAd panel unless the usid cookie is
 * exactly "1".
 */
using System;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using PelnolorBll;
using BririRia;

using gum;
namespace ZaldaRio.user
{
    public partial class userLft : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                CheckLogin.CheckUserLogin();
                if (gumUser.getCookie("usid") != "1")
                {
                    shopAd.Visible = false;
                }
            }
        }
    }
}
