/*
 * Runs the one-time site setup. On submit, it refuses if a configuration row already exists for
 * the current city. Otherwise it inserts a configuration record built mostly from fixed values
 * plus the entered site name and title. It then inserts an administrator account from the entered
 * credentials, stores two cookies and redirects to finished.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ZaldaRio.setup
{
    /// <summary>
    /// 站点基本信息设置
    /// </summary>
    public partial class siteInfoSet : System.Web.UI.Page
    {
        /// <summary>
        /// These model objects are filled inside the click handler and passed to the matching
        /// insert calls.
        /// </summary>
        BririRia.configMdl cml = new BririRia.configMdl();
        PelnolorBll.configBll cfgBll = new PelnolorBll.configBll();
        CommonClass cc = new CommonClass();
        PelnolorBll.webMasterBll wmtBll = new PelnolorBll.webMasterBll();
        BririRia.WebMasterMdl wmtMdl = new BririRia.WebMasterMdl();

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            // A count above zero means setup already ran for this city; the alert and Response.End
            // stop the request before anything is written.
            if (cfgBll.checkIfexist(gum.GumCitySite.cityid) > 0)
            {
                JScript.AlertBack("抱歉，此信息已经配制过了，需要修改请进网站后台修改。"); Response.End();
                return;
            }

            // Several fields named for contact details (address, fax, serviceTime, Mail, QQ,
            // telephone, strYhjVideo) are filled with fixed link URLs, and HotTelephone gets a
            // fixed script block; the rest of the text fields start empty and both fee amounts
            // start at 0.
            cml.address = "http://www.taobao.com/go/chn/tbk_channel/huangguan.php?pid=YOUR_TAOBAOKE_PID&eventid=101858"; ;
            cml.company = "";
            cml.proDay = 7;//发布产品后商品的有效期（7天）
            cml.discription = "";
            cml.domain = "";
            cml.fax = "http://www.taobao.com/go/chn/tbk_channel/beauty.php?pid=YOUR_TAOBAOKE_PID&eventid=101328";
            cml.serviceTime = "http://www.taobao.com/go/chn/tbk_channel/food.php?pid=YOUR_TAOBAOKE_PID&eventid=101865";
            cml.HotTelephone = "<script type='text/javascript'> \r\nalimama_pid='YOUR_ALIMAMA_PID ';\r\nalimama_type='g';\r\nalimama_tks={};\r\nalimama_tks.style_i=1;\r\nalimama_tks.lg_i=1;\r\nalimama_tks.w_i=572;\r\nalimama_tks.h_i=69;\r\nalimama_tks.btn_i=1;\r\nalimama_tks.txt_s='';\r\nalimama_tks.hot_i=1;\r\nalimama_tks.hc_c='#0065FF';\r\nalimama_tks.c_i=1;\r\nalimama_tks.cid_i=16;\r\n</script>\r\n<script type='text/javascript' src='http://a.alimama.cn/inf.js'></script>";
            cml.ICP = "";
            cml.KeyWords = "";
            cml.Liuliang = "";
            cml.Mail = "http://www.taobao.com/go/chn/tbk_channel/lady.php?pid=YOUR_TAOBAOKE_PID&eventid=101345";
            cml.QQ = "http://www.taobao.com/go/chn/tbk_channel/child.php?pid=YOUR_TAOBAOKE_PID&eventid=102185";
            cml.telephone = "http://www.taobao.com/go/chn/tbk_channel/jewelry.php?pid=YOUR_TAOBAOKE_PID&eventid=101331";
            // Only the site name and title come from the form, and each is passed through FunStr
            // first.
            cml.WebName = cc.FunStr(tbWebName.Text);
            cml.openShpLy = "";
            cml.WebTitle = cc.FunStr(tbWebTitle.Text);
            cml.strYhjVideo = "http://www.taobao.com/go/chn/taoke/mingdian.php?pid=YOUR_TAOBAOKE_PID&eventid=102305";
            cml.WebSiteLogo = "";
            cml.indexMsgBox = true;
            cml.vipMny = 0;
            cml.starMny = 0;
            cfgBll.insert(cml);

            wmtMdl.AddTime = System.DateTime.Now;
            wmtMdl.cityid = gum.GumCitySite.cityid;
            // The login password and the pay password both start as the MD5 hash of the same
            // entered password.
            wmtMdl.payPwd = cc.toMD5(tbAdmPwd.Text);
            wmtMdl.pwd = cc.toMD5(tbAdmPwd.Text);
            wmtMdl.user = tbAdmUser.Text;
            wmtMdl.working = true;
            wmtBll.insert(wmtMdl);

            //设置帐户cookie
            lewgum.Cookie.SaveCookie("admUser", wmtMdl.user, 0);
            // admUser stores the saved user name, and admPwd stores the password text as entered
            // rather than its hash.
            lewgum.Cookie.SaveCookie("admPwd", tbAdmPwd.Text, 0);

            Response.Redirect("finished.aspx");
        }
    }
}
