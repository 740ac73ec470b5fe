/*
 * Back-office list of money detail records for all users, paged 30 at a time through AspNetPager,
 * with a delete action read from the query string. Page_Load checks the manager login on every
 * request. On first load it binds the list and then handles action=delete with an id, rebinding
 * after the delete. A login whose MManager cookie is "admin" is refused any delete, and the
 * PageChanged handler rebinds through getInfo.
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
    public class MoneyDetail : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected Literal ltrUser;
        protected Repeater dlNewsList;
        protected Wuqi.Webdiyer.AspNetPager AspNetPager1;
        protected Literal ltrNonews;

        PelnolorBll.moneyDetailBll mdBll = new PelnolorBll.moneyDetailBll();
        CommonClass cc = new CommonClass();
        DataTable dt = null;
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs before the postback check, so pager postbacks are checked too.
            gum.CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                getInfo();
                // delete runs after the first bind and calls getInfo again on success, so a delete
                // request queries the list twice and the second bind shows the row gone.
                delete();
            }
        }
        protected void getInfo()
        {
            ltrUser.Text = "所有用户";
            // The argument 0 goes with the all-users label set just above.
            dt = mdBll.getLst(0);
            if (dt.Rows.Count > 0)
            {
                dlNewsList.Visible = true;
                System.Data.DataView myDataView = dt.DefaultView;
                PagedDataSource ps = new PagedDataSource();  //分页控件类的实例化 
                AspNetPager1.RecordCount = myDataView.Count; //AspNetPager1为页面上放的分页控件对应的ID名称 
                ps.DataSource = myDataView;

                ps.AllowPaging = true;  //控件是否支持分页 
                // The pager counts from 1 and PagedDataSource from 0; pager page 2 shows rows 30
                // to 59.
                ps.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1; //.AspNetPager的当前页码属性 
                ps.PageSize = 30;   //控件每页放的数据条数，也可以从页面上的其他控件中取值 

                dlNewsList.DataSource = ps;
                dlNewsList.DataBind();
                ltrNonews.Text = "";
            }
            else
            {
                dlNewsList.Visible = false;
                // An empty string enumerates no items, so this bind clears any rows the repeater
                // still holds.
                dlNewsList.DataSource = "";
                dlNewsList.DataBind();
                ltrNonews.Text = "<tr><td class=\"td1\" colspan=\"7\" align=\"center\">对不起，查无符合记录！</td></tr>";
            }
        }
        protected void delete()
        {
            if (Request["action"] == "delete")
            {
                if (lewgum.Cookie.GetCookie("MManager") == "admin")
                {
                    JScript.AlertBack("抱歉，测试帐号不可以修改");
                    // Response.End stops the request right after the alert script, so the delete
                    // below never runs for this account.
                    Response.End();
                }
                else
                {
                    try
                    {
                        // A missing or non-numeric id throws inside the try, and so does any
                        // exception from delete or the rebind; all of them are reported with the
                        // same no-id alert.
                        int delId = int.Parse(Request["id"]);
                        mdBll.delete(delId);
                        getInfo();
                    }
                    catch
                    {
                        JScript.AlertBack("出错了，未获取到ID");
                        Response.End();
                    }
                }
            }
        }
        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            getInfo();
        }
    }
}
