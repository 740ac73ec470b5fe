/*
 * Serves an admin page for reviewing user-submitted news in gum_news, listing items thirty to a
 * page, either all of them or those matching a keyword. With action=shenghe in the query string,
 * it also binds the single item named by id, joined to its author's email. That binding stores the
 * item id in hfdid only when n_online is not 1, and Button3_Click acts only when hfdid holds a
 * value. Approving sets n_online to 1 and credits the author 10; rejecting stores a reason in
 * n_why and debits 5. Both outcomes send a notice, an optional email and a log entry, then
 * redirect back to the bare page.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Net.Mail;
using sjdk._email;
using gum;
using System.Data.SqlClient;
using DataBaseProcess;
using Wuqi.Webdiyer;
using Ajax;

namespace ZaldaRio.siteManage
{
    public partial class newsDaisheng : siteManagePage
    {
        #region 方法
        /// <summary>
        /// 去除搜索状态
        /// </summary>
        private void GetClean()
        {
            // Loads every row and lets PagedDataSource cut out the current page in memory;
            // ordering is by n_online ascending, unlike the search.
            string strSql = "SELECT * FROM [gum_news] ORDER BY n_online";
            // A separate count query sets the pager's total and decides whether the empty-list row
            // is shown below.
            AspNetPager1.RecordCount = Convert.ToInt32(DataBase_process.GetValue("select count(n_id) from [gum_news]"));
            PagedDataSource pds = new PagedDataSource();
            DataSet MyDataSet = DataBase_process.GetDataSet(strSql);
            pds.AllowPaging = true;
            // The pager's page index is one higher than PagedDataSource's, so pager page 3 with
            // PageSize 30 shows rows 60 to 89 of the DataSet.
            pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
            pds.PageSize = 30;
            pds.DataSource = MyDataSet.Tables[0].DefaultView;

            dlNewsList.DataSource = pds;
            dlNewsList.DataBind();

            if (AspNetPager1.RecordCount < 1)
            {
                ltrNonews.Text = "<tr><td colspan=\"9\">不存在经营执照信息</td></tr>";
            }
            else
            {
                ltrNonews.Text = "";
            }
        }
        /// <summary>
        /// 选择审核操作
        /// </summary>
        private void showDaiSheghe()
        {
            string strdid=Request.QueryString["id"];        
            int newsId;
            // If id is missing or not a number, TryParse leaves newsId at 0, and the query below
            // looks up n_id=0.
            int.TryParse(strdid, out newsId);
            // The join on id=n_usid also supplies the author's email, which the detail binding
            // copies into userEmail for the optional mail.
            SqlDataReader dr = DataBase_process.GetDataReader("select n_id,n_usid,n_title,email,n_source,n_suggest,n_date,n_online from gum_news,gum_user where id=n_usid and n_id=" + newsId);
            if (dr.HasRows)
            {
                dlNewsShenghe.DataSource = dr;
                dlNewsShenghe.DataBind();
                dr.Close();
            }
            else
            {
                ltrNonews.Text = "<tr><td colspan=\"9\">不存在该新闻信息</td></tr>";
                Response.Write("<script type=\"text/javascript\">alert(\"不存在该新闻信息。\");window.location='newsDaisheng.aspx'</script>");
                // Response.End stops the request here, so nothing after the alert script is
                // rendered.
                Response.End(); 
            }
        }
        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {

            if (!Page.IsPostBack)
            {
                // The full list is bound on every first load, so the detail view appears beside
                // the list rather than replacing it.
                GetClean();
                if (Request.QueryString["action"] == "shenghe")
                {
                    showDaiSheghe();
                }
                else if (Request.QueryString["action"] == "close")
                {
                    // Redirecting to the page with no query string drops the action and id,
                    // closing the detail view.
                    Response.Redirect("newsDaisheng.aspx" );
                }
            }
          
        }
        protected void dlNewsShenghe_DataBinding(object sender, EventArgs e)
        {
            string uneNewsId = Eval("n_id").ToString();
            ltrShMsg.Text = gum.publics.getShowTxt(Eval("n_online").ToString(), "isonline");
            // Shows how many rows the list holds on the current page, not the total record count.
            ltrTskSh.Text = dlNewsList.Items.Count.ToString();
            userEmail.Value = Eval("email").ToString();

            // Only an item whose n_online is not "1" gets its id into hfdid; an already approved
            // item ends the request with an alert instead.
            if (Eval("n_online").ToString() != "1")
            {
                hfdid.Value = uneNewsId;
            }
            else
            {
                hfdid.Value = "";
                Response.Write("<script type=\"text/javascript\">alert(\"该新闻已经是审核通过状态。\");window.location='newsDaisheng.aspx'</script>");
                Response.End(); 
            }
        }

        protected void Button3_Click(object sender, EventArgs e)
        {
            // An empty hfdid means no reviewable item was bound, so neither outcome runs.
            if (hfdid.Value != "")
            {
                string strdid = Request.QueryString["id"];
                string sql = "";
                int newsId;
                int.TryParse(this.hfdid.Value, out newsId);
                if (rbPassTsk.Checked == true)//审核通过
                {
                    sql = "update gum_news set n_online=1 where n_id=" + newsId;
                    // The reward, SMS and news title are looked up from the id in the query
                    // string, while the SQL update uses the id held in hfdid.
                    gum.gumUser.moneyChange(gum.gumUser.getNewSerivceIdOrUserId(strdid,6), 10, "新闻审核通过", "您发布的新闻【" + gum.gumNews.getNewsTitle(strdid) + "】由于内容丰富，价值很高，已经审核通过，并奖励了您10元。");
                    gum.gumSms.sendSms(Server.UrlDecode(gum.gumUser.getInfo(gum.gumUser.getNewSerivceIdOrUserId(strdid, 6), "memberName")), "news", "审核通过", "通知", "admin", strdid, gum.gumTime.GetTime());
                    if (cbIfmail.Checked == true)
                    {
                        SendMail(userEmail.Value, "您发布的新闻【" + strdid + "】审核通过，奖励了您10元", "来自管理员的审核通知");
                    }
                    Logs.writelogs("userAction", "admin", "0", "审核通过新闻（" + this.hfdid.Value + ")");
                }
                else if (rbNotPassTsk.Checked == true)//审核不通过
                {
                    if (tbWhy.Text != "")
                    {
                        // Single quotes in the reason are doubled before being embedded in the SQL
                        // literal.
                        sql = "update gum_news set n_why='" + tbWhy.Text.Trim().Replace("'", "''") + "' where n_id=" + newsId;
                    }
                    else
                    {
                        // Response.End ends the request, so with no reason given none of the SMS,
                        // money or mail steps below run.
                        Response.Write("<script type=\"text/javascript\">alert(\"操作不通过，必须填写原因。\");window.location='newsDaisheng.aspx'</script>");
                        Response.End(); 
                    }
                    gum.gumSms.sendSms(Server.UrlDecode(gum.gumUser.getInfo(gum.gumUser.getNewSerivceIdOrUserId(strdid, 6), "memberName")), "news", "审核不通过", "通知", "admin", strdid, gum.gumTime.GetTime());
                    gum.gumUser.moneyChange(gum.gumUser.getNewSerivceIdOrUserId(strdid, 6), -5, "新闻审核不通过", "您发布的新闻【" + gum.gumNews.getNewsTitle(strdid) + "】未通过有经验的新闻编辑审核通过，扣除需您5元作为审核费用，请您再返回首页-客服帮助-新闻发布教程了解发布新闻提醒，再继续发布。");
                    if (cbIfmail.Checked == true)
                    {
                        SendMail(userEmail.Value, "您发布的新闻【" + strdid + "】审核不通过，由于：" + tbWhy.Text.Trim() + ".", "来自管理员的审核通知");
                    }
                    Logs.writelogs("userAction", "admin", "0", "审核不通过新闻（" + this.hfdid.Value + ")");
                }
                // The update runs only after the notices, money change and log have been issued.
                DataBase_process.SqlExec(sql);

                Response.Redirect("newsDaisheng.aspx");
            }
            else
            {
                Response.Write("<script type=\"text/javascript\">alert(\"没有可审核的内容。\");window.location='newsDaisheng.aspx'</script>");
                Response.End(); 
            }
        }


        
        #region 搜索
        /// <summary>
        /// 搜索新闻
        /// </summary>
        private void GetSearch()
        {
            // Quotes are doubled so that a keyword such as O'Neil stays inside the LIKE literals.
            string keyword = tbSearch.Text.Trim().Replace("'", "''");
            // The keyword is matched as a substring of four columns, so "12" matches n_id 112 as
            // well as any title containing 12; matches are sorted by n_online descending.
            string strSql = "select * from [gum_news] where n_id like '%" + keyword +
                       "%' or n_usid like '%" + keyword +
                       "%' or n_title like '%" + keyword +
                       "%' or n_source like '%" + keyword + "%' ORDER BY n_online DESC";
            // The count uses the same WHERE clause, so the pager total agrees with the rows in the
            // DataSet.
            AspNetPager1.RecordCount=Convert.ToInt32(DataBase_process.GetValue("select count(n_id) from [gum_news] where n_id like '%" + keyword +
                       "%' or n_usid like '%" + keyword +
                       "%' or n_title like '%" + keyword +
                       "%' or n_source like '%" + keyword + "%'"));
            PagedDataSource pds = new PagedDataSource();
            DataSet MyDataSet = DataBase_process.GetDataSet(strSql);
            pds.AllowPaging = true;
            pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
            pds.PageSize = 30;
            pds.DataSource = MyDataSet.Tables[0].DefaultView;

            dlNewsList.DataSource = pds;
            dlNewsList.DataBind();

            if (AspNetPager1.RecordCount < 1)
            {
                ltrNonews.Text = "<tr><td colspan=\"9\">没有找到相关的新闻信息</td></tr>";
            }
            else
            {
                ltrNonews.Text = "";
            }
        }
        #endregion

        #region 提交搜索
        protected void Button1_Click(object sender, EventArgs e)
        {
            GetSearch();
        }
        #endregion

        #region 显示所有新闻
        protected void Button2_Click(object sender, EventArgs e)
        {
            // Clearing the box matters because the page-change handler checks it to choose between
            // the search and the full list.
            tbSearch.Text = "";
            GetClean();
        }
        #endregion

        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            // No search state is stored apart from tbSearch, so a non-empty box makes paging
            // re-run the search and an empty box pages the full list.
            if (tbSearch.Text.Trim() != "")
            {
                GetSearch();
            }
            else
            {
                GetClean();
            }
        }
    }
}
