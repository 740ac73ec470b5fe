/*
 * Lets a logged-in manager view and edit the member agreement. The text comes from
 * otherBll.getInfo on first load and is saved through otherBll.update under the "memberAgreement"
 * key. The "admin" test account is refused with an alert.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ZaldaRio.siteManage
{
    public class memberAgreement : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected Literal showMsg;
        protected TextBox source;
        protected Button Button1;

        PelnolorBll.otherBll obl = new PelnolorBll.otherBll();
        CommonClass cc = new CommonClass();
        protected void Page_Load(object sender, EventArgs e)
        {
            gum.CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                getInfo();
            }
        }
        protected void getInfo()
        {
            source.Text = obl.getInfo().memberAgreement;
        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            if (lewgum.Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            else
            {

            // The text goes through FunStrText before saving, and any update count above zero
            // counts as success.
            string strSource = cc.FunStrText(source.Text);
            if (obl.update(strSource, "memberAgreement") > 0)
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
