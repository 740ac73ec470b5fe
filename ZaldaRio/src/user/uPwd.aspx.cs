/*
 * Member page for changing the password. The entered old password is hashed with toMD5 and
 * compared with the stored hash for the user in the usid cookie. Only on a match is the new hash
 * saved, through memberBll.modify with the pwd field.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using PelnolorBll;
using BririRia;
using gum;
using ZaldaRio.Public;

namespace ZaldaRio.user
{
    public partial class uPwd : System.Web.UI.Page
    {
        configMdl cfgMdl = new configMdl();
        GumCitySite2 gc2 = new GumCitySite2();
        memberBll mbBll = new memberBll();
        memberMdl mbMdl = new memberMdl();
        CommonClass cc = new CommonClass();
        protected string strWebTitle;
        protected string strSiteName;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                CheckLogin.CheckUserLogin();
                getInfo();
            }
        }
        /// <summary>
        /// 获取资料
        /// </summary>
        public void getInfo()
        {
            // The title and site name are plain fields that aren't kept across postbacks, so the
            // click handler calls this again to fill them.
            cfgMdl = gc2.getInfo();
            strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;
            strSiteName = cfgMdl.WebName;
        }
        protected void btnOk_Click(object sender, EventArgs e)
        {
            // The usid cookie must hold an integer, or int.Parse throws.
            int usid = int.Parse(gumUser.getCookie("usid"));

            string strOldPwd = cc.toMD5(tbOldPwd.Text);
            mbMdl.pwd = cc.toMD5(tbNewPwd.Text);

            // Hashes are compared, not plain text; a mismatch shows a warning and saves nothing.
            if (strOldPwd != mbBll.getInfo(usid).pwd)
            {
                getInfo();
                ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，旧密码不正确，密码修改失败！", "消息提示框", "back", "warning"));
            }
            else
            {
                // Only the pwd value is set on mbMdl, and pwd is passed as the field name for the
                // update.
                int result = mbBll.modify(mbMdl, usid, "pwd");
                if (result > 0)
                {
                    getInfo();
                    ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("恭喜，修改成功！", "消息提示框", "", "alert"));
                }
                else
                {
                    ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，密码修改失败！", "消息提示框", "back", "warning"));
                }
            }
        }

    }
}
