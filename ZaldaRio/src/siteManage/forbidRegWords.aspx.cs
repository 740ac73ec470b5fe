/*
 * Admin page for editing the stored forbidden registration words. The first load fills the text
 * box from otherBll. The button saves the FunStr-processed text under the "forbidRegWords" key
 * unless the manager cookie marks the test account.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using PelnolorBll;

namespace ZaldaRio.siteManage
{
    /// <summary>
    /// 其他全局信息设置
    /// </summary>
    public partial class forbidRegWords : System.Web.UI.Page
    {
        otherBll obl = new otherBll();
        CommonClass cc = new CommonClass();
        protected void Page_Load(object sender, EventArgs e)
        {
            // This check runs on every request, postbacks included, before the form is filled or
            // saved.
            gum.CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                // Filling the box only on the first load keeps a postback from replacing the
                // edited text before the click handler reads it.
                getInfo();
            }
        }
        /// <summary>
        /// 获取信息并显示
        /// </summary>
        protected void getInfo()
        {
            tbForbitWords.Text = obl.getInfo().forbitWords;
        }
        
        protected void Button1_Click(object sender, EventArgs e)
        {
            string forbitWords = cc.FunStr(tbForbitWords.Text);
            
            if (lewgum.Cookie.GetCookie("MManager") == "admin")//如果是测试帐号
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改"); Response.End();
            }
            else
            {
                // A result above zero is reported as success, and anything else as failure.
                int res= obl.update(forbitWords,"forbidRegWords");
                if (res > 0)
                {
                    showMsg.Text = "<span class=\"red\">（恭喜，更新成功！）</span>";
                }
                else
                {
                    showMsg.Text = "<span class=\"red\">（抱歉，更新失败！）</span>";
                }
            }
        }
    }
}
