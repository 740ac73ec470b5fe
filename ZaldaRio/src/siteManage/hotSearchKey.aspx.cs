/*
 * Manages hot search keywords grouped by page name. The current page name is kept in session
 * through strPage; a strPage request value overrides it, and it defaults to "首页时尚女装". getData
 * rebuilds the page links and ddlPage from gum.AdsClass.hostSearchKeyPage, shows the add panel for
 * action=add, prefills the next sort value and binds the keywords for the current page. Add,
 * update and delete write through hskBll, then replace one of hotSearchKeyBll's static DataTables
 * with a new empty one (chosen by page name), and then call getData to redraw.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ZaldaRio.siteManage
{
    public class hotSearchKey : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected Literal ltrPage;
        protected Literal ltrMsg;
        protected Panel pladd;
        protected TextBox tbKey;
        protected Literal ltrKey;
        protected DropDownList ddlPage;
        protected TextBox tbMyid;
        protected Literal ltrMyid;
        protected TextBox tbLink;
        protected Button Button1;
        protected Literal showmsg;
        protected GridView gdvManager;

        PelnolorBll.hotSearchKeyBll hskBll = new PelnolorBll.hotSearchKeyBll();
        BririRia.hotSearchKeyMdl hskMdl = new BririRia.hotSearchKeyMdl();
        /// <summary>
        /// Holds the current page's keyword rows for one request only.
        /// </summary>
        DataTable dt = null;
        /// <summary>
        /// The property is static, but its value lives in Session, so each user session keeps its
        /// own selected page. It needs HttpContext.Current, so it only works during a request.
        /// </summary>
        static public string strPage
        {
            get { return HttpContext.Current.Session["hotSearchKey_strPage"] as string; }
            set { HttpContext.Current.Session["hotSearchKey_strPage"] = value; }
        }
        CommonClass cc = new CommonClass();
        protected void Page_Load(object sender, EventArgs e)
        {
            gum.CheckLogin.CheckManagerLogin();
            if (!Page.IsPostBack)
            {
                getData();
            }
        }

        /// <summary>
        /// 取得关键词信息
        /// </summary>
        public void getData()
        {
            string postPage = Request["strPage"];
            // Trace: a first visit with no session value and no strPage gets "首页时尚女装". A visit
            // with ?strPage=X stores the URL-decoded X. Later postbacks without strPage keep
            // whatever the session holds.
            if ((string.IsNullOrEmpty(strPage))||(!string.IsNullOrEmpty(postPage)))
            {
                if (!string.IsNullOrEmpty(postPage)) strPage = Server.UrlDecode(postPage);
                else
                    strPage = "首页时尚女装";
            }
            // Hidden on every redraw and reopened below only when the request has action=add.
            pladd.Visible = false;
            string strKeys = "";
            this.ltrPage.Text = "";
            // Clearing the list matters because getData runs again after each edit, add and
            // delete; without it the items would pile up.
            ddlPage.Items.Clear();
            for (int i = 0; i < gum.AdsClass.hostSearchKeyPage.Length; i++)
            {
                strKeys = gum.AdsClass.hostSearchKeyPage[i];
                // Each configured page name adds getPage's output for that name and the current
                // page to ltrPage.
                ltrPage.Text += gum.publics.getPage(strKeys,strPage);
                System.Web.UI.WebControls.ListItem l = new System.Web.UI.WebControls.ListItem();
                l.Text = strKeys;
                l.Value = strKeys;

                ddlPage.Items.Add(l);
            }
            // The else pairs with the inner if, and both branches run only when strPage is set. No
            // item has been selected yet, so DropDownList reports its first item as selected. If
            // strPage differs from that item, the selection is cleared and strPage is appended as
            // a selected item. For example, the list [A,B] with strPage B becomes [A,B,B] with the
            // last B selected.
            if(!string.IsNullOrEmpty(strPage))
            if (ddlPage.SelectedValue == null || ddlPage.SelectedValue == "")
            {
                System.Web.UI.WebControls.ListItem l = new System.Web.UI.WebControls.ListItem();
                l.Text = strPage;
                l.Value = strPage;
                l.Selected = true;
                ddlPage.Items.Add(l);
            }
            else {
                if (ddlPage.SelectedValue != strPage) { 
                    ddlPage.ClearSelection();
                    System.Web.UI.WebControls.ListItem l = new System.Web.UI.WebControls.ListItem();
                    l.Text = strPage;
                    l.Value = strPage;
                    l.Selected = true;
                    ddlPage.Items.Add(l);
                }
            }
            string action=Request["action"];
            if (action == "add") {
                pladd.Visible = true;
            }
            // Runs on every redraw, so it overwrites any sort value typed earlier with
            // getMaxMyid's result.
            this.tbMyid.Text = hskBll.getMaxMyid().ToString();
            if (!string.IsNullOrEmpty(strPage))
            {
                // When the page has zero rows, the grid is left as it was rather than bound to an
                // empty list.
                dt = hskBll.getList(strPage);
                if (dt.Rows.Count > 0)
                {
                    this.gdvManager.DataSource = dt.DefaultView;
                    this.gdvManager.DataBind();
                }
            }
        }

        protected void gdvManager_RowEditing(object sender, GridViewEditEventArgs e)
        {
            this.gdvManager.EditIndex = e.NewEditIndex;
            // getData must run first, because the edit template's controls only exist once the
            // grid is rebound with the new EditIndex.
            getData();
            // Cell 4 holds the hidden hfdPage with the row's page name and the ddlPageEditor
            // picker. The picker is filled with the configured names and then set to hfdPage's
            // value. Setting SelectedValue throws if that value is not in the list.
            System.Web.UI.WebControls.HiddenField hfdPage = (System.Web.UI.WebControls.HiddenField)this.gdvManager.Rows[e.NewEditIndex].Cells[4].FindControl("hfdPage");
            System.Web.UI.WebControls.DropDownList ddlPageEditor = (System.Web.UI.WebControls.DropDownList)this.gdvManager.Rows[e.NewEditIndex].Cells[4].FindControl("ddlPageEditor");
            string strKeys="";
            for (int i = 0; i < gum.AdsClass.hostSearchKeyPage.Length; i++)
            {
                strKeys = gum.AdsClass.hostSearchKeyPage[i];
                System.Web.UI.WebControls.ListItem l = new System.Web.UI.WebControls.ListItem();
                l.Text = strKeys;
                l.Value = strKeys;
                ddlPageEditor.Items.Add(l);
            }
            ddlPageEditor.SelectedValue = hfdPage.Value;
        }

        protected void gdvManager_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            // Expected cell layout: 0 is the id as text, 1–3 are bound TextBoxes for keyword, link
            // and sort, and 4 is the page-picker template.
            hskMdl.id = Convert.ToInt32(this.gdvManager.Rows[e.RowIndex].Cells[0].Text);
            hskMdl.keyName = ((TextBox)gdvManager.Rows[e.RowIndex].Cells[1].Controls[0]).Text.ToString();
            hskMdl.link = ((TextBox)gdvManager.Rows[e.RowIndex].Cells[2].Controls[0]).Text.ToString();
            hskMdl.myid = int.Parse(cc.isNumber(((TextBox)(gdvManager.Rows[e.RowIndex].Cells[3].Controls[0])).Text.ToString(), "排序"));
            System.Web.UI.WebControls.DropDownList ddlPageEditor = (System.Web.UI.WebControls.DropDownList)this.gdvManager.Rows[e.RowIndex].Cells[4].FindControl("ddlPageEditor");
            hskMdl.strPage = ddlPageEditor.SelectedValue;
            // An empty keyword ends the response before modify is called.
            if (string.IsNullOrEmpty(hskMdl.keyName))
            {
                JScript.AlertBack("关键词不能为空！");
                Response.End();
            }
            if (hskBll.modify(hskMdl, hskMdl.id) > 0)
            {

                // This switch uses the session's strPage, the page being viewed, not
                // hskMdl.strPage. Moving a keyword to another page therefore replaces only the
                // table for the page it was viewed under. A page name not listed here replaces
                // nothing.
                switch (strPage) { 
                    case "首页时尚女装":
                        PelnolorBll.hotSearchKeyBll.dtIndex = new DataTable();
                        break;
                    case "首页潮流鞋包":
                        PelnolorBll.hotSearchKeyBll.dtIndexNewPro = new DataTable();;
                        break;
                case "首页包包推荐":
                        PelnolorBll.hotSearchKeyBll.dtIndexShop = new DataTable();;
                        break;

                    case "首页美容护肤":
                        PelnolorBll.hotSearchKeyBll.dtSjddArea = new DataTable();;
                        break;
                case "首页香水彩妆":
                        PelnolorBll.hotSearchKeyBll.dtLifeSorts = new DataTable();;
                        break;
                case "首页精美饰品":
                        PelnolorBll.hotSearchKeyBll.dtShopSorts = new DataTable();;
                        break;

                    case "导航下":
                        PelnolorBll.hotSearchKeyBll.dtStoreArea = new DataTable();
                        break;

                    case "写字楼分类":
                        PelnolorBll.hotSearchKeyBll.dtStoreXzlou = new DataTable();
                        break;
                }

                this.gdvManager.EditIndex = -1;
                getData();
            }
            else
            {
                JScript.AlertBack("抱歉，修改失败！");
            }
        }

        protected void gdvManager_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            this.gdvManager.EditIndex = -1;
            getData();
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            // A keyName equal to "无" is treated below as empty and gets the empty-keyword message.
            hskMdl.keyName = cc.FunStr(tbKey.Text);
            // The target page comes from ddlPage, whose selection getData set to the current
            // strPage.
            hskMdl.strPage=this.ddlPage.SelectedValue;
            hskMdl.myid=int.Parse(cc.isNumber(this.tbMyid.Text,"排序"));
            hskMdl.link = this.tbLink.Text;
            if (hskMdl.keyName != "无")
            {
                int result = hskBll.insert(hskMdl);
                if (result > 0)
                {
                    ///////清空数据表
                    switch (hskMdl.strPage) { 
                        case "首页时尚女装":
                            PelnolorBll.hotSearchKeyBll.dtIndex = new DataTable();;
                            break;
                        case "首页潮流鞋包":
                            PelnolorBll.hotSearchKeyBll.dtIndexNewPro = new DataTable();
                            break;
                        case "首页包包推荐":
                            PelnolorBll.hotSearchKeyBll.dtIndexShop = new DataTable();
                            break;

                case "首页美容护肤":
                            PelnolorBll.hotSearchKeyBll.dtSjddArea = new DataTable();
                            break;
                        case "首页香水彩妆":
                            PelnolorBll.hotSearchKeyBll.dtLifeSorts = new DataTable();
                            break;
                        case "首页精美饰品":
                            PelnolorBll.hotSearchKeyBll.dtShopSorts = new DataTable();
                            break;

                case "导航下":
                            PelnolorBll.hotSearchKeyBll.dtStoreArea = new DataTable();
                            break;

                case "写字楼分类":
                            PelnolorBll.hotSearchKeyBll.dtStoreXzlou = new DataTable();
                            break;


                    }
                    JScript.Alert("添加成功！");
                    // The keyword and link boxes are cleared here, and getData refills the sort
                    // box with the next value.
                    tbKey.Text = tbLink.Text = "";
                    getData();
                }
                else
                    JScript.AlertBack("抱歉，添加失败！");
            }
            else
                ltrKey.Text = "<font color=\"red\">关键词不能为空！</font>";
        }

        protected void gdvManager_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            // The id is read from the text of cell 0, as in the update handler.
            int id = Convert.ToInt32(this.gdvManager.Rows[e.RowIndex].Cells[0].Text);
            int result = hskBll.delete(id);
            if (result > 0)
            {
                // Uses the session page, so the keyword is assumed to belong to the page currently
                // viewed.
                switch (strPage)
                {
                    case "首页时尚女装":
                        PelnolorBll.hotSearchKeyBll.dtIndex = new DataTable(); ;
                        break;
                    case "首页潮流鞋包":
                        PelnolorBll.hotSearchKeyBll.dtIndexNewPro = new DataTable();
                        break;
                    case "首页包包推荐":
                        PelnolorBll.hotSearchKeyBll.dtIndexShop = new DataTable();
                        break;

                    case "首页美容护肤":
                        PelnolorBll.hotSearchKeyBll.dtSjddArea = new DataTable();
                        break;
                    case "首页香水彩妆":
                        PelnolorBll.hotSearchKeyBll.dtLifeSorts = new DataTable();
                        break;
                    case "首页精美饰品":
                        PelnolorBll.hotSearchKeyBll.dtShopSorts = new DataTable();
                        break;

                    case "导航下":
                        PelnolorBll.hotSearchKeyBll.dtStoreArea = new DataTable();
                        break;

                    case "写字楼分类":
                        PelnolorBll.hotSearchKeyBll.dtStoreXzlou = new DataTable();
                        break;


                }
                JScript.Alert("删除成功！");
                getData();
            }
            else
                JScript.AlertBack("抱歉，删除失败！");
        }

    }
}
