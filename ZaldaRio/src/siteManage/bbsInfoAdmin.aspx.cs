/*
 * Admin page that lists online forum posts with search, paging, review approval, recommend
 * toggling and deletion. Page_Load first requires a manager login. On the first request it applies
 * any shenghe or suggest action from the query string, writes the navigation links, binds the list
 * and handles a delpro delete, and each of these steps rebinds through getClasslist. The search
 * key strkey lives in ViewState: getClasslist writes it and every postback reads it back, so
 * paging keeps the current filter.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ZaldaRio.siteManage
{
    public class bbsInfoAdmin : System.Web.UI.Page
    {
        protected string strSorts;
        protected HtmlForm form1;
        protected Literal ltrInfo;
        protected TextBox tbSearch;
        protected Button Button1;
        protected Button Button4;
        protected Repeater dlNewsList;
        protected Wuqi.Webdiyer.AspNetPager AspNetPager1;
        protected Literal ltrNonews;
        protected string strkey = "";

        CommonClass cc = new CommonClass();
        DataTable dt = null;
        PelnolorBll.bbsInfoBll bioBll = new PelnolorBll.bbsInfoBll();
        protected void Page_Load(object sender, EventArgs e)
        {
            gum.CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                getShenghe();
                getInfo();
                getClasslist();
                delData();
            }
            else
            {
                // Restores the filter saved by the last getClasslist call; without it a page
                // change after a search would list every post.
                strkey = ViewState["strkey"] as string ?? "";
            }
        }
        protected void getInfo()
        {
            ltrInfo.Text = "<a href=\"bbsInfoAdmin.aspx\">正常帖子管理</a> | <a href=\"bbsInfoDaishenAdmin.aspx\">待审帖子管理</a>";
        }
        protected void getShenghe()
        {
            string action = Request["action"];
            string idNum = Request["id"];
            if (!string.IsNullOrEmpty(idNum))
            {
                if (action == "shenghe")
                {
                    try
                    {
                        // Parse or update failures are swallowed, so the list below still renders.
                        bioBll.update(int.Parse(idNum), "shenghe");
                    }
                    catch
                    {
                    }
                    getClasslist();
                    delData();
                }
                if (action == "suggest")
                {
                    try
                    {
                        // The suggest value in the request is the post's current state: "True"
                        // turns recommendation off, and anything else turns it on.
                        if (Request["suggest"] == "True")
                        {
                            bioBll.update(int.Parse(idNum), "nosuggest");
                        }
                        else
                        {
                            bioBll.update(int.Parse(idNum), "suggest");
                        }
                    }
                    catch
                    {
                    }
                    getClasslist();
                    delData();
                }
            }
        }
        public void getClasslist()
        {
            getInfo();
            ViewState["strkey"] = strkey;
            dt = bioBll.getLst2("online", strkey);
            if (dt.Rows.Count > 0)
            {
                dlNewsList.Visible = true;
                System.Data.DataView myDataView = dt.DefaultView;
                PagedDataSource ps = new PagedDataSource();  //分页控件类的实例化 
                // The pager needs the total row count to work out the number of pages; for
                // example, 75 rows at 30 per page give 3 pages.
                AspNetPager1.RecordCount = myDataView.Count; //AspNetPager1为页面上放的分页控件对应的ID名称 
                ps.DataSource = myDataView;

                ps.AllowPaging = true;  //控件是否支持分页 
                // AspNetPager counts pages from 1 and PagedDataSource counts from 0, so page 3
                // maps to index 2 and shows rows 60 to 89.
                ps.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1; //.AspNetPager的当前页码属性 
                ps.PageSize = 30;   //控件每页放的数据条数，也可以从页面上的其他控件中取值 

                dlNewsList.DataSource = ps;
                dlNewsList.DataBind();
                ltrNonews.Text = "";
            }
            else
            {
                dlNewsList.Visible = false;
                // The empty-result message is a single table row spanning 9 columns.
                ltrNonews.Text = "<tr><td class=\"td1\" colspan=\"9\" align=\"center\">对不起，暂无相关的信息！</td></tr>";
            }
        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            string keyTxt = tbSearch.Text.ToString();
            strkey = keyTxt;
            getClasslist();
        }
        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            getClasslist();
        }
        public void delData()
        {
            if (Request["action"] == "delpro")
            {
                // The account named admin is blocked from deleting: the alert is written and
                // Response.End stops the rest of the request.
                if (lewgum.Cookie.GetCookie("MManager") == "admin")
                {
                    JScript.AlertBack("抱歉，测试帐号不可以修改");
                    Response.End();
                }
                else
                {
                    string delId = Request["delId"];
                    // delId is passed on as the raw request string, and a result above zero counts
                    // as a successful delete.
                    int delNum = bioBll.delete(delId);
                    if (delNum > 0)
                    {
                        JScript.Alert("删除成功！");
                    }
                    else
                    {
                        JScript.Alert("删除失败！");
                    }
                    getClasslist();
                }
            }
        }
        protected void Button4_Click(object sender, EventArgs e)
        {
            // Clearing strkey before the rebind also clears it in ViewState, because getClasslist
            // saves it.
            strkey = "";
            getClasslist();
        }
    }
}
