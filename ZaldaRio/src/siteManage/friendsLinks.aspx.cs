/*
 * Admin page for the friend-link list. It shows all links in a paged, editable grid, and it shows
 * an add form when the request's action value is add. Page_Load checks the manager login and binds
 * the grid through linkDataBind on first load only. Every handler that changes data, the page or
 * the edit row calls linkDataBind again, because the grid is rebuilt from a fresh getLinkList
 * result each time. The add and update handlers fill the shared flm model and pass it to the
 * business layer's insert or modify. Edits and deletes are refused when the MManager cookie holds
 * admin.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BririRia;
using PelnolorBll;
using gum;
using lewgum;

namespace ZaldaRio.siteManage
{
    public partial class friendsLinks : System.Web.UI.Page
    {
        CommonClass cc = new CommonClass();
        FriendsLinkMdl flm = new FriendsLinkMdl();
        friendsLinkBll flb = new friendsLinkBll();
        DataTable dt = null;
        protected void Page_Load(object sender, EventArgs e)
        {
            CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                linkDataBind();
                ifshow();
            }
        }

        public void linkDataBind()
        {
            // Refills the sort box from getMaxMyid on every bind, so after a successful add the
            // form suggests a fresh value for the next entry.
            tbMyid.Text = flb.getMaxMyid().ToString();
            dt = flb.getLinkList("all");
            gdvFriends.DataSource = dt.DefaultView;
            gdvFriends.DataBind();
        }
        /// <summary>
        /// 是否显示添加面板
        /// </summary>
        protected void ifshow()
        {
            // Hidden by default: only action=add in the request shows the add panel, so a plain
            // visit shows just the grid.
            plAdd.Visible = false;
            string strAct = Request["action"];
            if (strAct == "add")
            {
                plAdd.Visible = true;
            }
        }


        protected void Button1_Click(object sender, EventArgs e)
        {
            flm.LinkName = cc.FunStr(linkName.Text);
            flm.LinkUrl = cc.FunStr(linkurl.Text);
            flm.linkLogo = cc.FunStr(linklogo.Text);
            flm.explain = cc.FunStr(tbExplain.Text);
            try
            {
                // A sort value that isn't an integer alerts and ends the response, so nothing is
                // inserted.
                flm.myid = int.Parse(tbMyid.Text);
            }
            catch
            {
                JScript.AlertBack("排序填写有误！");
                Response.End();
            }
            if (rbTxt.Checked)
            {
                flm.ifTxtLink = true;
            }
            else
            {
                flm.ifTxtLink = false;
            }
            try
            {
                // char.Parse needs exactly one character: a selected value of "1" gives '1', while
                // an empty or longer value throws and falls back to '0'.
                flm.IfIndex = char.Parse(ddlPosition.SelectedValue);
            }
            catch
            {
                flm.IfIndex = '0';
            }

            // Name and URL are checked separately so both messages can show at once; the insert
            // runs only when neither equals the sentinel value.
            if (flm.LinkName == "无")
            {
                ltrname.Text = "<span class=\"red\"> 链接词不能为空！</span>";
            }
            if (flm.LinkUrl == "无")
            {
                ltrurl.Text = "<span class=\"red\"> 链接地址不能为空！</span>";
            }

            if (flm.LinkName != "无" && flm.LinkUrl != "无")
            {
                int result = flb.insert(flm);
                if (result > 0)
                {
                    ltrAddMsg.Text = "<span class=\"red\">恭喜，添加成功！</span>";
                    // Rebinding shows the new row and puts the next suggested sort value into
                    // tbMyid.
                    linkDataBind();
                }
                else
                {
                    ltrAddMsg.Text = "<span class=\"red\">抱歉，添加失败！</span>";
                }
            }
        }
        protected void gdvFriends_RowEditing(object sender, GridViewEditEventArgs e)
        {
            ltrmsg.Text = ltrAddMsg.Text = "";
            gdvFriends.EditIndex = e.NewEditIndex;
            // The grid must be rebound with the new EditIndex first, because only then does the
            // row render the edit template whose dropdowns the lookups below find.
            linkDataBind();
            HiddenField hfdLinkType = (HiddenField)gdvFriends.Rows[e.NewEditIndex].Cells[4].FindControl("hfdType");
            DropDownList ddlLinkType = (DropDownList)gdvFriends.Rows[e.NewEditIndex].Cells[4].FindControl("linkType");
            // The hidden fields hold the row's stored type and position. Copying them into the
            // dropdowns makes them start on the current values instead of their first item, and
            // the position is trimmed so a padded value still matches an item.
            ddlLinkType.SelectedValue = hfdLinkType.Value;
            HiddenField hfdLinkPosition = (HiddenField)gdvFriends.Rows[e.NewEditIndex].Cells[5].FindControl("hfdPosigion");
            DropDownList ddlLinkHome = (DropDownList)gdvFriends.Rows[e.NewEditIndex].Cells[5].FindControl("linkPosition");
            ddlLinkHome.SelectedValue = hfdLinkPosition.Value.Trim();
        }

        protected void gdvFriends_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            // Columns are read by position: 0 is the id, 1 to 3 are bound text boxes for name, URL
            // and note, 4 and 5 hold the type and position dropdowns, and 6 is the logo.
            flm.id = int.Parse(gdvFriends.Rows[e.RowIndex].Cells[0].Text);
            flm.LinkName = ((TextBox)gdvFriends.Rows[e.RowIndex].Cells[1].Controls[0]).Text;
            flm.LinkUrl = ((TextBox)gdvFriends.Rows[e.RowIndex].Cells[2].Controls[0]).Text;
            flm.explain = ((TextBox)gdvFriends.Rows[e.RowIndex].Cells[3].Controls[0]).Text;
            DropDownList ddlLinkType = (DropDownList)gdvFriends.Rows[e.RowIndex].Cells[4].FindControl("linkType");
            // The type dropdown's values must parse as booleans (True or False), or this throws.
            flm.ifTxtLink = bool.Parse(ddlLinkType.SelectedValue);
            DropDownList ddlLinkPosition = (DropDownList)gdvFriends.Rows[e.RowIndex].Cells[5].FindControl("linkPosition");
            try
            {
                flm.IfIndex = char.Parse(ddlLinkPosition.SelectedValue);
            }
            catch
            {
                flm.IfIndex = '0';
            }
            flm.linkLogo = ((TextBox)gdvFriends.Rows[e.RowIndex].Cells[6].Controls[0]).Text;

            if (string.IsNullOrEmpty(flm.LinkName))
            {
                JScript.AlertBack("链接词不能为空！");
                Response.End();
            }
            if (string.IsNullOrEmpty(flm.LinkUrl))
            {
                JScript.AlertBack("链接地址不能为空！");
                Response.End();
            }

            // The account named admin is refused, and Response.End stops the request before modify
            // is reached.
            if (Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            else
            {
                int result = flb.modify(flm, flm.id);
                if (result > 0)
                {
                    ltrmsg.Text = "<span class=\"red\">恭喜，修改成功！</span>";
                    // Leaving edit mode before rebinding shows the row read-only again with the
                    // saved values.
                    gdvFriends.EditIndex = -1;
                    linkDataBind();
                }
                else
                {
                    ltrmsg.Text = "<span class=\"red\">抱歉，修改失败！</span>";
                }
            }
        }

        protected void gdvFriends_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            // The id comes from the first cell, as in the update handler, and the same admin
            // refusal applies before anything is deleted.
            int myId = int.Parse(gdvFriends.Rows[e.RowIndex].Cells[0].Text);
            if (Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            else
            {
                int result = flb.delete(myId);
                if (result > 0)
                {
                    JScript.Alert("删除成功！");
                    gdvFriends.EditIndex = -1;
                    linkDataBind();
                }
                else
                {
                    JScript.AlertBack("抱歉，删除失败！");
                }
            }
        }

        protected void gdvFriends_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // The page index must be set before rebinding, or the grid would bind the old page
            // again.
            gdvFriends.PageIndex = e.NewPageIndex;
            linkDataBind();
        }

        protected void gdvFriends_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            gdvFriends.EditIndex = -1;
            linkDataBind();
        }

        /// <summary>
        /// 链接方式转换
        /// </summary>
        protected string getLinkConvert(string bl, string types)
        {
            // Called from the grid markup to turn stored values into labels. With types logoTxt, a
            // bl of "True" gives the text label and anything else gives logo. Otherwise bl is a
            // position code: "1" gives the home label, "2" a section label, and any other value,
            // such as "0", the inner-page label.
            string strLink = "";
            if (types == "logoTxt")
            {
                if (bl == "True")
                {
                    strLink = "文字";
                }
                else
                {
                    strLink = "logo";
                }
            }
            else
            {
                switch (bl.Trim())
                {
                    case "1":
                        strLink = "首页";
                        break;
                    case "2":
                        strLink = "时尚女装";
                        break;
                    default:
                        strLink = "内页";
                        break;
                }
            }
            return strLink;
        }
    }
}
