/*
 * Admin page that builds a moneyDetailMdl for one member from a form and passes it to
 * mdBll.insert. The manager login check runs on every request. The first request copies the user
 * and id query values into the page, HTML-encoding the user for display, URL-encoding both for the
 * detail link, and storing the id in a hidden field. Button1_Click later reads that hidden field
 * and sends the record to mdBll.insert together with the password after cc.toMD5.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using PelnolorBll;
using BririRia;
using lewgum;

namespace ZaldaRio.siteManage
{
    public partial class changeMny : System.Web.UI.Page
    {
        moneyDetailBll mdBll = new moneyDetailBll();
        moneyDetailMdl mdMdl = new moneyDetailMdl();
        CommonClass cc = new CommonClass();

        protected void Page_Load(object sender, EventArgs e)
        {
            gum.CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {

                string user = Request["user"];
                string id = Request["id"];
                ltrUser.Text = HttpUtility.HtmlEncode(user);
                hfdId.Value = id;
                ltrDetail.Text = "<a href=\"userMoneyDetail.aspx?id=" + HttpUtility.UrlEncode(id ?? "") + "&user=" + HttpUtility.UrlEncode(user ?? "") + "\" style=\"text-decoration:underline\">查看明细</a>";
            }
        }
        protected void Button1_Click(object sender, EventArgs e)
        {

            // When the MManager cookie is "admin", an alert is shown and Response.End stops the
            // request, so nothing below runs.
            if (Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            else
            {
                if (rbYes.Checked)
                {
                    mdMdl.blType = true;
                }
                else
                {
                    mdMdl.blType = false;
                }
                // Unparseable input falls back to 0, which the check below rejects. For example,
                // "abc" gives 0, and "0.5" parses but is still under 1.
                try
                {
                    mdMdl.money = float.Parse(tbMny.Text);
                }
                catch
                {
                    mdMdl.money = 0;
                }

                mdMdl.addTime = DateTime.Now;
                // hfdId was filled from the query string on the first request; an empty or
                // non-numeric value shows an alert and ends the request here.
                try
                {
                    mdMdl.userId = int.Parse(hfdId.Value);
                }
                catch
                {
                    JScript.AlertBack("抱歉，未获取到会员ID，操作不能继续！");
                    Response.End();
                }
                if (mdMdl.money < 1)
                {
                    ltrMny.Text = "<span class=\"red\">金额输入有误，金额面额不能小于1！</span>";
                }
                else
                {
                    mdMdl.info = cc.FunStr(tbNote.Text);
                    string pwd = tbPwd.Text;

                    if (string.IsNullOrEmpty(pwd))
                    {
                        ltrPwd.Text = "<span class=\"red\">密码不能为空！</span>";
                    }
                    else
                    {
                        // maker takes the MManager cookie value, and insert returning more than
                        // zero is treated as success.
                        mdMdl.maker = Cookie.GetCookie("MManager");
                        pwd = cc.toMD5(pwd);
                        int _info = mdBll.insert(mdMdl, pwd);
                        if (_info > 0)
                        {
                            showMsg.Text = "<font color=\"red\">恭喜，操作成功！</font>";
                        }
                        else
                        {
                            showMsg.Text = "<font color=\"red\">抱歉，操作失败！</font>";
                        }
                    }
                }
            }
        }
    }
}
