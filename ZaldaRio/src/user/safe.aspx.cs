/*
 * Member security page. After a user login check, it shows the member's name, phone, login count
 * and registration time, plus a security level built from four verification flags.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ZaldaRio.user
{
    public class safe : System.Web.UI.Page
    {

        //分站信息
        BririRia.configMdl cfgMdl = new BririRia.configMdl();
        gum.GumCitySite2 gc2 = new gum.GumCitySite2();
        PelnolorBll.memberBll mbBll = new PelnolorBll.memberBll();
        BririRia.memberMdl mbMdl = new BririRia.memberMdl();

        protected mainTop userTopBlock;
        protected safeLft userLeftBlock;
        protected Literal ltrUser;
        protected Literal ltrTel;
        protected Literal ltrLoginTimes;
        protected Literal ltrRegTime;
        protected ZaldaRio.Public.mainFooter userFooterBlock;
        protected string strWebTitle;
        protected string strSafePic;
        protected string strSafeTxt;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The login check and loading happen only on the first request; a postback repeats
                // neither.
                gum.CheckLogin.CheckUserLogin();
                getInfo();
            }
        }


        public void getInfo()
        {
            cfgMdl = gc2.getInfo();

            strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;

            try
            {
                // The member id comes from the "usid" cookie. A missing or non-numeric value makes
                // int.Parse throw. That exception, or any other in this block, is caught, and
                // Alertto sends the user to /loading/.
                mbMdl = mbBll.getInfo(int.Parse(gum.gumUser.getCookie("usid")));
                // The four flags are combined into a level string. That string is passed again
                // with "pic" and "txt" to get the image and the text shown for the level.
                string strDengji = gum.gumUser.getUserSafeDengji(mbMdl.iddPass.ToString(), mbMdl.mailPass.ToString(),
                    mbMdl.alipayPass.ToString(), mbMdl.phonePass.ToString());

                strSafePic = gum.gumUser.getUserSafeDengji(strDengji, "pic");
                strSafeTxt = gum.gumUser.getUserSafeDengji(strDengji, "txt");


                ltrUser.Text = mbMdl.userName;
                ltrTel.Text = mbMdl.telephone;
                ltrLoginTimes.Text = mbMdl.loginTimes.ToString();
                ltrRegTime.Text = mbMdl.regTime.ToString();
            }
            catch
            {
                JScript.Alertto("超时啦！", "/loading/");
            }

        }

    }
}
