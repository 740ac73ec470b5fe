/*
 * Manages a table of payment interface records: it lists them in an editable grid, saves inline
 * row edits, and inserts new records from an add panel. getData is the single rebind point, and
 * every edit, cancel, update or insert calls it afterwards so the grid matches storage. The
 * "MManager" cookie gates behaviour. The value "lewgum" unlocks the add link and panel, "lewgum"
 * or "master" reveals text passed through getInfo, and "admin" is stopped with an alert and
 * Response.End before anything is saved.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

namespace ZaldaRio.siteManage
{
    public class payParameter : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected Literal ltrAddTxt;
        protected Literal ltrmsg;
        protected Panel plAdd;
        protected TextBox payName;
        protected Literal ltrpayName;
        protected TextBox tbpayId;
        protected Literal ltrPayid;
        protected TextBox pwd;
        protected Literal ltrPwd;
        protected TextBox pwd2;
        protected Literal ltrPwd2;
        protected TextBox tbLogo;
        protected Literal ltrLogoMsg;
        protected TextBox tbMyid;
        protected Button Button1;
        protected Literal showmsg;
        protected GridView gdvManager;

        private PelnolorBll.payParameterBll pptBll = new PelnolorBll.payParameterBll();
        private BririRia.payParameterMdl pptMdl = new BririRia.payParameterMdl();
        private CommonClass cc = new CommonClass();
        /// <summary>
        /// Filled by getData from pptBll.getList() and used only as the grid's data source.
        /// </summary>
        private DataTable dt = null;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Unlike the first-load-only pages, the login check runs on every request, postbacks
            // included.
            gum.CheckLogin.CheckManagerLogin();
            if (!this.IsPostBack)
            {
                getData();
            }
        }

        public void getData()
        {
            // The add panel is hidden by default and shown again only when the query has
            // action=add and the cookie is "lewgum".
            plAdd.Visible = false;
            dt = pptBll.getList();
            gdvManager.DataSource = dt.DefaultView;
            gdvManager.DataBind();

            string action = Request["action"];
            if (lewgum.Cookie.GetCookie("MManager") == "lewgum")
            {
                ltrAddTxt.Text = "【<a href=\"?action=add\">添加新支付接口</a>】";
                if (action == "add")
                {
                    plAdd.Visible = true;
                }
            }
        }

        protected void gdvManager_RowEditing(object sender, GridViewEditEventArgs e)
        {
            // Response.End stops the request here, so for "admin" the edit index is never changed.
            if (lewgum.Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            ltrmsg.Text = "";
            // EditIndex must be set before getData binds, because DataBind uses it to render that
            // row with its edit template.
            gdvManager.EditIndex = e.NewEditIndex;
            getData();
        }

        protected void gdvManager_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            if (lewgum.Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            // Cells are read by fixed position: 0 is the id as plain text, 2 the payId box, 3 the
            // new password, 4 the status checkbox, 5 the sort number, 6 the picture and 7 the
            // email. Reordering the grid's columns changes what each index reads. int.Parse throws
            // if cell 0 is not an integer.
            pptMdl.id = int.Parse(gdvManager.Rows[e.RowIndex].Cells[0].Text);
            pptMdl.payId = ((TextBox)gdvManager.Rows[e.RowIndex].Cells[2].FindControl("tbPyid")).Text;
            string pwdTxt = ((TextBox)gdvManager.Rows[e.RowIndex].Cells[3].FindControl("newPwd")).Text;
            // The stored password is loaded first so that a blank password box can keep it
            // unchanged.
            string oldPwd = pptBll.getInfo(pptMdl.id).payPwd;
            CheckBox chkStatus = (CheckBox)gdvManager.Rows[e.RowIndex].Cells[4].Controls[0];
            pptMdl.myid = int.Parse(cc.isNumber(((TextBox)gdvManager.Rows[e.RowIndex].Cells[5].Controls[0]).Text, "排序"));
            pptMdl.pic = cc.FunStr(((TextBox)gdvManager.Rows[e.RowIndex].Cells[6].FindControl("tbPic")).Text);
            pptMdl.strEmail = cc.FunStr(((TextBox)gdvManager.Rows[e.RowIndex].Cells[7].FindControl("tbpEml")).Text);

            if (chkStatus.Checked)
            {
                pptMdl.working = true;
            }
            else
            {
                pptMdl.working = false;
            }

            // For example, if the newPwd box is left empty, payPwd is set to the value from
            // getInfo and only the other fields change.
            if (string.IsNullOrEmpty(pwdTxt))
            {
                pptMdl.payPwd = oldPwd;
            }
            else
            {
                pptMdl.payPwd = pwdTxt;
            }
            int rows = pptBll.modify(pptMdl, pptMdl.id);
            if (rows > 0)
            {
                ltrmsg.Text = "<span class=\"red\">恭喜，修改成功！</span>";
                // Edit mode is left only on success; on failure the row stays editable with the
                // user's input.
                gdvManager.EditIndex = -1;
                getData();
            }
            else
            {
                ltrmsg.Text = "<span class=\"red\">抱歉，修改失败！</span>";
            }
        }

        protected void gdvManager_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            gdvManager.EditIndex = -1;
            getData();
        }

        /// <summary>
        /// Returns strTxt unchanged when the cookie is "lewgum" or "master"; for any other value,
        /// including a missing cookie, it returns a fixed string of asterisks.
        /// </summary>
        protected string getInfo(string strTxt)
        {
            if (lewgum.Cookie.GetCookie("MManager") == "lewgum" || lewgum.Cookie.GetCookie("MManager") == "master")
            {

            }
            else
            {
                strTxt = "***********";
            }
            return strTxt;
        }

        /// <summary>
        /// Each check sets its own message independently, so several errors can show at once. The
        /// insert happens only after the combined test below passes.
        /// </summary>
        protected void Button1_Click(object sender, EventArgs e)
        {
            pptMdl.payName = cc.FunStr(payName.Text);
            pptMdl.payId = cc.FunStr(tbpayId.Text);
            pptMdl.pic = tbLogo.Text;
            string pwd1 = pwd.Text;
            string pwd2txt = pwd2.Text;
            pptMdl.myid = int.Parse(cc.isNumber(tbMyid.Text,"排序"));
            // New interfaces always start enabled; the status can only be changed later through
            // the grid's checkbox.
            pptMdl.working = true;
            // The name counts as missing only when the cc.FunStr result equals the literal "无".
            if (pptMdl.payName == "无")
            {
                ltrpayName.Text = "<span class=\"red\">接口名称不能为空！</span>";
            }
            else
            {
                ltrpayName.Text = "";
            }
            if (string.IsNullOrEmpty(pwd1))
            {
                ltrPwd.Text = "<span class=\"red\">商户密钥不能为空！</span>";
            }
            else
            {
                ltrPwd.Text = "";
            }
            if (string.IsNullOrEmpty(pwd2txt))
            {
                ltrPwd2.Text = "<span class=\"red\">请再输入一次密钥！</span>";
            }
            else
            {
                ltrPwd2.Text = "";
            }
            // This check runs after the empty check and writes to the same literal. If both boxes
            // are empty, they are equal, so the "enter again" message set above is cleared again
            // here.
            if (pwd1 != pwd2txt)
            {
                ltrPwd2.Text = "<span class=\"red\">两次密钥输入不一致！</span>";
            }
            else
            {
                ltrPwd2.Text = "";
            }
            if (lewgum.Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            else
            {
                // The three conditions are tested again here, not taken from the message literals,
                // so an insert needs a name other than "无", a non-empty key and matching entries.
                if (pptMdl.payName != "无" && !string.IsNullOrEmpty(pwd1) && pwd1 == pwd2txt)
                {
                    pptMdl.payPwd = pwd1;
                    int rows = pptBll.insert(pptMdl);
                    if (rows > 0)
                    {
                        ltrmsg.Text = "<span class=\"red\">恭喜，添加成功！</span>";
                        getData();
                    }
                    else
                    {
                        ltrmsg.Text = "<span class=\"red\">抱歉，添加失败！</span>";
                    }
                }
            }
        }
    }
}
