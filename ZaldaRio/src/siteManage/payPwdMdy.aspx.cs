/*
 * Admin form that changes a manager's pay password. The target id and name arrive in the query on
 * the first load, and the id is kept in the hidden field for the postback. Button1_Click checks
 * the three inputs and shows a message beside each empty or mismatched field. It then hashes the
 * new password with toMD5 and calls modify with the old value, the new hash and the id, reporting
 * the result in showMsg. The managers named lewgum or master skip the old-password entry, and the
 * admin test account is refused.
 */
using System;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ZaldaRio.siteManage
{
    public partial class payPwdMdy : System.Web.UI.Page
    {
        PelnolorBll.webMasterBll wmbBll = new PelnolorBll.webMasterBll();
        BririRia.WebMasterMdl wmMdl = new BririRia.WebMasterMdl();
        CommonClass cc = new CommonClass();

        protected void Page_Load(object sender, EventArgs e)
        {
            gum.CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                // The name comes straight from the query, so it is HTML-encoded before display.
                ltrManager.Text = HttpUtility.HtmlEncode(Request["manager"]);
                // Storing the id in the hidden field lets Button1_Click read it on postback.
                hfdId.Value = Request["id"];
            }
        }

        #region 修改密码
        protected void Button1_Click(object sender, EventArgs e)
        {
            string oldpwd = tbOldPwd.Text; //旧密码
            string pwd = tbNewPwd.Text; //新密码
            string pwd2 = tbNewPwd2.Text; //重输密码
            string user = lewgum.Cookie.GetCookie("MManager");

            if (user == "lewgum" || user == "master")
            {//系统管理员不需要输入旧密码
                // For these two managers, oldpwd becomes the account name itself and is passed to
                // modify without hashing.
                oldpwd = user;
            }
            else
            {
                if (string.IsNullOrEmpty(oldpwd))
                {
                    // An empty old password leaves oldpwd empty, so the emptiness check further
                    // down skips the update.
                    ltrOldPwd.Text = "<span class=\"red\">（旧密码不能为空！）</span>";
                }
                else
                {
                    oldpwd = cc.toMD5(oldpwd);
                }
            }

            if (string.IsNullOrEmpty(pwd))
            {
                ltrNewpwd.Text = "<span class=\"red\">（新密码不能为空！）</span>";
            }
            else
            {
                ltrNewpwd.Text = "";
            }
            if (string.IsNullOrEmpty(pwd2))
            {
                ltrNewPwd2.Text = "<span class=\"red\">（请重新输入密码！）</span>";
            }
            else
            {
                ltrNewPwd2.Text = "";
            }
            // Two empty fields compare equal, so this branch can be passed with no new password;
            // the emptiness check below then skips the save.
            if (pwd != pwd2)
            {
                ltrNewPwd2.Text = "<span class=\"red\">（两次密码输入不一致！）</span>";
            }
            else
            {
                //防止恶意操作，修改帐户信息和管理员信息 
                if (lewgum.Cookie.GetCookie("MManager") == "admin")
                {
                    JScript.AlertBack("抱歉，测试帐号不可以修改");
                    Response.End();
                }
                else
                {
                    ltrNewPwd2.Text = "";
                    if (!string.IsNullOrEmpty(oldpwd) && !string.IsNullOrEmpty(pwd))
                    {
                        wmMdl.payPwd = oldpwd;
                        pwd = cc.toMD5(pwd);
                        try
                        {
                            // A missing or non-numeric hidden id ends the request.
                            wmMdl.id = int.Parse(hfdId.Value);
                        }
                        catch
                        {
                            JScript.AlertBack("抱歉，未获取到ID。");
                            Response.End();
                        }
                        // modify receives the old value (a hash, or the account name for the two
                        // managers above), the new hash and the id; a result above zero is taken
                        // as success.
                        int nRet = wmbBll.modify(wmMdl.payPwd, pwd, wmMdl.id);
                        if (nRet > 0)
                        {
                            showMsg.Text = "<span class=\"red\">（恭喜，修改成功！）</span>";
                        }
                        else
                        {
                            showMsg.Text = "<span class=\"red\">（抱歉，修改失败！）</span>";
                        }
                    }
                }
            }
        }
        #endregion
    }
}
