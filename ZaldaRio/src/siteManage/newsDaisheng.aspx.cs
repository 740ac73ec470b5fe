/*
 * Admin screen for reviewing user-submitted news. Every request checks the manager login. The
 * first load lists pending items 30 per page and acts on two query-string actions: "delpro"
 * deletes and "shenghe" opens the review panel for an id. The panel keeps the id and the
 * submitter's email in hidden fields. Its postback (Button3) marks the item passed or rejected and
 * can email the submitter. A search keyword kept in ViewState makes paging rerun the search
 * instead of the full list.
 */
namespace ZaldaRio.siteManage
{
    using System;
    using System.Data;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Wuqi.Webdiyer;
    using lewgum;
    using PelnolorBll;
    using BririRia;
    using gum;
    
    public partial class newsDaisheng : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected Panel pnShengHe;
        protected Literal ltrTskSh;
        protected Literal ltrShMsg;
        protected RadioButton rbPassTsk;
        protected RadioButton rbNotPassTsk;
        protected CheckBox cbIfmail;
        protected TextBox tbWhy;
        /// <summary>
        /// These hidden fields carry the submitter's email and the item id from getShenhe to
        /// Button3_Click across the postback.
        /// </summary>
        protected HiddenField userEmail;
        protected HiddenField hfdid;
        protected Button Button3;
        protected TextBox tbSearch;
        protected Button Button1;
        protected Button Button2;
        protected Repeater dlNewsList;
        protected AspNetPager AspNetPager1;
        protected Literal ltrNonews;

        CommonClass cc = new CommonClass();
        newsClassBll ncBll = new newsClassBll();
        newsInfoBll niBll = new newsInfoBll();
        /// <summary>
        /// Static, so one value is shared by every request to this page. It stays 0 and is passed
        /// to the search.
        /// </summary>
        protected static int Classid = 0;
        DataTable dt = null;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Runs on postbacks too, so every button handler is covered by the manager check.
            CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                // The list is bound first, then a delete action may write its message, then the
                // review panel is prepared.
                getClasslist();
                delData();
                getShenhe();
            }
        }

        public void getClasslist()
        {
            dt = niBll.getList2();
            if (dt.Rows.Count > 0)
            {
                this.dlNewsList.Visible = true;
                DataView dv = dt.DefaultView;
                PagedDataSource objPds1 = new PagedDataSource();
                // The pager needs the total row count to compute its pages, so 65 rows at 30 per
                // page give 3 pages.
                this.AspNetPager1.RecordCount = dv.Count;
                objPds1.DataSource = dv;
                objPds1.AllowPaging = true;
                // The pager counts pages from 1 and PagedDataSource from 0, so pager page 2 shows
                // rows 30 to 59.
                objPds1.CurrentPageIndex = this.AspNetPager1.CurrentPageIndex - 1;
                objPds1.PageSize = 30;//每页多少条      
                this.dlNewsList.DataSource = objPds1;
                this.dlNewsList.DataBind();
                this.ltrNonews.Text = "";
            }

            else
            {
                this.dlNewsList.Visible = false;
                this.ltrNonews.Text = "<tr><td class=\"td1\" colspan=\"8\" align=\"center\">暂无相关要审核的新闻信息！</td></tr>";
            }
        }

        configMdl cfgMdl = new configMdl();
        GumCitySite2 gc2 = new GumCitySite2();

        public void getShenhe()
        {
            pnShengHe.Visible = false;
            int id = 0;
            // The panel stays hidden unless the request carries action=shenghe.
            if (Request["action"] == "shenghe")
            {
                try
                {
                    // A missing or non-numeric id shows an alert and ends the response.
                    id = int.Parse(Request["id"]);
                }
                catch
                {
                    JScript.AlertBack("操作有误！");

                    Response.End();
                }
                hfdid.Value = Request["id"];
                this.pnShengHe.Visible = true;
                // Shows the item title cut to 20 characters. The submitter's email is found
                // through the item's usid.
                this.ltrTskSh.Text = publics.ShortTitle(niBll.getInfo(id, "title"), 20);

                userEmail.Value = gumUser.getInfo(niBll.getInfo(id, "usid"), "email");
            }
        }

        Mail ml = new Mail();
        /// <summary>
        /// 审核任务
        /// </summary>
        protected void Button3_Click(object sender, EventArgs e)
        {
            // The site config is read first because both email texts use the site name and domain.
            cfgMdl = gc2.getInfo();
            // A manager whose MManager cookie equals "admin" is refused, and nothing is saved.
            if (lewgum.Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            else
            {
                newsMdl nMdl = new newsMdl();
                int hfdid = 0;
                try
                {
                    hfdid = int.Parse(this.hfdid.Value);
                }
                catch
                {
                    JScript.AlertBack("操作有误，未获取到信息。");
                    Response.End();
                }
                // ifonline 1 marks the item passed and 2 marks it rejected. The reason text is
                // saved in both cases.
                nMdl.ifonline = 1;//审核通过
                if (rbNotPassTsk.Checked)
                {
                    nMdl.ifonline = 2;//审核未通过
                }
                nMdl.strWhy = this.tbWhy.Text;
                string Nemail = userEmail.Value;
                // A result above 0 counts as success. Only then is mail considered.
                int OK = niBll.modify(nMdl, hfdid, "shenghe");   //执行新闻审核
                if (OK > 0)
                {
                    // Mail is sent only when the box is ticked and an email was found. Its text
                    // depends on the chosen status.
                    if (cbIfmail.Checked)
                    {
                        if (!string.IsNullOrEmpty(Nemail))
                        {
                            if (nMdl.ifonline == 2)
                            {
                                //审核没有通过                              
                                ml.zidingyiMail(Nemail, cfgMdl.WebName, "新闻发布审核失败通知！", "亲爱的" + cfgMdl.WebName + "会员您好！很抱歉通知您，您在" + cfgMdl.WebName + "（" + cfgMdl.domain + "）发布的新闻信息未能通过审核，未通过原因：" + nMdl.strWhy + " ，请及时修改！感谢您的支持！");
                            }
                            else
                            {
                                ml.zidingyiMail(Nemail, cfgMdl.WebName, "新闻发布审核通过通知！", "亲爱的" + cfgMdl.WebName + "会员您好！恭喜您，您在" + cfgMdl.WebName + "（" + cfgMdl.domain + "）发布的新闻信息已经通过了审核。感谢您的支持！");
                            }
                        }
                    }
                    ltrShMsg.Text = "<font color=\"red\">操作成功。</font>";
                }
                else
                {
                    ltrShMsg.Text = "<font color=\"red\">操作失败。</font>";
                }
                // The list is rebound after the update attempt, whether or not it succeeded.
                getClasslist();
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            string keystr = cc.FunStr(tbSearch.Text);
            // FunStr's return value decides whether there is anything to search. When it returns
            // "无", the search is refused with an alert.
            if (keystr == "无")
            {
                JScript.AlertBack("请输入要搜索的内容！");
            }
            else
            {
                // The raw text is stored rather than keystr, because paging puts it back in the
                // box and reruns this handler, which filters it again.
                ViewState["searchKey"] = tbSearch.Text;
                dt = niBll.getList(keystr, Classid);
                if (dt.Rows.Count > 0)
                {
                    this.dlNewsList.Visible = true;
                    DataView dv = dt.DefaultView;
                    PagedDataSource objPds1 = new PagedDataSource();
                    this.AspNetPager1.RecordCount = dv.Count;
                    objPds1.DataSource = dv;
                    objPds1.AllowPaging = true;
                    objPds1.CurrentPageIndex = this.AspNetPager1.CurrentPageIndex - 1;
                    objPds1.PageSize = 30;//每页多少条      
                    this.dlNewsList.DataSource = objPds1;
                    this.dlNewsList.DataBind();
                    this.ltrNonews.Text = "";
                }
                else
                {
                    this.dlNewsList.Visible = false;
                    this.ltrNonews.Text = "<tr><td class=\"td1\" colspan=\"7\" align=\"center\">对不起，暂无相关新闻信息！</td></tr>";
                }
            }
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            // Dropping the key makes later page changes show the full list again.
            ViewState.Remove("searchKey");
            getClasslist();
        }

        /// <summary>
        /// Paging rebuilds whichever list is current: the search results while a key is stored,
        /// otherwise the pending list.
        /// </summary>
        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            if (ViewState["searchKey"] != null)
            {
                tbSearch.Text = (string)ViewState["searchKey"];
                Button1_Click(sender, e);
            }
            else
                getClasslist();
        }

        protected void CheckBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            // Inverts each row's checkbox rather than setting all to one value. Rows ticked A and
            // unticked B become unticked A and ticked B.
            foreach (RepeaterItem item in dlNewsList.Items)
            {
                CheckBox ck = (CheckBox)item.FindControl("CheckBox2");
                if (ck.Checked)
                {
                    ck.Checked = false;

                }
                else
                {
                    ck.Checked = true;
                }
            }
        }

        //删除数据  
        public void delData()
        {
            // Deletion is driven by the query string. delId goes to delete as the raw string.
            if (Request["action"] == "delpro")
            {
                if (lewgum.Cookie.GetCookie("MManager") == "admin")
                {
                    JScript.AlertBack("抱歉，测试帐号不可以修改");
                    Response.End();
                }
                string oraID = Request["delId"];
                int ret = niBll.delete(oraID);
                if (ret > 0)
                {
                    // On success the message sends the browser on to newsList.aspx.
                    Response.Write(cc.MessageBox("系统提示：删除成功！", "newsList.aspx"));
                }
                else
                    Response.Write(cc.MessageBoxBack("系统提示：抱歉，删除失败！"));
            }
        }

        public void makehtml()
        {
        }
        

    }
}
