/*
 * Member account page: it shows the site title, the user name and the available and unusable
 * balances taken from cookies, and lists the payment tools currently in use. getDunHao supplies
 * the separator placed between those tools.
 */
namespace ZaldaRio.user
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using BririRia;
    using PelnolorBll;
    using gum;
    using Public;

    public partial class account : System.Web.UI.Page
    {
        protected mainTop userTopBlock;
        protected AccountLft userLeftBlock;
        protected Repeater payTools;
        protected mainFooter userFooterBlock;

        protected string  strWebTitle, strUser, strUserMny, strCannotUseMny;

        configMdl cfgMdl = new configMdl();
        GumCitySite2 gc2 = new GumCitySite2();
        payParameterBll ppBll = new payParameterBll();

        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!IsPostBack)
            {
                // The login check and data load run only on the first request. Postbacks are not
                // rechecked here.
                CheckLogin.CheckUserLogin();
                getInfo();
            }
        }

        /// <summary>
        /// 得到基本信息
        /// </summary>
        public void getInfo()
        {
            cfgMdl = gc2.getInfo();
            this.strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;
            strUser = gumUser.getCookie("user");
            strUserMny = gumUser.getCookie("uMny");
            strCannotUseMny = gumUser.getCookie("uCntMny");
            payTools.DataSource = ppBll.getWorkingList();
            payTools.DataBind();
        }

        /// <summary>
        /// Takes a zero-based item index and returns no separator for the last tool and "、" for the
        /// others. With 3 tools, index 2 gives 3 == 3 and returns "". It queries the tool list
        /// again on every call.
        /// </summary>
        public string getDunHao(int intNum)
        {
            if (ppBll.getWorkingList().Rows.Count == (intNum + 1))
            {
                return "";
            }
            else { return "、"; }
        }
    }
}
