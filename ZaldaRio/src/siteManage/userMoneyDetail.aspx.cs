/*
 * Admin page listing one member's money-detail records 30 to a page, optionally filtered by a
 * search text. The member id, name and search text live in ViewState. Page_Load copies them into
 * fields first, so the search, paging and adjust handlers, which run after it, see the previous
 * request's values. getInfo resolves the values, writes them back to ViewState and binds the list.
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
    public partial class userMoneyDetail : System.Web.UI.Page
    {
        PelnolorBll.moneyDetailBll mdBll = new PelnolorBll.moneyDetailBll();
        CommonClass cc = new CommonClass();//公共方法实例
        DataTable dt = null;
        protected int id= 0;//当前用户ID
        protected string user = "";//当前用户名
        protected string strKeys = "";//当前搜索关键字
        protected void Page_Load(object sender, EventArgs e)
        {
            // This runs before the login check and before any event handler, because the handlers
            // depend on these restored fields.
            id = ViewState["id"] == null ? 0 : (int)ViewState["id"];
            user = ViewState["user"] as string ?? "";
            strKeys = ViewState["strKeys"] as string ?? "";
            gum.CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                getInfo();
            }
        }

        /// <summary>
        /// 根据相关条件获取数据
        /// </summary>
        protected void getInfo()
        {
            // The id query value replaces the stored id, together with the user query value, when
            // no id is stored or the two differ. A request without an id keeps the stored one, and
            // with neither present the page alerts and ends. Example: stored 12 with ?id=12 skips
            // parsing, and ?id=x alerts 操作有误.
            string getId = Request["id"];
            if (id == 0 || id.ToString() != getId)
            {
                if (!string.IsNullOrEmpty(getId))
                {
                    if (string.IsNullOrEmpty(getId))
                    {

                        JScript.AlertBack("抱歉，未获取到会员ID信息。");
                        Response.End();
                    }
                    else
                    {
                        try
                        {
                            id=int.Parse(getId);
                            user = Request["user"];

                        }
                        catch
                        {
                            JScript.AlertBack("操作有误！");
                            Response.End();
                        }
                    }
                }
                else
                {
                    if (id == 0)
                       
                    {
                        JScript.AlertBack("抱歉，未获取到会员ID信息。");
                        Response.End();
                    }
                }
            }
           // The name comes from the query string and is HTML-encoded before it is shown.
           ltrUser.Text = HttpUtility.HtmlEncode(user);
           ViewState["id"] = id;
           ViewState["user"] = user;
           ViewState["strKeys"] = strKeys;
           // An empty search text selects the unfiltered list.
           if (string.IsNullOrEmpty(strKeys))
           {
               dt = mdBll.getLst(id);
           }
           else
           {
               dt = mdBll.getLst(id,strKeys);
           }
            
          
            if (dt.Rows.Count > 0)
            {
                dlNewsList.Visible = true;

                DataView dv = dt.DefaultView;
                PagedDataSource objPds2 = new PagedDataSource();
                AspNetPager1.RecordCount = dv.Count;
                objPds2.DataSource = dv;
                objPds2.AllowPaging = true;
                objPds2.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
                objPds2.PageSize = 30;
                
                dlNewsList.DataSource = objPds2;
                dlNewsList.DataBind();
                
                ltrNonews.Text = "";
            }
            else
            {
                dlNewsList.Visible = false;
                // An empty string enumerates no items, so this bind clears any rows left from an
                // earlier search.
                dlNewsList.DataSource = "";
                dlNewsList.DataBind();
                ltrNonews.Text = "<tr><td class=\"td1\" colspan=\"6\" align=\"center\">对不起，查无符合记录！</td></tr>";
            }
            
            

        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            // A FunStr result of 无 clears the filter instead of searching for that text.
            string strGetKeys = cc.FunStr(tbSearch.Text);
            if (strGetKeys != "无")
            {
                strKeys = strGetKeys;
            }
            else
            {
                strKeys = "";                
            }
            getInfo();
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            // The id and name restored from ViewState are used, so this works on a postback
            // without reading the query again.
            Response.Redirect("changeMny.aspx?id=" + id+"&user="+user);
        }

        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            // The pager has already moved, so getInfo rebinds at the new page with the saved
            // search text.
            getInfo();
        }
    }
}
