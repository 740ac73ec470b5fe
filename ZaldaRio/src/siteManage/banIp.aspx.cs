/*
 * Lets a logged-in manager list, add, edit and delete banned IP entries in a GridView backed by
 * banIpBll. Every handler that changes data refreshes through GetData. GetData rebinds the grid
 * and checks for action=add in the query string to decide whether the add panel shows. When the
 * MManager cookie equals "admin", writes are refused with an alert and the response is ended.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using PelnolorBll;
using BririRia;
using lewgum;
using gum;

namespace ZaldaRio.siteManage
{
    public partial class banIp : System.Web.UI.Page
    {
        private banIpBll biBll = new banIpBll();
        private banIpMdl biMdl = new banIpMdl();
        private DataTable dt = new DataTable();
        private CommonClass cc = new CommonClass();

        protected void Page_Load(object sender, EventArgs e)
        {
            // The login check runs on every request, postbacks included, before any handler.
            CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {

                GetData();
            }
        }

        #region 数据展示
        public void GetData()
        {       
            pnlAdd.Visible = false;

            dt = biBll.getList();
            // With zero rows the grid is not rebound and the no-data message is shown instead.
            if (dt.Rows.Count > 0)
            {
                gvMenuAdmin.DataSource = dt.DefaultView;
                gvMenuAdmin.DataBind();
            }
            else
            {
                ltrNodata.Text = "<div align=\"center\">暂无相关数据！</div>";
            }

            // The add panel is hidden first and shown again here on each call, so it stays open on
            // postbacks as long as the posted URL still carries action=add.
            string action = Request["action"];
            if (action == "add")
            {
                pnlAdd.Visible = true;
            }
        }
        #endregion

        #region 数据操作
        #region 修改
        //功能：修改前转入修改模式
        protected void gvMenuAdmin_RowEditing(object sender, GridViewEditEventArgs e)
        {
            ltrMsg.Text = "";
            // A GridView renders the edit row only after rebinding with the new EditIndex, hence
            // the GetData call.
            gvMenuAdmin.EditIndex = e.NewEditIndex;
            GetData();
        }
        #endregion

        #region 删除
        protected void gvMenuAdmin_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            // The id is read from the first cell's rendered text. cc.isNumber's result goes
            // through int.Parse, which throws if it is not an integer.
            int id = int.Parse(cc.isNumber(gvMenuAdmin.Rows[e.RowIndex].Cells[0].Text.ToString(), "ID"));
            if (lewgum.Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                // Response.End stops the request here, so the GetData call at the end of this
                // handler runs only on the allowed branch.
                Response.End();
            }
            else
            {
                int intFlag = biBll.delete(id);
                if (intFlag > 0)
                {
                    JScript.Alert("删除成功！");
                }
                else
                {
                    JScript.Alert("抱歉，删除失败！");
                }
                gvMenuAdmin.EditIndex = -1;
            }

            GetData();
        }
        #endregion

        #region 修改成功
        protected void gvMenuAdmin_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            biMdl.id = int.Parse(cc.isNumber(gvMenuAdmin.Rows[e.RowIndex].Cells[0].Text, "id"));
            // In edit mode, the second cell's first control is the TextBox holding the edited IP.
            biMdl.banip = ((TextBox)(gvMenuAdmin.Rows[e.RowIndex].Cells[1].Controls[0])).Text.ToString();

            if (lewgum.Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            else
            {
                int intFlag = biBll.modify(biMdl, biMdl.id);
                if (intFlag > 0)
                {
                    ltrMsg.Text = "<font color=\"red\">恭喜，修改成功！</font>";
                }
                else
                {
                    ltrMsg.Text = "<font color=\"red\">抱歉，修改失败！</font>";
                }
            }
            // Leaving edit mode and rebinding happen even when the update fails.
            gvMenuAdmin.EditIndex = -1;

            GetData();
        }
        #endregion

        #region 修改取消
        //功能：取消修改
        protected void gvMenuAdmin_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            gvMenuAdmin.EditIndex = -1;

            GetData();
        }
        #endregion

        #region 增加
        //功能：增加IP
        protected void Button1_Click(object sender, EventArgs e)
        {
            biMdl.banip = tbAdd.Text;

            if (lewgum.Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            else
            {
                // Only an exact empty string is rejected; whitespace-only input is passed on to
                // insert.
                if (biMdl.banip != "")
                {
                    int intFlag = biBll.insert(biMdl);
                    if (intFlag > 0)
                    {
                        ltrMsg.Text = "<font color=\"red\">恭喜，添加成功！</font>";
                    }
                    else
                    {
                        ltrMsg.Text = "<font color=\"red\">抱歉，添加失败！</font>";
                    }
                    tbAdd.Text = "";
                    GetData();
                }
                else
                {
                    ltrIP.Text = "<font color=\"red\">IP不能为空！</font>";
                }
            }
        }
        #endregion

        #endregion
    }
}
