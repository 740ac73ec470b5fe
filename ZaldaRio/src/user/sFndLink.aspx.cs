/*
 * Lets a logged-in member list, add, edit and delete the friend links of their shop. getInfo reads
 * the member id from the usid cookie and the action and id query values. It deletes a link on
 * action delete, loads a link into the form when an id is given, and always rebinds the member's
 * list. Delete, edit loading and modify each require slBll.count for the member and link to be
 * above zero.
 */
using PelnolorBll;
using BririRia;
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ZaldaRio.user
{
    public partial class sFndLink : System.Web.UI.Page
    {
        protected string strWebTitle;
        configMdl cfgMdl = new configMdl();
        gum.GumCitySite2 gc2 = new gum.GumCitySite2();
        CommonClass cc = new CommonClass();
        shopLinkBll slBll = new shopLinkBll();
        shopLinkMdl slMdl = new shopLinkMdl();
        DataTable dt = null;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Postbacks skip this, so btnOk_Click calls getInfo itself after a save.
            if (!IsPostBack)
            {
                gum.CheckLogin.CheckUserLogin();
                getInfo();
            }
        }

        public void getInfo()
        {
            int _uId = int.Parse(gum.gumUser.getCookie("usid"));

            string action = Request["action"];
            if (action == "add")
            {
                pnlAdd.Visible = true;
            }
            else
            {
                pnlAdd.Visible = false;
            }
            //执行删除
            if (action == "delete")
            {
                try
                {
                    int idd = int.Parse(Request["id"]);
                    // On a non-numeric id or a zero count, the error message is shown and nothing
                    // is removed.
                    if (slBll.count(_uId, idd) > 0)
                    {
                        int _infoDel = slBll.delete(idd);

                        if (_infoDel > 0)
                        {
                            // Every message uses the type and key "ErrReturn", and ClientScript
                            // registers a key only once per page, so the first message registered
                            // in a request is the one sent.
                            ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("删除成功！", "消息提示框", "sFndLink.aspx", "alert"));
                        }
                        else
                        {
                            ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，删除失败！", "消息提示框", "back", "warning"));
                        }
                    }
                    else
                    {
                        ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，操作有误！", "消息提示框", "back", "warning"));
                    }
                }
                catch
                {
                    ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，操作有误！", "消息提示框", "back", "warning"));
                }
            }

            cfgMdl = gc2.getInfo();
            strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;

            // Any non-empty id selects edit mode, including the id that came with a delete action.
            string id = Request["id"];
            if (!string.IsNullOrEmpty(id))
            {
                try
                {
                    //判断是否属于该会员
                    int _ida = int.Parse(id);
                    if (slBll.count(_uId, _ida) > 0)
                    {
                        ltrType.Text = "<h2>店铺友情链接修改</h2>";
                        slMdl = slBll.getInfo(_ida);

                        tbAdsName.Text = slMdl.linkName;
                        hfdId.Value = _ida.ToString();
                        tbAdsLink.Text = slMdl.linkUrl;
                        // hfdId carries the link id to the postback, and the "修改" text, kept in
                        // view state, tells btnOk_Click to modify instead of insert.
                        btnOk.Text = "修改";
                    }
                    else
                    {
                        ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，操作有误！", "消息提示框", "back", "warning"));
                    }

                }
                catch
                {
                    ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，操作有误！", "消息提示框", "back", "warning"));
                }
            }
            else
            {
                ltrType.Text = "<h2>店铺友情链接添加</h2>";
                tbAdsLink.Text = "";
                tbAdsName.Text = "";
            }

            //管理列表
            dt = slBll.getList(_uId);
            // The list is bound on every getInfo call, so it reflects a delete or save made
            // earlier in the same request.
            if (dt.Rows.Count > 0)
            {
                rpMyadsList.DataSource = dt.DefaultView;
                rpMyadsList.DataBind();
            }
            else
            {
                ltrAdsList.Text = "<tr><td colspan=\"4\"><br>您还没有添加友情链接。<br><br></td></tr>";
            }
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            slMdl.linkName = cc.FunStr(tbAdsName.Text);
            slMdl.linkUrl = tbAdsLink.Text;
            slMdl.userId = int.Parse(gum.gumUser.getCookie("usid"));
            int _info = 0;

            if (btnOk.Text == "修改")
            {
                int _id = int.Parse(hfdId.Value);
                // The hidden id comes back from the posted form, so ownership is checked again;
                // with a zero count _info stays 0 and the failure message shows.
                if (slBll.count(slMdl.userId, _id) > 0)
                {
                    _info = slBll.modify(slMdl, _id);
                }
            }
            else
            {
                _info = slBll.insert(slMdl);
            }

            if (_info > 0)
            {
                ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("恭喜，操作成功！", "消息提示框", "", "alert"));
                // getInfo rereads the query string, so after an edit the form is refilled from the
                // saved link.
                getInfo();
            }
            else
            {
                ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，操作失败！", "消息提示框", "back", "warning"));
            }
        }
    }
}
