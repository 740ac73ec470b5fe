/*
 * Admin page that shows one member's profile, chosen by the id query value, with controls to lock
 * or unlock the account, to run two modify actions through Button1 and Button2, and to sign in as
 * that member. Page_Load checks the manager login. On the first load, getInfo fills the display,
 * and getIfLock applies a lock change when lock=yes is in the query and then refills. The lock
 * links from getLockState and the sign-in link in getInfo both point back to this page with extra
 * query values, so each of these actions is a fresh GET handled in Page_Load. Accounts whose
 * MManager cookie is admin get neither the sign-in link nor the lock change.
 */
using System;

using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ZaldaRio.siteManage
{
    public partial class memberView : System.Web.UI.Page
    {
        /// <summary>
        /// Read by the markup; getInfo fills it from the member record.
        /// </summary>
        protected string strQQ; //QQ
        PelnolorBll.memberBll mbBll = new PelnolorBll.memberBll();
        /// <summary>
        /// getInfo fills this record. On a button postback getInfo has not run yet, so modify
        /// receives the model as newly created, and getInfo reloads it afterwards.
        /// </summary>
        BririRia.memberMdl mbMdl = new BririRia.memberMdl();
        CommonClass cc = new CommonClass();

        protected void Page_Load(object sender, EventArgs e)
        {
            gum.CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                getInfo();
                getIfLock();
            }
        }

        protected void getInfo()
        {
            int id = 0;
            // A missing or non-numeric id ends the request with an alert.
            try
            {
                id = int.Parse(Request["id"]);
            }
            catch
            {
                JScript.AlertBack("操作有误！");
                Response.End();
            }
            mbMdl = mbBll.getInfo(id); //获得会员数据
            userImg.ImageUrl = gum.gumUser.getPhoto(mbMdl.photo);
            // ltrUser2 gets the plain name; ltrUser may also get the sign-in link below.
            ltrUser.Text = ltrUser2.Text = mbMdl.userName;
            if (lewgum.Cookie.GetCookie("MManager") == "admin")
            {
            }
            else
            {
                // The link reloads this page with action=login, and the name is URL-encoded so
                // spaces or symbols survive in the query.
                ltrUser.Text += " <a href=\"?action=login&id=" + id + "&uname=" + Server.UrlEncode(mbMdl.userName) + "&uMny=" + mbMdl.mmoney + "\" target=\"_blank\">以该会员名义登录</a>";
            }
            ltrSex.Text = gum.gumUser.blOption(mbMdl.sex, "sex");
            ltrRealName.Text = mbMdl.realName;
            ltrPhone.Text = mbMdl.telephone;
            ltrCelphone.Text = mbMdl.celphone;
            strQQ = mbMdl.QQ;
            ltrEmail.Text = mbMdl.email;
            ltrCity.Text = PelnolorBll.cityBll.getInfo(mbMdl.city);
            ltrAddCode.Text = mbMdl.nowAddress;
            ltrIntroduce.Text = mbMdl.produce;
            ltrBornDate.Text = mbMdl.bornDate.ToShortDateString();
            ltrDenji.Text = gum.gumUser.getXin(mbMdl.jifeng.ToString()) + " 积分：" + mbMdl.jifeng;
            if (mbMdl.msn.Contains("http://"))
            {
                ltrRckAndShop.Text = "<a href=\"" + Server.HtmlEncode(mbMdl.msn) + "\" target=\"_blank\">" + mbMdl.msn + "</a>";
            }
            else
            {
                ltrRckAndShop.Text = "<a href=\"http://" + Server.HtmlEncode(mbMdl.msn) + "\" target=\"_blank\">" + mbMdl.msn + "</a>";
            }
            ltrShopTitle.Text = mbMdl.shopName;
            ltrInSchoolDate.Text = mbMdl.shopKeywords;
            ltrJobInfo.Text = mbMdl.shopDiscription;
            // Shows the lock state followed by the link for the opposite action from getLockState.
            ltrState.Text = gum.gumUser.blOption(mbMdl.ifLock, "iflock") + " &nbsp;操作：" + getLockState(mbMdl.ifLock.ToString(), id.ToString());
            ltrCainen.Text = Server.HtmlEncode(mbMdl.strShopGgao);
            ltrSchool.Text = mbMdl.cmyShortName;

            #region 强制性登录
            // Runs when the page was opened through the sign-in link. It writes the member's id,
            // encoded name, balance and a logged-in flag into cookies, then alerts and sends the
            // browser to /user/. The id text is never empty here, so the check turns on the name
            // and balance.
            if (Request["action"] == "login" && lewgum.Cookie.GetCookie("MManager") != "admin")
            {
                string id2 = id.ToString();
                string uname = mbMdl.userName;
                string uMny = Convert.ToString(mbMdl.mmoney);
                if (!string.IsNullOrEmpty(id2) && !string.IsNullOrEmpty(uname) && !string.IsNullOrEmpty(uMny))
                {
                    lewgum.Cookie.SaveCookie("usid", id2);
                    lewgum.Cookie.SaveCookie("loginName", Server.UrlEncode(uname));
                    lewgum.Cookie.SaveCookie("userMny", uMny);
                    lewgum.Cookie.SaveCookie("UFlag", "true");
                    JScript.Alertto("登录成功！", "/user/");
                }
            }
            #endregion
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            int id = 0;
            try
            {
                id = int.Parse(Request["id"]);
            }
            catch
            {
                JScript.AlertBack("操作有误！");
                Response.End();
            }
            // The third argument picks what modify updates, and the result is read as a count;
            // above zero means success.
            if (mbBll.modify(mbMdl, id, "IddRenzhen") > 0)
            {
                JScript.Alert("操作成功！");
            }
            else
            {
                JScript.Alert("抱歉，操作失败！");
            }
            // Refills the display after the change, because Page_Load skips getInfo on postbacks.
            getInfo();
        }
        protected void Button2_Click(object sender, EventArgs e)
        {
            int id = 0;
            try
            {
                id = int.Parse(Request["id"]);
            }
            catch
            {
                JScript.AlertBack("操作有误！");
                Response.End();
            }
            if (mbBll.modify(mbMdl, id, "alipayRzPay") > 0)
            {
                JScript.Alert("操作成功！");
            }
            else
            {
                JScript.Alert("抱歉，操作失败！");
            }
            getInfo();
        }
        /// <summary>
        /// iflock must be the text of a bool, True or False. The link carries the value to set,
        /// which is the opposite of the current one; for example, a locked account gets key=False.
        /// </summary>
        protected string getLockState(string iflock, string id)
        {
            string str = "";
            if (bool.Parse(iflock))
            {
                str = "<a href=\"?id=" + id + "&key=False&lock=yes\" onclick=\"return confirm('温馨提示：目前该帐号处于锁定状态，您确认要解除此帐户的锁定吗？')\"><font color=\"red\">我要将它解锁</font></a>";
            }
            else
            {
                str = "<a href=\"?id=" + id + "&key=True&lock=yes\" onclick=\"return confirm('温馨提示：目前该帐号处于正常状态，您确认要锁定此帐户吗？')\"><font color=\"green\">我要将它锁定</font></a>";
            }
            return str;
        }
        public void getIfLock()
        {
            // This local model hides the field, so only id and ifLock are set before modify is
            // called with the iflock selector.
            BririRia.memberMdl mbMdl = new BririRia.memberMdl();
            if (Request["lock"] == "yes")
            {
                //防止恶意操作，修改帐户信息和管理员信息 
                if (lewgum.Cookie.GetCookie("MManager") == "admin")
                {
                    JScript.AlertBack("抱歉，测试帐号不可以修改");
                    Response.End();
                }
                else
                {
                    string id = Request["id"];
                    // An empty id or key only shows an alert and skips the change; it does not end
                    // the request.
                    if (string.IsNullOrEmpty(id))
                    {
                        JScript.AlertBack("抱歉，操作有误！");
                    }
                    else
                    {
                        string inflock = Request["key"];
                        if (string.IsNullOrEmpty(inflock))
                        {
                            JScript.AlertBack("抱歉，操作有误！");
                        }
                        else
                        {
                            try
                            {
                                mbMdl.id = int.Parse(id);
                            }
                            catch
                            {
                                JScript.AlertBack("抱歉，操作有误！"); Response.End();
                            }
                            try
                            {
                                // bool.Parse accepts True or False in any letter case; anything
                                // else ends the request.
                                mbMdl.ifLock = bool.Parse(inflock);
                            }
                            catch
                            {
                                JScript.AlertBack("抱歉，操作有误！"); Response.End();
                            }
                            mbBll.modify(mbMdl, mbMdl.id, "iflock");
                            // Reloads the display so the shown state matches the change.
                            getInfo();
                        }
                    }
                }
            }
        }
    }
}
