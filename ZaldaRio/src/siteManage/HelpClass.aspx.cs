/*
 * Admin page for help categories. On first load it binds the category list from hicBll.getList()
 * and builds the option links. When the query has action=add it shows the add form in place of the
 * grid. Button2 adds a category, and the grid's delete, edit, update and cancel events change rows
 * and then rebind through GetNewsClassData. The add, delete and update handlers refuse to write
 * when the "MManager" cookie is "admin". The add and update handlers fill the shared hicMdl field
 * just before each insert or modify call.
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
    public class HelpClass : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected Literal showMsg;
        protected Literal ltrNewsClassAdmin;
        protected Panel pnAdd;
        protected TextBox tbName;
        protected Literal ltrName;
        protected TextBox tbMyid;
        protected Literal ltrMyid;
        protected Button Button2;
        protected GridView gvNewsClassList;

        CommonClass cc = new CommonClass();
        BririRia.HelpInfoClassMdl hicMdl = new BririRia.HelpInfoClassMdl();
        PelnolorBll.helpInfoClassBll hicBll = new PelnolorBll.helpInfoClassBll();
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every request, postbacks included, so the login check comes before any
            // button or grid event handler.
            gum.CheckLogin.CheckManagerLogin();
            // Binding only on first load lets postback events work on the rows and edit state
            // already held in view state, not on a freshly rebound grid.
            if (!Page.IsPostBack)
            {
                pgLoad();
                GetNewsClassData();
                ifadd();
            }
        }
        /// <summary>
        /// 显示层
        /// </summary>
        public void pgLoad()
        {
            // The add panel starts hidden. ifadd may show it afterwards, so pgLoad must run before
            // ifadd.
            pnAdd.Visible = false;
            this.ltrNewsClassAdmin.Text = "<tr><td class=\"td2\"><b>操作选项</b></td><td class=\"td2\"><a href=\"HelpClass.aspx\">分类管理</a> | ";
            // Only the "lewgum" and "master" cookie values get the add-category link. The other
            // two links appear for everyone.
            if (lewgum.Cookie.GetCookie("MManager") == "lewgum" || lewgum.Cookie.GetCookie("MManager") == "master")
            {
                ltrNewsClassAdmin.Text += "<a href=\"HelpClass.aspx?action=add\">添加分类</a> | ";
            }
            ltrNewsClassAdmin.Text += " <a href=\"helpAdd.aspx\">添加信息</a></td></tr>";
        }
        /// <summary>
        /// 是否添加
        /// </summary>
        public void ifadd()
        {
            // For example, HelpClass.aspx?action=add hides the grid and shows the add form.
            if (Request["action"] == "add")
            {
                pnAdd.Visible = true;
                this.gvNewsClassList.Visible = false;
            }
        }
        /// <summary>
        /// 获取 HelpClass 字段数据
        /// </summary>
        public void GetNewsClassData()
        {
            this.gvNewsClassList.DataSource = hicBll.getList().DefaultView;
            gvNewsClassList.DataBind();
        }
        /// <summary>
        /// 添加新 HelpClass 数据  HelpClass.aspx?action=add  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Button2_Click(object sender, EventArgs e)
        {
            // The "admin" account gets an alert, and Response.End stops the request before
            // anything is written.
            if (lewgum.Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            else {
                // ifWrite only sets the warning text and does not stop the insert. The insert is
                // skipped only when FunStr's result equals "无".
                ifWrite();
                hicMdl.HelpClass = cc.FunStr(tbName.Text.ToString());
                // int.Parse throws if cc.isNumber returns anything other than an integer string.
                hicMdl.myid = int.Parse(cc.isNumber(tbMyid.Text, "排序"));
                if (hicMdl.HelpClass != "无")
                {
                    int result = hicBll.insert(hicMdl);
                    if (result > 0)
                    {
                        Response.Write(cc.MessageBox("恭喜，添加成功！", "HelpClass.aspx"));
                    }
                    else
                    {
                        JScript.AlertBack("抱歉，添加失败！");
                    }
                }
            }
         

        }
        /// <summary>
        /// 显示误差
        /// </summary>
        public void ifWrite()
        {
            if (tbName.Text.ToString() == "")
            {
                ltrName.Text = "<font color=\"Red\">栏目名称不能为空！</font>";
            }
            else
            {
                ltrName.Text = "";
            }
        }
        /// <summary>
        /// 删除 HelpClass 数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void gvNewsClassList_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            // The category id is read from the text of the row's first cell, so column 0 must show
            // the id or int.Parse below throws.
            string classid = gvNewsClassList.Rows[e.RowIndex].Cells[0].Text.ToString();
            if (lewgum.Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            else {
                int result = hicBll.delete(int.Parse(classid));
                if (result > 0)
                {
                    JScript.Alert("删除成功！");
                    // Resetting EditIndex to -1 leaves any row that is in edit mode before the
                    // grid is rebound.
                    gvNewsClassList.EditIndex = -1;
                    GetNewsClassData();
                }
                else
                {
                    JScript.AlertBack("抱歉，删除失败！");
                }
            }
          
        }

        protected void gvNewsClassList_RowEditing(object sender, GridViewEditEventArgs e)
        {
            this.showMsg.Text = "";
            // Rebinding with the new EditIndex is what renders the row's edit controls that
            // RowUpdating later reads.
            gvNewsClassList.EditIndex = e.NewEditIndex;
            GetNewsClassData();
        }
        /// <summary>
        /// 修改信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void gvNewsClassList_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            string classid = gvNewsClassList.Rows[e.RowIndex].Cells[0].Text.ToString();
            // The name comes from the template TextBox "TextBox1" in cell 1, and the sort value
            // from the first control of cell 2. Reordering the grid's columns breaks these casts.
            hicMdl.HelpClass = ((TextBox)gvNewsClassList.Rows[e.RowIndex].Cells[1].FindControl("TextBox1")).Text.ToString();
            hicMdl.myid = int.Parse(cc.isNumber(((TextBox)(gvNewsClassList.Rows[e.RowIndex].Cells[2].Controls[0])).Text, "排序"));
            // Unlike the add path, the name here is not passed through FunStr, and an empty name
            // is rejected outright.
            if (string.IsNullOrEmpty(hicMdl.HelpClass))
            {
                JScript.AlertBack("分类不能为空！");
            }
            else {
                if (lewgum.Cookie.GetCookie("MManager") == "admin")
                {
                    JScript.AlertBack("抱歉，测试帐号不可以修改");
                    Response.End();
                }
                else {
                    int result = hicBll.modifyAds(hicMdl, int.Parse(classid));
                    if (result > 0)
                    {
                        // The result goes to showMsg, not an alert. On failure the row stays in
                        // edit mode so the user can retry.
                        this.showMsg.Text = "<span class=\"red\">（恭喜，修改成功！）</span>";
                        gvNewsClassList.EditIndex = -1;
                        GetNewsClassData();
                    }
                    else
                    {
                        this.showMsg.Text = "<span class=\"red\">（抱歉，修改失败！）</span>";
                    }
                }
            }
        }

        protected void gvNewsClassList_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            gvNewsClassList.EditIndex = -1;
            GetNewsClassData();
        }
    }
}
