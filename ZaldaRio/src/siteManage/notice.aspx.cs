/*
 * Edits the single site notice. First load checks manager login, loads the text and the scroll
 * flag into tbNote and the radio buttons, then alerts unless the "MManager" cookie is "lewgum" or
 * "master". Button1 checks login again, refuses "admin" and every other role except those two,
 * saves through nbl.modify and reports the result in showMsg.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ZaldaRio.siteManage
{
    public class notice : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected Literal showMsg;
        protected TextBox tbNote;
        protected RequiredFieldValidator RequiredFieldValidator1;
        protected RadioButton rbYes;
        protected RadioButton rbNo;
        protected Button Button1;

        PelnolorBll.noticeBll nbl = new PelnolorBll.noticeBll();
        BririRia.noticeMdl nMdl = new BririRia.noticeMdl();
        CommonClass cc = new CommonClass();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                // Here the login check runs only on first load; the click handler repeats it for
                // postbacks.
                gum.CheckLogin.CheckManagerLogin();
                getInfo();
                if (lewgum.Cookie.GetCookie("MManager") == "lewgum" || lewgum.Cookie.GetCookie("MManager") == "master")
                {

                }
                else
                {
                    // No Response.End follows here, unlike the role checks in the click handler.
                    JScript.AlertBack("非法访问！");
                }
            }
        }

        /// <summary>
        /// 取得公告信息
        /// </summary>
        protected void getInfo()
        {
            // A null result leaves the text box empty and both radio buttons unchecked.
            nMdl = nbl.getInfo();
            if (nMdl != null)
            {
                tbNote.Text = nMdl.txt;
                if (nMdl.scroll)
                    rbYes.Checked = true;
                else
                    rbNo.Checked = true;
            }
        }

        /// <summary>
        /// 修改公告信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Button1_Click(object sender, EventArgs e)
        {
            gum.CheckLogin.CheckManagerLogin();
            // On postback nMdl is a fresh instance from the field initializer, because getInfo
            // runs only on first load. Only txt and scroll are set before modify.
            nMdl.txt = cc.FunStrText(tbNote.Text);
            if (lewgum.Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            else
            {
                if (lewgum.Cookie.GetCookie("MManager") != "lewgum" && lewgum.Cookie.GetCookie("MManager") != "master")
                {
                    JScript.AlertBack("非法访问！");
                    Response.End();
                }
                // rbNo is not read: anything other than rbYes saves scroll as false.
                if (rbYes.Checked)
                    nMdl.scroll = true;
                else
                    nMdl.scroll = false;
                if (nbl.modify(nMdl) > 0)
                {
                    this.showMsg.Text = "<span class=\"red\">（恭喜，更新成功！）</span>";
                }
                else
                {
                    this.showMsg.Text = "<span class=\"red\">（抱歉，更新失败！）</span>";
                }
            }

        }
    }
}
