/*
 * Lets a logged-in member list the accounts opened under them and open new ones, paying a
 * per-account fee from their balance. getInfo reads the fee (proDay) from site config, shows the
 * balance and disables the create button when the balance is below the fee. It shows the add panel
 * for action=add and binds the member's list to a repeater ten rows per page. btnOk_Click re-reads
 * balance and fee, builds a memberMdl linked to the creator by musid, and inserts it. After a
 * successful insert it deducts the fee, writes a money-detail record and sends a registration
 * mail. For the "lucky" user cookie the balance checks and the charge are skipped.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BririRia;
using PelnolorBll;
using Wuqi.Webdiyer;

namespace ZaldaRio.user
{
    public partial class myCustomer : System.Web.UI.Page
    {
        private configMdl cfgMdl = new configMdl();
        private gum.GumCitySite2 gc2 = new gum.GumCitySite2();
        private memberBll mbBll = new memberBll();
        private memberMdl mbMdl = new memberMdl();
        private moneyDetailMdl mdMdl = new moneyDetailMdl();
        private moneyDetailBll mdBll = new moneyDetailBll();
        protected string strWebTitle;
        DataTable dt = null;
        Mail ml = new Mail();
        CommonClass cc = new CommonClass();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                gum.CheckLogin.CheckUserLogin();
                getInfo();
            }
        }
        public void getInfo()
        {
            cfgMdl = gc2.getInfo();
            strWebTitle = "会员管理中心";

            ltrNedMny.Text = cfgMdl.proDay.ToString();
            // For any user but "lucky" a balance or fee that fails to parse is swallowed, leaving
            // the button enabled.
            if (gum.gumUser.getCookie("user") != "lucky")
            {
                try
                {
                    float fltYouMny = float.Parse(gum.gumUser.getInfo(gum.gumUser.getCookie("usid"), "usMny"));//剩余金额
                    float fltNedDay = float.Parse(cfgMdl.proDay.ToString());//每天需向会员帐户支付的金额
                    ltrMymny.Text = fltYouMny.ToString();
                    // For example, a balance of 8 with a fee of 10 disables the create button.
                    if (fltYouMny < fltNedDay)
                    {
                        ImageButton1.Text = "余额不足";
                        ImageButton1.Enabled = false;
                    }
                }
                catch { }
            }
            string strId = gum.gumUser.getCookie("usid");
            string action = Request["action"];
            if (action == "add")
            {
                pnlAdd.Visible = true;
            }
            else
            {
                pnlAdd.Visible = false;

            }

            // With no usid cookie the visitor is redirected to the site root.
            if (!string.IsNullOrEmpty(strId))
            {
                dt = mbBll.getList(int.Parse(strId), "shopsj");
                if (dt.Rows.Count > 0)
                {
                    DataView dv = dt.DefaultView;
                    PagedDataSource pdsSupply = new PagedDataSource();
                    AspNetPager1.RecordCount = dv.Count;
                    pdsSupply.DataSource = dv;
                    pdsSupply.AllowPaging = true;
                    // AspNetPager counts pages from 1 and PagedDataSource from 0, hence the minus
                    // one. For example, 23 records on page 3 show records 21 to 23.
                    pdsSupply.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
                    pdsSupply.PageSize = 10;

                    rpMycount.DataSource = pdsSupply;
                    rpMycount.DataBind();
                }
                else
                {
                    ltrNodataMsg.Text = "<tr><td colspan=\"6\"><br>没有符合条件的数据。<br></td></tr>";
                }
            }
            else
            {
                Response.Redirect("/");
            }
        }
        /// <summary>
        /// Page_Load only calls getInfo on first load, so paging postbacks rebind the repeater
        /// here.
        /// </summary>
        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            getInfo();
        }
        protected void btnOk_Click(object sender, EventArgs e)
        {
            // Balance and fee are read again at click time rather than taken from the figures
            // shown on the page.
            float fltYouMny = 0;
            try
            {
                fltYouMny = float.Parse(gum.gumUser.getInfo(gum.gumUser.getCookie("usid"), "usMny"));//剩余金额
            }
            catch
            {
                JScript.AlertBack("操作有误！");
                Response.End();
            }

            float fltNedDay = 0;
            try
            {
                fltNedDay = float.Parse(gc2.getInfo().proDay.ToString());//每天需向会员帐户支付的金额 
            }
            catch
            {
                JScript.AlertBack("抱歉，出错了！");
                Response.End();
            }

            mbMdl.userName = cc.FunStr(tbUser.Text);
            string strPwd = pass.Text;
            string strPwd1 = pass1.Text;
            mbMdl.email = cc.FunStr(mail.Text);
            if (gum.gumUser.getCookie("user") != "lucky")
            {
                if (fltYouMny < fltNedDay)
                {
                    JScript.Alertto("抱歉，您的帐户余额不足于开设一个会员帐号，请先充值！", "charge.aspx");
                    Response.End();
                }
            }
            // For example, a balance of 30 and a fee of 10 give 20. The value is only written
            // after a successful insert, and never for "lucky".
            float fltNewMoney = fltYouMny - fltNedDay;

            // A mismatch returns before anything is stored. Only the MD5 hash goes into pwd, while
            // the plain password is passed to the registration mail.
            if (strPwd != strPwd1)
            {
                ltrMsgShow.Text = "<p class=\"red\" style=\"margin-bottom:6px\">错误提示：两次密码输入不一致，请修改。</p>";
                return;
            }
            mbMdl.pwd = cc.toMD5(strPwd);
            mbMdl.sex = true;

            mbMdl.realName = cc.FunStr(tbLxr.Text);
            mbMdl.mmoney = 0;
            mbMdl.jifeng = 0;
            mbMdl.xinyong = 0;
            mbMdl.nowAddress = "";
            mbMdl.cmyName = cc.FunStr(tbCmyName.Text);
            mbMdl.mailCode = "";
            mbMdl.telephone = cc.FunStr(tbTel.Text);
            mbMdl.celphone = "";
            mbMdl.QQ = "";
            mbMdl.msn = "";
            mbMdl.photo = "";
            mbMdl.iddPass = '0';
            mbMdl.iddPic = "";
            mbMdl.mailPass = '0';
            mbMdl.phonePass = '0';
            mbMdl.alipayPass = '0';
            mbMdl.alipay = "";
            mbMdl.hits = 0;
            mbMdl.blCanAddAdsPro = true;
            mbMdl.talent = "";
            mbMdl.openShop = false;
            mbMdl.loginTimes = 1;
            mbMdl.regTime = DateTime.Now;
            mbMdl.ifLock = false;
            mbMdl.regIP = mbMdl.loadIP = Request.UserHostAddress.ToString();
            mbMdl.produce = "";
            mbMdl.shangjia = true;
            mbMdl.cmyShortName = "";
            mbMdl.Province = "";
            mbMdl.city = "";
            mbMdl.area = "";
            mbMdl.mtype = '0';
            // musid links the new account to the member creating it; a missing cookie makes
            // int.Parse throw here.
            mbMdl.musid = int.Parse(gum.gumUser.getCookie("usid"));
            mbMdl.strXzlou = "";
            mbMdl.lastLoginTime = DateTime.Now;


            #region  状况判断

            // A user name equal to "无" after FunStr is treated as incomplete input.
            if (mbMdl.userName != "无")
            {
                int i1 = mbBll.insert(mbMdl);

                if (i1 > 0)
                {
                    if (gum.gumUser.getCookie("user") != "lucky")
                    {
                        // updateMny sets the creator's balance to fltNewMoney. The money-detail
                        // row, with blType false, records the fee against the creator.
                        mbBll.updateMny(fltNewMoney, mbMdl.musid);
                        mdMdl.addTime = DateTime.Now;
                        mdMdl.blType = false;
                        mdMdl.info = "开设新会员";
                        mdMdl.maker = gum.gumUser.getCookie("user");
                        mdMdl.money = fltNedDay;
                        mdMdl.userId = mbMdl.musid;
                        mdBll.insert(mdMdl);
                    }

                    // The mail is sent after every successful insert, including for "lucky".
                    ml.Register(mbMdl.email, mbMdl.userName, strPwd);
                    ClientScript.RegisterStartupScript(GetType(), "ErrReturn", JScript.getGumJs("恭喜，开设成功！", "消息提示框", "myCustomer.aspx", "alert"));
                }
                else
                {
                    ClientScript.RegisterStartupScript(GetType(), "ErrReturn", JScript.getGumJs("抱歉，开设失败！", "消息提示框", "back", "warning"));
                }
            }

            #endregion
            else
            {
                ltrMsgShow.Text = "<p class=\"red\" style=\"margin-bottom:6px\">错误提示：请将信息填写完整。</p>";
            }
        }
    }
}
