/*
 * Manager page for news categories. Every request checks for a manager login. On first load the
 * page builds the option links, binds the grid from newsClassBll.getList, and shows the add panel
 * instead of the grid when action=add. Adding, deleting and editing are refused when the MManager
 * cookie equals "admin". Grid events change EditIndex and then rebind through GetNewsClassData.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ZaldaRio.siteManage
{
    public class NewsClass : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected Literal showMsg;
        protected Literal ltrNewsClassAdmin;
        protected Panel pnAdd;
        protected TextBox tbName;
        protected Literal ltrName;
        protected TextBox tbMyid;
        protected Literal ltrMyid;
        protected TextBox tbLink;
        protected Literal ltrLink;
        protected Button Button2;
        protected GridView gvNewsClassList;

        CommonClass cc = new CommonClass();
        BririRia.NewsClassMdl hicMdl = new BririRia.NewsClassMdl();
        PelnolorBll.newsClassBll hicBll = new PelnolorBll.newsClassBll();

        protected void Page_Load(object sender, EventArgs e)
        {
            // This runs before the IsPostBack test, so grid and button postbacks also pass the
            // manager check.
            gum.CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                pgLoad();
                GetNewsClassData();
                // ifadd must follow pgLoad, because pgLoad hides the panel and ifadd reveals it
                // only for action=add.
                ifadd();
            }
        }

        public void pgLoad()
        {
            pnAdd.Visible = false;
            ltrNewsClassAdmin.Text = "<tr><td class=\"td2\"><b>操作选项</b></td><td class=\"td2\"><a href=\"NewsClass.aspx\">分类管理</a> | ";
            ltrNewsClassAdmin.Text += "<a href=\"?action=add\">添加分类</a>";
        }
        public void ifadd()
        {
            if (Request["action"] == "add")
            {
                pnAdd.Visible = true;
                gvNewsClassList.Visible = false;
            }
        }

        public void GetNewsClassData()
        {
            // The grid binds to the DefaultView of the returned table.
            gvNewsClassList.DataSource = hicBll.getList().DefaultView;
            gvNewsClassList.DataBind();
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            if (lewgum.Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            else
            {
                // ifWrite only sets the error text next to the name box; whether the insert runs
                // depends on the "无" check below.
                ifWrite();
                hicMdl.ClassName = cc.FunStr(tbName.Text.ToString());
                // The text returned by cc.isNumber goes through Int32.Parse, which throws if it is
                // not numeric.
                hicMdl.myid = Int32.Parse(cc.isNumber(tbMyid.Text, "排序"));
                hicMdl.strUrl = tbLink.Text;
                hicMdl.ifshow = true;
                if (hicMdl.ClassName != "无")
                {
                    int iNum = hicBll.insert(hicMdl);
                    if (iNum > 0)
                    {
                        
                        Response.Write(cc.MessageBox("恭喜，添加成功！", "NewsClass.aspx"));
                    }
                    else
                    {
                        JScript.AlertBack("抱歉，添加失败！");
                    }
                }
            }
        }

        public void ifWrite()
        {
            if (tbName.Text.ToString() == "")
            {
                ltrName.Text = "<font color=\"Red\">分类名称不能为空！</font>";
            }
            else
            {
                ltrName.Text = "";
            }
        }

        protected void gvNewsClassList_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            if (lewgum.Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            else
            {
                // The id is read from the text of the first cell, so the grid's first column must
                // display the category id.
                string emID = gvNewsClassList.Rows[e.RowIndex].Cells[0].Text.ToString();
                int iNum = hicBll.delete(int.Parse(emID));
                if (iNum > 0)
                {
                    JScript.Alert("删除成功！");
                    // Resetting EditIndex and rebinding refreshes the list after the delete.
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
            showMsg.Text = "";
            if (lewgum.Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            else
            {
                // Setting EditIndex and rebinding makes the grid render editors for that row.
                gvNewsClassList.EditIndex = e.NewEditIndex;
                GetNewsClassData();
            }
        }
        protected void gvNewsClassList_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            string emID = gvNewsClassList.Rows[e.RowIndex].Cells[0].Text.ToString();
            // Cell 1 holds a template TextBox named TextBox1, while cells 2 and 3 must have a
            // TextBox as their first control; the casts throw if the columns change.
            hicMdl.ClassName = ((System.Web.UI.WebControls.TextBox)gvNewsClassList.Rows[e.RowIndex].Cells[1].FindControl("TextBox1")).Text.ToString();
            hicMdl.strUrl = ((System.Web.UI.WebControls.TextBox)gvNewsClassList.Rows[e.RowIndex].Cells[2].Controls[0]).Text;
            hicMdl.myid = int.Parse(cc.isNumber(((System.Web.UI.WebControls.TextBox)gvNewsClassList.Rows[e.RowIndex].Cells[3].Controls[0]).Text, "排序"));
            // An empty name returns here, before the test-account check below.
            if (String.IsNullOrEmpty(hicMdl.ClassName))
            {
                JScript.AlertBack("分类不能为空！");
                return;
            }
            if (lewgum.Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            else
            {
                int iNum = hicBll.modifyAds(hicMdl, int.Parse(emID));
                if (iNum > 0)
                {
                    showMsg.Text = "<span class=\"red\">（恭喜，修改成功！）</span>";
                    // On success, editing mode ends and the list is rebound so the saved values
                    // show.
                    gvNewsClassList.EditIndex = -1;
                    GetNewsClassData();
                }
                else
                {
                    showMsg.Text = "<span class=\"red\">（抱歉，修改失败！）</span>";
                }
            }
        }
        protected void gvNewsClassList_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            // Cancelling only leaves editing mode and rebinds; nothing is saved.
            gvNewsClassList.EditIndex = -1;
            GetNewsClassData();
        }
    }
}
