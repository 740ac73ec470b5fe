/*
 * Back-office page that lists city sites in a GridView, edits them in place and adds new ones.
 * Page_Load runs CheckManagerLogin, which ends the response unless the MFlag cookie is "true". On
 * the first request it also requires MManager to be "lewgum". getData is the one rebinding path:
 * the edit, cancel and update handlers and the add button each change EditIndex or data and then
 * call it.
 */
using System;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using PelnolorBll;

namespace ZaldaRio.siteManage
{
    public partial class sCity : System.Web.UI.Page
    {
        CitySiteBll csbll = new CitySiteBll();
        BririRia.CitySiteMdl csMdl = new BririRia.CitySiteMdl();
        DataTable dt = null;
        CommonClass cc = new CommonClass();

        protected void Page_Load(object sender, EventArgs e)
        {
            gum.CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                // This second check runs only on the first request; postbacks rely on
                // CheckManagerLogin alone.
                if (lewgum.Cookie.GetCookie("MManager") != "lewgum")
                {
                    Response.Redirect("/");
                }
                getData();
            }
        }
        public void getData()
        {
            // The add panel shows only when the request carries action=add, e.g.
            // sCity.aspx?action=add.
            pladd.Visible = false;
            if (Request["action"] == "add")
            {
                pladd.Visible = true;
            }
            // Pre-fills the sort box with getMaxMyid on every rebind, so after an edit or an add
            // it shows the current value again.
            tbMyid.Text = csbll.getMaxMyid().ToString();
            dt = csbll.getCityList("all");
            gdvManager.DataSource = dt.DefaultView;
            gdvManager.DataBind();
        }
        protected void gdvManager_RowEditing(object sender, GridViewEditEventArgs e)
        {
            gdvManager.EditIndex = e.NewEditIndex;
            getData();
        }
        protected void gdvManager_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            // Cells are read by position: 0 is the id as plain text, 1 the name TextBox, 2 the
            // working CheckBox, 3 the sort TextBox and 4 the link TextBox; reordering the grid's
            // columns breaks these casts.
            csMdl.id = Convert.ToInt32(gdvManager.Rows[e.RowIndex].Cells[0].Text);
            csMdl.CityName = ((TextBox)gdvManager.Rows[e.RowIndex].Cells[1].Controls[0]).Text.ToString();
            csMdl.working = ((CheckBox)gdvManager.Rows[e.RowIndex].Cells[2].Controls[0]).Checked;
            try
            {
                // A non-numeric sort value such as "abc" makes Convert.ToInt32 throw a
                // FormatException, which is answered with a go-back alert.
                csMdl.myid = Convert.ToInt32(((TextBox)gdvManager.Rows[e.RowIndex].Cells[3].Controls[0]).Text);
            }
            catch
            {
                JScript.AlertBack("排序内容输入有误！");
            }
            if (string.IsNullOrEmpty(csMdl.CityName))
            {
                JScript.AlertBack("城市不能为空！");
            }
            csMdl.linkUrl = ((TextBox)gdvManager.Rows[e.RowIndex].Cells[4].Controls[0]).Text.ToString();
            if (csbll.modify(csMdl, csMdl.id) > 0)
            {
                JScript.Alert("恭喜，修改成功！");
                // Every successful write replaces the static CitySiteBll.citysiteOnlyshow with an
                // empty table.
                CitySiteBll.citysiteOnlyshow = new DataTable();
                gdvManager.EditIndex = -1;
                getData();
            }
            else
            {
                JScript.AlertBack("抱歉，修改失败！");
            }
        }
        protected void gdvManager_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            gdvManager.EditIndex = -1;
            getData();
        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            csMdl.CityName = tbCity.Text;
            csMdl.linkUrl = tbLink.Text;
            if (rbUse.Checked)
            {
                csMdl.working = true;
            }
            else
            {
                csMdl.working = false;
            }
            try
            {
                csMdl.myid = int.Parse(tbMyid.Text);
            }
            catch
            {
                ltrMyid.Text = "<font color=\"Red\">排序必须是数字！</font>";
            }
            if (string.IsNullOrEmpty(csMdl.CityName))
            {
                ltrCityName.Text = "<font color=\"Red\">城市名不能为空！</font>";
            }
            else
            {
                int i = csbll.insert(csMdl);
                // The result of insert picks the message: 1 means success, 0 failure, and any
                // other value is reported as an existing city.
                switch (i)
                {
                    case 1:
                        ltrMsg.Text = "<font color=\"Red\">恭喜，添加成功！</font>";
                        CitySiteBll.citysiteOnlyshow = new DataTable();
                        // Only the city box is cleared; getData then puts a fresh getMaxMyid value
                        // into the sort box.
                        tbCity.Text = "";
                        getData();
                        break;
                    case 0:
                        ltrMsg.Text = "<font color=\"Red\">抱歉，添加失败！</font>";
                        break;
                    default:
                        ltrMsg.Text = "<font color=\"Red\">添加失败，城市已经存在！</font>";
                        break;
                }
            }
        }
    }
}
