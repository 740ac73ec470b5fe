/*
 * Fills the page header on first load. Site name, title, logo and the HotTelephone value come from
 * gc2.getInfo and are stored in protected strings for the markup. Then two repeaters are bound:
 * the nav list from qnvBll.getList("show"), then a keyword list from hskBll.getList("导航下"). Both
 * queries share the dt field.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using gum;
using PelnolorBll;
using BririRia;

namespace ZaldaRio
{
    public partial class mainTop : System.Web.UI.UserControl
    {
        configMdl cfgMdl = new configMdl();
        gum.GumCitySite2 gc2 = new GumCitySite2();
        hotSearchKeyBll hskBll = new hotSearchKeyBll();
        qnNavBll qnvBll = new qnNavBll();

        protected string strWebtitle, strWebLogo, myPid, webName;
        DataTable dt = null;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                this.getInfo();
            }
        }
        #region getInfo
        protected void getInfo()
        {

            cfgMdl = gc2.getInfo();
            webName = cfgMdl.WebName;
            strWebtitle = cfgMdl.WebTitle;
            strWebLogo = cfgMdl.WebSiteLogo;
            myPid = cfgMdl.HotTelephone;
            this.getNav();//获取导航内容

            // This runs after getNav, so it replaces dt only once the nav repeater is already
            // bound. With zero rows this repeater is left unbound.
            dt = hskBll.getList("导航下");
            if (dt.Rows.Count > 0)
            {
                rpDhxKey.DataSource = dt.DefaultView;
                rpDhxKey.DataBind();
            }
        }

        protected void getNav()//获取导航内容
        {
            dt = qnvBll.getList("show");//从数据库获取导航内部
            if (dt.Rows.Count > 0)
            {
                rpNvList.DataSource = dt.DefaultView;
                rpNvList.DataBind();
            }
        }
        #endregion
    }
}
