/*
 * Code-behind for an admin page that lists news-class entries in a GridView and adds, edits or
 * deletes them. Every handler repeats one gate: CheckUserPower and CheckRight at level 1 must both
 * return true; otherwise an alert script is written that sends the browser to main.aspx. Values
 * from the add form's text boxes or the grid's cells go into a NewsClassModel and are passed to
 * News Add, Update or Delete. On success the action is logged with UserLogAdd and the grid is
 * rebound. The grid's EditIndex holds the edit state across postbacks.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using ZaldaRio.config;

namespace ZaldaRio.siteManage
{
    public partial class NewsClass : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            #region 权限验证
            ZaldaRio.power.Identification iden = new ZaldaRio.power.Identification();
            Boolean user = iden.CheckUserPower(Profile.UserName, Profile.UserPass);
            Boolean right = iden.CheckRight(Profile.UserName, Profile.UserPass, 1);
            // This link is set before the permission check, so it is rendered whether or not the
            // user passes.
            ltrNewsClassAdmin.Text = "&nbsp;&nbsp;<a href ='add.aspx' target='main'>添加新的新闻组</a>";
            //用户名--是否存在--权限
            if (user == true && right == true)
            {
                ZaldaRio.web.News news = new ZaldaRio.web.News();
                // The grid is bound only on the first request; postbacks rely on view state, and
                // each handler rebinds itself. Rebinding here on every postback would replace the
                // edited text boxes before RowUpdating reads them.
                if (!Page.IsPostBack)
                {
                    showMsg.Text = news.gvNewsClassListBind(gvNewsClassList);
                }
            }
            else
            {
                // Response.Write only adds script to the output; the method returns and the page
                // lifecycle still runs.
                Response.Write("<script>alert('权限不足，该功能需要高级管理员的权限。');location='main.aspx'</script>");
            }
            #endregion
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            #region 权限验证
            ZaldaRio.power.Identification iden = new ZaldaRio.power.Identification();
            Boolean user = iden.CheckUserPower(Profile.UserName, Profile.UserPass);
            Boolean right = iden.CheckRight(Profile.UserName, Profile.UserPass, 1);
            //用户名--是否存在--权限
            if (user == true && right == true)
            {
                ZaldaRio.web.News news = new ZaldaRio.web.News();
                // Session["admin"] must be set; if the entry is missing, ToString throws
                // NullReferenceException before any data is written.
                Profile.UserAccount = Session["admin"].ToString().Trim();
                ZaldaRio.web.NewsClassModel model = new ZaldaRio.web.NewsClassModel();
                // Convert.ToInt32 throws FormatException on empty or non-numeric text, so no Add
                // call is made in that case.
                model.n_myid = Convert.ToInt32(tbMyid.Text.Trim());
                model.n_ClassName = tbName.Text;
                model.n_url = tbLink.Text;
                if (news.Add(model) == true)
                {
                    // Disabling the panel blocks a second submit while the script in showMsg
                    // alerts and redirects to add.aspx.
                    pnAdd.Enabled = false;
                    news.UserLogAdd(Profile.UserAccount, "后台-网站帮助", "添加帮助栏目" + tbName.Text);
                    // showMsg is a Literal, so this markup and script reach the browser unencoded
                    // and run there.
                    showMsg.Text = "数据更新成功!<a href='add.aspx' target='main'>稍等自动跳转...</a> <script>alert('数据初始化成功！');location='add.aspx'</script>";

                }
                else
                {
                    showMsg.Text = "数据更新失败!";
                }
            }
            else
            {
                Response.Write("<script>alert('权限不足，该功能需要高级管理员的权限。');location='main.aspx'</script>");
            }
            #endregion
        }

        #region 修改功能
        protected void gvNewsClassList_RowEditing(object sender, GridViewEditEventArgs e)
        {
            #region 权限验证
            ZaldaRio.power.Identification iden = new ZaldaRio.power.Identification();
            Boolean user = iden.CheckUserPower(Profile.UserName, Profile.UserPass);
            Boolean right = iden.CheckRight(Profile.UserName, Profile.UserPass, 1);
            //用户名--是否存在--权限
            if (user == true && right == true)
            {
                ZaldaRio.web.News news = new ZaldaRio.web.News();
                // Setting EditIndex does nothing visible until the grid is rebound, and rebinding
                // renders the chosen row with text boxes.
                gvNewsClassList.EditIndex = e.NewEditIndex;
                showMsg.Text = news.gvNewsClassListBind(gvNewsClassList);
            }
            else
            {
                Response.Write("<script>alert('权限不足，该功能需要高级管理员的权限。');location='main.aspx'</script>");
            }
            #endregion
        }
        #endregion

        #region 修改功能的取消功能
        protected void gvNewsClassList_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            #region 权限验证
            ZaldaRio.power.Identification iden = new ZaldaRio.power.Identification();
            Boolean user = iden.CheckUserPower(Profile.UserName, Profile.UserPass);
            Boolean right = iden.CheckRight(Profile.UserName, Profile.UserPass, 1);
            //用户名--是否存在--权限
            if (user == true && right == true)
            {
                ZaldaRio.web.News news = new ZaldaRio.web.News();
                // An EditIndex of -1 means no row is in edit mode, so the rebind shows every row
                // read-only again.
                gvNewsClassList.EditIndex = -1;
                showMsg.Text = news.gvNewsClassListBind(gvNewsClassList);
            }
            else
            {
                Response.Write("<script>alert('权限不足，该功能需要高级管理员的权限。');location='main.aspx'</script>");
            }
            #endregion
        }
        #endregion

        #region 修改功能的更新功能
        protected void gvNewsClassList_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            #region 权限验证
            ZaldaRio.power.Identification iden = new ZaldaRio.power.Identification();
            Boolean user = iden.CheckUserPower(Profile.UserName, Profile.UserPass);
            Boolean right = iden.CheckRight(Profile.UserName, Profile.UserPass, 1);
            //用户名--是否存在--权限
            if (user == true && right == true)
            {
                ZaldaRio.web.News news = new ZaldaRio.web.News();
                Profile.UserAccount = Session["admin"].ToString().Trim();
                ZaldaRio.web.NewsClassModel model = new ZaldaRio.web.NewsClassModel();
                // Grid cells are read by position: cell 0 holds the id as plain text, cell 1 has
                // its text box at Controls[1], and cells 2 and 3 at Controls[0]. If the column
                // layout changes, these casts throw InvalidCastException.
                model.n_myid = Convert.ToInt32(((TextBox)gvNewsClassList.Rows[e.RowIndex].Cells[3].Controls[0]).Text);
                model.n_ClassName = ((TextBox)gvNewsClassList.Rows[e.RowIndex].Cells[1].Controls[1]).Text;
                model.n_url = ((TextBox)gvNewsClassList.Rows[e.RowIndex].Cells[2].Controls[0]).Text;
                // The id cell stays read-only in edit mode, so its Text still holds the number; it
                // identifies the row for Update.
                model.n_id = Convert.ToInt32(gvNewsClassList.Rows[e.RowIndex].Cells[0].Text.Trim());
                if (news.Update(model) == true)
                {
                    showMsg.Text = "数据修改成功！";
                    news.UserLogAdd(Profile.UserAccount, "后台-网站帮助", "修改帮助栏目" + model.n_ClassName);
                    // EditIndex is reset before the rebind so that the saved row leaves edit mode.
                    gvNewsClassList.EditIndex = -1;
                    // The bind result overwrites the success message set just above, so the user
                    // sees only what gvNewsClassListBind returns.
                    showMsg.Text = news.gvNewsClassListBind(gvNewsClassList);
                }
                else
                {
                    showMsg.Text = "数据修改失败！";
                }
            }
            else
            {
                Response.Write("<script>alert('权限不足，该功能需要高级管理员的权限。');location='main.aspx'</script>");
            }
            #endregion
        }
        #endregion

        #region 删除
        protected void gvNewsClassList_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            #region 权限验证
            ZaldaRio.power.Identification iden = new ZaldaRio.power.Identification();
            Boolean user = iden.CheckUserPower(Profile.UserName, Profile.UserPass);
            Boolean right = iden.CheckRight(Profile.UserName, Profile.UserPass, 1);
            //用户名--是否存在--权限
            if (user == true && right == true)
            {
                ZaldaRio.web.News news = new ZaldaRio.web.News();
                Profile.UserAccount = Session["admin"].ToString().Trim();
                // The id and name are read from the row before Delete runs; the name is used only
                // in the log entry.
                int n_id = Convert.ToInt32(gvNewsClassList.Rows[e.RowIndex].Cells[0].Text.Trim());
                string n_ClassName = gvNewsClassList.Rows[e.RowIndex].Cells[1].Text.Trim();

                if (news.Delete(n_id) == true)
                {
                    showMsg.Text = "删除数据成功！";
                    news.UserLogAdd(Profile.UserAccount, "后台-网站帮助", "删除帮助栏目" + n_ClassName);
                    // EditIndex is not reset here, so a row that was in edit mode stays in that
                    // mode after the rebind.
                    showMsg.Text = news.gvNewsClassListBind(gvNewsClassList);
                }
                else
                {
                    showMsg.Text = "删除数据失败！";
                }
            }
            else
            {
                Response.Write("<script>alert('权限不足，该功能需要高级管理员的权限。');location='main.aspx'</script>");
            }
            #endregion
        }
        #endregion
    }
}
