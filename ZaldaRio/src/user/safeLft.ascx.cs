/*
 * A left-menu user control that shows its merchant panel only to members whose shop is open. On
 * first load it checks the user login, then asks memberBll for the "ifshangjia" value of the usid
 * member and compares it with the text "True".
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BririRia;
using PelnolorBll;

namespace ZaldaRio.user
{
    public class safeLft : System.Web.UI.UserControl
    {
        memberBll mbBll = new memberBll();
        protected Panel plSj;
        protected Literal ltrShp;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            { 
                getInfo();
            }
        }

        protected void getInfo()
        {
            gum.CheckLogin.CheckUserLogin();
            string shopOpen = mbBll.getInfo(int.Parse(gum.gumUser.getCookie("usid")), "ifshangjia");
            if (shopOpen == true.ToString())
            {
                plSj.Visible = true;
            }
            else
            {
                plSj.Visible = false; //不显示
            }
        }

    }
}
