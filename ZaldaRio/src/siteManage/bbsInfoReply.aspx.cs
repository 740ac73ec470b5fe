/*
 * Admin page that lists the replies under one forum post, with actions to approve or delete a
 * reply through query values. Page_Load checks the manager login on every request. On the first
 * load, getInfo binds the reply list, and getShenghe applies any action named in the query and
 * rebinds. getInfo resolves the post id from the id query value into the id field, shows the post
 * title, and pages the replies 30 at a time through AspNetPager1; the pager's change event calls
 * getInfo again. Accounts whose MManager cookie is admin are stopped before either change.
 */
using System;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using PelnolorBll;

namespace ZaldaRio.siteManage
{
    public partial class bbsInfoReply : System.Web.UI.Page
    {
        bbsReplyBll bsryBll = new bbsReplyBll();
        bbsInfoBll bsifBll = new bbsInfoBll();
        CommonClass cc = new CommonClass();
        DataTable dt = null;
        /// <summary>
        /// This is the post id kept between getInfo calls in the same request; 0 means it has not
        /// been resolved yet.
        /// </summary>
        protected int id = 0;
        /// <summary>
        /// The post title shown in ltrUser.
        /// </summary>
        protected string user = "";

        protected void Page_Load(object sender, EventArgs e)
        {
            gum.CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                getInfo();
                getShenghe();
            }
        }
        protected void getShenghe()
        {
            // action is shenghe or del and sid is the reply id; nothing happens when sid is empty.
            string action = Request["action"];
            string sid = Request["sid"];
            if (!string.IsNullOrEmpty(sid))
            {
                if (action == "shenghe")
                {
                    //防止恶意操作，修改帐户信息和管理员信息 
                    if (lewgum.Cookie.GetCookie("MManager") == "admin")
                    {
                        JScript.AlertBack("抱歉，测试帐号不可以修改");
                        // Response.End stops the request here, so no update or rebind runs.
                        Response.End();
                    }
                    else
                    {
                        // A non-numeric sid or a failing update is swallowed, and the list is
                        // simply rebound.
                        try
                        {
                            bsryBll.update(int.Parse(sid), "shenghe");
                        }
                        catch { }
                    }
                    getInfo();
                }
                if (action == "del")
                {
                    //防止恶意操作，修改帐户信息和管理员信息 
                    if (lewgum.Cookie.GetCookie("MManager") == "admin")
                    {
                        JScript.AlertBack("抱歉，测试帐号不可以修改");
                        Response.End();
                    }
                    else
                    {
                        try
                        {
                            bsryBll.delete(int.Parse(sid));
                        }
                        catch { }
                    }
                    getInfo();
                }
            }
        }
        protected void getInfo()
        {
            string id2 = Request["id"];
            // The id is parsed again only when none is loaded yet or the query id differs; for
            // example, on a second call in the same request with id=5 both match, so the title
            // lookup is skipped.
            if (id == 0 || id.ToString() != id2)
            {
                if (!string.IsNullOrEmpty(id2))
                {
                    try
                    {
                        id = int.Parse(id2);
                        user = bsifBll.getInfo(id).strTitle;
                    }
                    catch
                    {
                        // A bad id or a failing title lookup ends the request.
                        JScript.AlertBack("操作有误！");
                        Response.End();
                    }
                }
                else
                {
                    // With no id in the query, an id already resolved is reused; only a still-zero
                    // id ends the request.
                    if (id == 0)
                    {
                        JScript.AlertBack("抱歉，未获取到主帖ID信息。");
                        Response.End();
                    }
                }
            }
            ltrUser.Text = user;
            dt = bsryBll.getLstAll(id);
            if (dt.Rows.Count > 0)
            {
                dlNewsList.Visible = true;
                DataView dt1 = dt.DefaultView;
                PagedDataSource ps = new PagedDataSource();
                // RecordCount lets the pager work out its page links; the pager's index is
                // 1-based, hence the minus one below.
                AspNetPager1.RecordCount = dt1.Count;
                ps.DataSource = dt1;
                ps.AllowPaging = true;
                ps.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1; //当前页数
                ps.PageSize = 30;
                dlNewsList.DataSource = ps;
                dlNewsList.DataBind();
                ltrNonews.Text = "";
            }
            else
            {
                dlNewsList.Visible = false;
                // An empty string yields no items, which clears earlier rows; the literal then
                // supplies a six-column placeholder row.
                dlNewsList.DataSource = "";
                dlNewsList.DataBind();
                ltrNonews.Text = "<tr><td class=\"td1\" colspan=\"6\" align=\"center\">对不起，查无符合记录！</td></tr>";
            }
        }

        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            getInfo();
        }
    }
}
