/*
 * Shows the signed-in game member's balances and a paged list of money records. On first load,
 * Page_Load refreshes the account through gumUser, writes name, balance and bonus balance from
 * session into ltrUser, then calls ShowData. ShowData queries non-deleted rows, optionally
 * filtered by the search box, and binds one pager-sized page to the list.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using ZaldaRio;
using Wuqi.Webdiyer;
using gum;

namespace ZaldaRio.siteManage
{
    public partial class userMoneyDetail : siteCore.publicPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Both session values must be set before anything loads.
                if (Session["gl_userName"] != null && Session["gl_level"].ToString() != "")
                {
                    //更新账户信息
                    gumUser.updateUserInfo(Session["gl_userName"].ToString());
                    //显示信息
                    ltrUser.Text = "&nbsp;游戏会员：<b>" + Session["gl_userName"] + "</b>&nbsp;&nbsp;账户余额：<b>￥" + gumUser.getMoney(Session["gl_leMoney"].ToString())
                        + "</b>&nbsp;&nbsp;彩金余额：￥<b>" + gumUser.getMoney(Session["gl_leLevelCash"].ToString()) + "</b>";

                    ShowData();
                }
            }
        }

        //显示数据
        protected void ShowData()
        {
            //绑定
            DataTable dt;
            string sql;

            sql = "select * from pelnolorUserMoney where  isdel=0";
            //搜索关键字处理
            if (tbSearch.Text.Trim() != "")
            {
                // The trimmed search text, with single quotes removed, matches anywhere in m_info.
                sql += " and m_info like '%" + tbSearch.Text.Trim().Replace("'", "") + "%' ";
            }
            sql += " order by m_id DESC";
            dt = DbHelperSQL.ExecuteReader(sql);

            //对获取的数据进行分页
            PagedDataSource objPage = new PagedDataSource();
            objPage.DataSource = dt.DefaultView;
            objPage.AllowPaging = true;
            objPage.PageSize = AspNetPager1.PageSize;
            // The pager counts pages from 1 and PagedDataSource from 0, so page 3 becomes index 2.
            objPage.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;

            AspNetPager1.RecordCount = dt.Rows.Count;//设置数据记录总数

            //验证是否存在记录
            if (dt.Rows.Count > 0)
            {
                dlNewsList.DataSource = objPage;
                dlNewsList.DataBind();
            }
            else
            {
                // With no rows the list stays unbound and a placeholder row spanning nine columns
                // appears instead.
                ltrNonews.Text = "<tr><td colspan='9' align='center' style='padding-top:100px'>暂没有任何记录！</td></tr>";
            }
        }
    }
}
