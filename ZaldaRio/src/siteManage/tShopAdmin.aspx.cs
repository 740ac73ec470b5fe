/*
 * Back-office list of taoShop entries paged 30 at a time, with a recommendation panel for one
 * entry. On first load getClasslist binds the list, and getShenhe opens the pnlSgst panel when the
 * query has action=suggest and a numeric id, storing that id in the hfdid2 hidden field. Posting
 * the panel with Button3 reads the id back, turns the chosen radio button into a type code, saves
 * it with modify2 and rebinds the list. Every request first passes the manager login check.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ZaldaRio.siteManage
{
    public class tShopAdmin : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected Panel pnlSgst;
        protected Literal ltrMsg2;
        protected RadioButton rbIndex;
        protected RadioButton rbYhjIndex;
        protected RadioButton rbNoSgt;
        protected HiddenField hfdid2;
        protected Button Button3;
        protected Repeater dlNewsList;
        protected Wuqi.Webdiyer.AspNetPager AspNetPager1;
        protected Literal ltrNonews;

        CommonClass cc = new CommonClass();
        DataTable dt = null;
        PelnolorBll.taoShopBll tspBll = new PelnolorBll.taoShopBll();
        /// <summary>
        /// One model per request; Button3_Click sets only chrType on it before passing it to
        /// modify2 with the id.
        /// </summary>
        BririRia.taoShopMdl tspMdl = new BririRia.taoShopMdl();

        protected void Page_Load(object sender, EventArgs e)
        {
            gum.CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                getClasslist();
                getShenhe();
            }
        }
        public void getClasslist()
        {
            dt = tspBll.getAdsLst();
            if (dt.Rows.Count > 0)
            {
                dlNewsList.Visible = true;
                System.Data.DataView myDataView = dt.DefaultView;
                System.Web.UI.WebControls.PagedDataSource ps = new System.Web.UI.WebControls.PagedDataSource();  //分页控件类的实例化 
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
                // With no rows the repeater is hidden but not rebound.
                dlNewsList.Visible = false;
                ltrNonews.Text = "<tr><td class=\"td1\" colspan=\"6\" align=\"center\">对不起，暂无相关信息！</td></tr>";
            }
        }
        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            getClasslist();
        }
        /// <summary>
        /// The "admin" MManager account cannot save, and Response.End stops the request before the
        /// rebind at the end of this handler.
        /// </summary>
        protected void Button3_Click(object sender, EventArgs e)
        {
            if (lewgum.Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            else
            {
                int hfdid2num = 0;
                try
                {
                    // hfdid2 was filled by getShenhe on the earlier request; a missing or
                    // non-numeric value ends the request with an alert.
                    hfdid2num = int.Parse(hfdid2.Value);
                }
                catch
                {
                    JScript.AlertBack("操作有误，未获取到任务信息。");
                    Response.End();
                }
                // rbIndex maps to '1', rbYhjIndex to '2', and anything else, including rbNoSgt or
                // no selection at all, to '0'.
                if (rbIndex.Checked)
                {
                    tspMdl.chrType = '1';
                }
                else if (rbYhjIndex.Checked)
                {
                    tspMdl.chrType = '2';
                }
                else
                {
                    tspMdl.chrType = '0';
                }
                // A return value above zero from modify2 counts as success, and the result text
                // goes to ltrMsg2.
                if (tspBll.modify2(tspMdl, hfdid2num) > 0)
                {
                    ltrMsg2.Text = "<font color=\"red\">操作成功。</font>";
                }
                else
                {
                    ltrMsg2.Text = "<font color=\"red\">操作失败。</font>";
                }
            }
            // Rebinding after the save shows the updated entry; this line is not reached when
            // Response.End ran above.
            getClasslist();
        }
        public void getShenhe()
        {
            // The panel is hidden by default and shown only for a suggest request with a numeric
            // id.
            pnlSgst.Visible = false;
            int idNum = 0;
            string Action = Request["action"];
            if (Action == "suggest")
            {
                try
                {
                    // Parsing only checks that id is numeric; the raw request string, not idNum,
                    // is what goes into the hidden field.
                    idNum = int.Parse(Request["id"]);
                }
                catch
                {
                    JScript.AlertBack("操作有误！");
                    Response.End();
                }
                hfdid2.Value = Request["id"];
                pnlSgst.Visible = true;
            }
        }
    }
}
