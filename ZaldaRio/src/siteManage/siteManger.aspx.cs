/*
 * Admin page for manager accounts. It lists them in a GridView, edits the password, active flag
 * and city inline, and adds new accounts through a form panel. Page_Load requires a manager login
 * and calls getData on the first request. getData is also the rebind step after every edit, cancel
 * and add, so the add panel and the admin check are applied again each time. Grid edits rely on
 * fixed cell positions: the id in cell 0, the new password in cell 2, the active checkbox in cell
 * 3 and the city controls in cell 4.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ZaldaRio.siteManage
{
    public class siteManger : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected Literal ltrAddTxt;
        protected Literal ltrmsg;
        protected Panel plAdd;
        protected Literal ltrAddMsg;
        protected TextBox userNm;
        protected Literal ltrManager;
        protected TextBox pwd;
        protected Literal ltrPwd;
        protected TextBox pwd2;
        protected Literal ltrPwd2;
        protected DropDownList ddlCity;
        protected Button Button1;
        protected Literal showmsg;
        protected GridView gdvManager;

        PelnolorBll.webMasterBll wmbll = new PelnolorBll.webMasterBll();
        BririRia.WebMasterMdl wmMdl = new BririRia.WebMasterMdl();
        CommonClass cc = new CommonClass();
        PelnolorBll.CitySiteBll csbl = new PelnolorBll.CitySiteBll();
        DataTable dt = null;
        protected void Page_Load(object sender, EventArgs e)
        {
            gum.CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                getData();
            }
        }
        public void getData()
        {
            plAdd.Visible = false;
            // The list is requested for the manager named in the MManager cookie.
            dt = wmbll.getList(lewgum.Cookie.GetCookie("MManager"));
            gdvManager.DataSource = dt.DefaultView;
            gdvManager.DataBind();

            string action = Request["action"];
            // For the account named admin, the alert is written and Response.End stops the request
            // before the add link and panel are prepared.
            if (lewgum.Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            else
            {
                ltrAddTxt.Text = "【<a href=\"?action=add\">添加管理员</a>】";

                // The add panel and its city list appear only when the query string carries
                // action=add.
                if (action == "add")
                {
                    plAdd.Visible = true;
                    ddlCity.DataSource = csbl.getCityList("onlyShow").DefaultView;
                    ddlCity.DataTextField = "c_CityName";
                    ddlCity.DataValueField = "c_id";
                    ddlCity.DataBind();
                }
            }
        }
        protected void gdvManager_RowEditing(object sender, GridViewEditEventArgs e)
        {
            ltrmsg.Text = "";
            gdvManager.EditIndex = e.NewEditIndex;
            // getData must run after EditIndex is set so that the row rebinds in edit mode; the
            // edit-row controls found below exist only after that rebind.
            getData();

            HiddenField hfdCityid = (HiddenField)gdvManager.Rows[e.NewEditIndex].Cells[4].FindControl("hfdCityid");
            DropDownList ddlCityModify = (DropDownList)gdvManager.Rows[e.NewEditIndex].Cells[4].FindControl("ddlCityModify");
            ddlCityModify.DataSource = csbl.getCityList("onlyShow").DefaultView;
            ddlCityModify.DataTextField = "c_CityName";
            ddlCityModify.DataValueField = "c_id";
            // Preselects the city stored in the row's hidden field; the value is set before
            // DataBind and takes effect once the items are bound.
            ddlCityModify.SelectedValue = hfdCityid.Value;
            ddlCityModify.DataBind();

            // Only the lewgum and master accounts may change a manager's city; for everyone else
            // the list is shown disabled.
            if (lewgum.Cookie.GetCookie("MManager") != "lewgum" && lewgum.Cookie.GetCookie("MManager") != "master")
            {
                ddlCityModify.Enabled = false;
            }
        }
        protected void gdvManager_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            if (lewgum.Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不允许密码修改。");
                Response.End();
            }
            else
            {
                wmMdl.id = int.Parse(gdvManager.Rows[e.RowIndex].Cells[0].Text);
                string newPwd = ((TextBox)gdvManager.Rows[e.RowIndex].Cells[2].FindControl("newPwd")).Text;

                // The stored password is read first so that an empty new-password box keeps it
                // unchanged instead of writing an empty value.
                string oldPwd = wmbll.getInfo(wmMdl.id).pwd;
                CheckBox workingNm = (CheckBox)gdvManager.Rows[e.RowIndex].Cells[3].Controls[0];

                DropDownList ddlCityModify = (DropDownList)gdvManager.Rows[e.RowIndex].Cells[4].FindControl("ddlCityModify");
                wmMdl.cityid = int.Parse(ddlCityModify.SelectedValue);
                if (workingNm.Checked)
                {
                    wmMdl.working = true;
                }
                else
                {
                    wmMdl.working = false;
                }
                if (string.IsNullOrEmpty(newPwd))
                {
                    wmMdl.pwd = oldPwd;
                }
                else
                {
                    // A new password is stored as the MD5 from cc.toMD5, the same form used when a
                    // manager is added.
                    wmMdl.pwd = cc.toMD5(newPwd);
                }
                int modifyNum = wmbll.modify(wmMdl, wmMdl.id);
                if (modifyNum > 0)
                {
                    ltrmsg.Text = "<span class=\"red\">恭喜，修改成功！</span>";
                    // On success the grid leaves edit mode and rebinds; on failure EditIndex is
                    // kept, so the row stays open for another try.
                    gdvManager.EditIndex = -1;
                    getData();
                }
                else
                {
                    ltrmsg.Text = "<span class=\"red\">抱歉，修改失败！</span>";
                }
            }
        }
        protected void gdvManager_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            gdvManager.EditIndex = -1;
            getData();
        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            // A FunStr result equal to "无" is treated below as an empty account name.
            wmMdl.user = cc.FunStr(userNm.Text);

            string pwdTxt = pwd.Text;
            string pwdTxt2 = pwd2.Text;

            wmMdl.cityid = int.Parse(ddlCity.SelectedValue);
            wmMdl.working = true;
            if (wmMdl.user == "无")
            {
                ltrManager.Text = "<span class=\"red\">管理员帐号不能为空！</span>";
            }
            else
            {
                ltrManager.Text = "";
            }
            // Each field check sets its own message, so every problem shows at once instead of
            // stopping at the first.
            if (string.IsNullOrEmpty(pwdTxt))
            {
                ltrPwd.Text = "<span class=\"red\">登录密码不能为空！</span>";
            }
            else
            {
                ltrPwd.Text = "";
            }
            if (string.IsNullOrEmpty(pwdTxt2))
            {
                ltrPwd2.Text = "<span class=\"red\">请再输入一次密码！</span>";
            }
            else
            {
                ltrPwd2.Text = "";
            }
            // This check runs after the empty check and overwrites ltrPwd2: pwd "a" with pwd2
            // empty shows the mismatch message, while two empty boxes compare equal and clear it.
            if (pwdTxt != pwdTxt2)
            {
                ltrPwd2.Text = "<span class=\"red\">两次密码输入不一致！</span>";
            }
            else
            {
                ltrPwd2.Text = "";
            }
            // The insert runs only when all three conditions hold, repeating the checks above; new
            // accounts always start active with the chosen city.
            if (wmMdl.user != "无" && !string.IsNullOrEmpty(pwdTxt) && pwdTxt == pwdTxt2)
            {
                wmMdl.pwd = cc.toMD5(pwdTxt);
                int num = wmbll.insert(wmMdl);
                if (num > 0)
                {
                    ltrAddMsg.Text = "<span class=\"red\">恭喜，添加成功！</span>";
                    getData();
                }
                else
                {
                    ltrAddMsg.Text = "<span class=\"red\">抱歉，添加失败！</span>";
                }
            }
        }
    }
}
