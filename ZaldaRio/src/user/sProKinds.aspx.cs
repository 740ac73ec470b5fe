/*
 * Manages a logged-in member's shop product categories on one page, driven by the action and id
 * request values. action=add shows the entry panel. action=delete removes a category only when it
 * holds no products and belongs to the member. An id loads that category into the form for
 * editing, and the member's category list is then bound to the repeater. btnOk_Click inserts or
 * modifies depending on the button's caption, and each read, change or delete first checks
 * ownership with shopProKindsBll.count(userId, kindsId).
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using gum;
using PelnolorBll;
using BririRia;
using System.Data.SqlClient;
using lewgum;
namespace ZaldaRio.user
{
    public class sProKinds : System.Web.UI.Page
    {
        configMdl cfgMdl = new configMdl();//site
        GumCitySite2 gc2 = new GumCitySite2();//site
        CommonClass cc = new CommonClass();
        shopProKindsBll spKBll = new shopProKindsBll();
        proBll pbll = new proBll();
        shopProKindsMdl spkMdl = new shopProKindsMdl(); 
        DataTable dt = null; 
        protected string strWebTitle;
        protected mainTop userTopBlock;
        protected safeLft userLeftBlock;
        protected Panel pnlAdd;
        protected HtmlForm uInfoForm;
        protected Literal ltrType;
        protected TextBox tbAdsName;
        protected HiddenField hfdId;
        protected TextBox tbProSortsId;
        protected Button btnOk;
        protected Literal ltrAdsList;
        protected Repeater rpMyadsList;
        protected ZaldaRio.Public.mainFooter userFooterBlock;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            { 
                CheckLogin.CheckUserLogin();
                getInfo();    
            }
        }
        public void getInfo()
        {
            #region //初始化变量
            // userId comes from the usid cookie; a non-numeric value throws here, before any
            // catch.
            int userId = int.Parse(gumUser.getCookie("usid"));
            int kindsId;
            #endregion 
            // The add and delete checks are independent, so the panel is hidden on a delete.
            if (Request["action"] == "add")
            {
                pnlAdd.Visible = true;
            }
            else
            {
                pnlAdd.Visible = false;
            }
            if (Request["action"] == "delete")
            {
                try
                {
                    kindsId = Int32.Parse(Request["id"]);
                    // Deletion is refused while products still use the category; proBll.count2
                    // counts them per member and category.
                    if (pbll.count2(userId, kindsId) > 0)
                    {
                        JScript.AlertBack("抱歉，该分类里还有产品，不能将其删除！");
                        Response.End();
                    }
                    else
                    {
                        if (spKBll.count(userId, kindsId) > 0)//count>0：拥有权限; count<1: 不存在或无权限
                        {
                            int result = spKBll.delete(kindsId);
                            if (result > 0)
                            {
                                ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("删除成功！", "消息提示框", "sProKinds.aspx", "alert"));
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
                }
                catch
                {
                    ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，操作有误！", "消息提示框", "back", "warning"));
                }
            }
            cfgMdl = gc2.getInfo();
            strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;
            // After a delete the id is still in the request, so this lookup runs again. Any script
            // it registers under the same "ErrReturn" key is ignored, because ClientScript keeps
            // the first registration for a given type and key.
            string id = Request["id"];
            if (!string.IsNullOrEmpty(id))
            {
                try
                {
                    // Both the delete and this lookup parse id inside try blocks, so a non-numeric
                    // id only produces the error script.
                    kindsId = Convert.ToInt32(id);
                    if (spKBll.count(userId, kindsId) > 0)//count>0：拥有权限; count<1: 不存在或无权限
                    {
                        ltrType.Text  = "<h2>店铺商品/服务分类修改</h2>";
                        spkMdl = spKBll.getInfo(kindsId);
                        tbAdsName.Text = spkMdl.ClassName;
                        // The id is kept in a hidden field because btnOk_Click runs on postback,
                        // where getInfo is not called.
                        hfdId.Value = kindsId.ToString();
                        tbProSortsId.Text = spkMdl.strProId;
                        // btnOk_Click tests this caption to choose modify over insert.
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
                ltrType.Text  = "<h2>店铺商品/服务分类添加</h2>";
                tbAdsName.Text = "";
            }
            dt = spKBll.getList(userId);
            if (dt.Rows.Count > 0)
            {
                rpMyadsList.DataSource = dt.DefaultView;
                rpMyadsList.DataBind();
            }
            else
            {
                ltrAdsList.Text = "<tr><td colspan=\"4\"><br>您还没有添加商品/服务分类。<br><br></td></tr>";
            }
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            spkMdl.ClassName = cc.FunStr(tbAdsName.Text);
            spkMdl.strProId = tbProSortsId.Text;
            spkMdl.userId = int.Parse(gumUser.getCookie("usid"));
            int result = 0;
            if (btnOk.Text == "修改")
            {
                int id = Int32.Parse(hfdId.Value);
                // Ownership is checked again on submit because the hidden id comes back from the
                // page. If the check fails, result stays 0 and the failure message is shown.
                if (spKBll.count(spkMdl.userId, id) > 0)//count>0：拥有权限; count<1: 不存在或无权限
                {
                    result = spKBll.modify(spkMdl, id);
                }
            }
            else
            {
                // Any other caption means a new category.
                result = spKBll.insert(spkMdl);
            }
            if (result > 0)
            {
                ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("恭喜，操作成功！", "消息提示框", "", "alert"));
                // Reloads the list so the change is visible; an id still in the request puts the
                // form back into edit mode.
                getInfo();
            }
            else
            {
                ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，操作失败！", "消息提示框", "back", "warning"));
            }
        }
    }
}
