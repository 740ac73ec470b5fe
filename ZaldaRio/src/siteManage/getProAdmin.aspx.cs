/*
 * Admin page for products. Every request first runs the manager login check. On a first request,
 * the page builds the filtered and paged product list, then handles the action query value:
 * deleting products, opening the review or recommend panel, or generating static detail pages.
 * Postbacks restore the search keyword from ViewState. The search, reset, pager and panel buttons
 * each redo their work and rebuild the list through getClasslist. Generation fills one template
 * file per requested product id and writes it to /pro/pro_{id}.html.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Wuqi.Webdiyer;

using PelnolorBll;
using BririRia;
using gum;
using SYRATOR;

namespace ZaldaRio.siteManage
{
    public partial class getProAdmin : System.Web.UI.Page
    {

        CommonClass cc = new CommonClass();
        proBll pBll = new proBll();
        proMdl pMdl = new proMdl();
        memberBll mbBll = new memberBll();
        memberMdl mbMdl = new memberMdl();
        newsInfoBll nifBll = new newsInfoBll();
        otherBll obll = new otherBll();
        DataTable dt = null;

        HelpInfoBll hibll = new HelpInfoBll();
        DataTable dt2 = null;
        /// <summary>
        /// strSorts is the category menu HTML that makehtml builds up with += and then inserts into
        /// every generated page. Its null start concatenates as empty text.
        /// </summary>
        protected string strSorts;
        taskSortClassBll tscBll = new taskSortClassBll();
        taskSortBll tssBll = new taskSortBll();
        gum.GumCitySite2 gc2 = new gum.GumCitySite2();
        BririRia.configMdl cfgMdl = new BririRia.configMdl();
        PelnolorBll.hotSearchKeyBll hskBll = new PelnolorBll.hotSearchKeyBll();
        PelnolorBll.qnNavBll qnvBll = new PelnolorBll.qnNavBll();
        /// <summary>
        /// strkey is the search keyword. It is saved to ViewState on every list build and read back
        /// on postbacks, so paging keeps the current search.
        /// </summary>
        protected string strkey = "";
        /// <summary>
        /// intType is the filter string handed to pBll.getList. It is not persisted and is worked
        /// out again from the query string on each list build.
        /// </summary>
        protected string intType = "allgetPro";
        protected void Page_Load(object sender, EventArgs e)
        {
            // This runs before the IsPostBack branch, so postbacks and button handlers are covered
            // too.
            CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                // The list is built first. delData rebuilds it again after a deletion, getShenhe
                // then sets the panels, and makehtml generates files last.
                this.getClasslist();
                this.delData();
                this.getShenhe();
                makehtml();
            }
            else
            {
                // On a postback only the keyword is restored. The list itself is rebuilt by
                // whichever event handler fired.
                strkey = ViewState["strkey"] as string ?? "";
            }
        }
        protected void getInfo()
        {
            this.ltrInfo.Text = "目前本站共有产品 <a href=\"?getIntype=allgetPro\"><span class=\"red\"><b>" + pBll.count("allgetPro") + "</b></span></a> 个";
        }
        public void getClasslist()
        {
            getInfo();
            // action=clear resets the keyword and filter, but any filter query values read next
            // still override it.
            if (Request["action"] == "clear")
            {
                strkey = "";
                intType = "allgetPro";
            }
            // The later filters take precedence: bigId over smlId over getIntype. For
            // ?smlId=5&bigId=2 the filter ends up as "Bigid,2".
            string getIntype = Request["getIntype"];
            if (!string.IsNullOrEmpty(getIntype))
            {
                intType = getIntype;
            }
            string SmallClassid = Request["smlId"];
            if (!string.IsNullOrEmpty(SmallClassid))
            {
                intType = "Smlid," + SmallClassid;
            }
            string BigClassid = Request["bigId"];
            if (!string.IsNullOrEmpty(BigClassid))
            {
                intType = "Bigid," + BigClassid;
            }
            ViewState["strkey"] = strkey;
            dt = pBll.getList(intType, strkey);
            if (dt.Rows.Count > 0)
            {
                dlNewsList.Visible = true;
                DataView myView = dt.DefaultView;
                PagedDataSource page = new PagedDataSource();
                // AspNetPager counts pages from 1 while PagedDataSource counts from 0, hence the
                // minus one. With 75 rows and pager page 3, index 2 shows rows 61 to 75 at 30 per
                // page.
                AspNetPager1.RecordCount = myView.Count;
                page.DataSource = myView;
                page.AllowPaging = true;
                page.CurrentPageIndex = this.AspNetPager1.CurrentPageIndex - 1;
                page.PageSize = 30;
                dlNewsList.DataSource = page;
                dlNewsList.DataBind();
                this.ltrNonews.Text = "";
            }
            else
            {
                dlNewsList.Visible = false;
                // The empty-list message is a table row spanning 9 columns.
                this.ltrNonews.Text = "<tr><td class=\"td1\" colspan=\"9\" align=\"center\">对不起，暂无相关的广告产品信息！</td></tr>";
            }
        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            string KeywordName = tbSearch.Text.ToString();
            // The keyword is saved to ViewState inside getClasslist, so later pages of the pager
            // keep this search.
            strkey = KeywordName;
            this.getClasslist();
        }
        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            getClasslist();
        }
        public void delData()
        {
            // delId is a comma-separated list of product ids. Each image file is deleted before
            // the database rows, because the filename is looked up from the row while it still
            // exists.
            if (Request["action"] == "delpro")
            {

                string strDelId = Request["delId"];
                string ids = strDelId;
                string[] id = ids.Split(',');
                for (int i = 0; i < id.Length; i++)
                {
                    // An id of "0" is skipped for the file step, but the whole delId string still
                    // goes to pBll.delete.
                    if (id[i] != "0")
                    {
                        // int.Parse throws on a non-numeric id, and nothing in this method catches
                        // it.
                        string filename = pBll.getInfo(int.Parse(id[i]), "img");
                        upfile.delFile(filename);
                    }
                }
                int i2 = pBll.delete(strDelId);
                if (i2 > 0)
                {
                    JScript.Alert("删除成功！");
                }
                else
                {
                    JScript.Alert("删除失败！");
                }
                this.getClasslist();
            }
        }
        public void getShenhe()
        {
            // Both panels start hidden and are shown only for their own action, so at most one is
            // visible after a first load.
            pnShengHe.Visible = false;
            pnlSgst.Visible = false;
            int id = 0;
            if (Request["action"] == "shenghe")
            {
                // A missing or non-numeric id shows an alert and ends the response before the
                // panel is shown.
                try { id = int.Parse(Request["id"]); }
                catch { JScript.AlertBack("操作有误！"); Response.End(); }
                // The hidden field carries the id into the postback handled by Button2_Click.
                // hfdid2 does the same for Button3_Click.
                hfdid.Value = Request["id"];
                pnShengHe.Visible = true;
                ltrTskSh.Text = gum.publics.ShortTitle(pBll.getInfo(id, "title"), 20);
            }
            else if (Request["action"] == "suggest")
            {
                try { id = int.Parse(Request["id"]); }
                catch { JScript.AlertBack("操作有误！"); Response.End(); }
                hfdid2.Value = Request["id"];
                pnlSgst.Visible = true;
                ltrTitle.Text = gum.publics.ShortTitle(pBll.getInfo(id, "title"), 20);
            }
        }
        protected void Button2_Click(object sender, EventArgs e)
        {
            int id = 0;
            // An empty or tampered hidden field stops the request here, so modify never runs with
            // the default id of zero.
            try { id = int.Parse(this.hfdid.Value); }
            catch { JScript.AlertBack("操作有误，未获取到任务信息。"); Response.End(); }
            // Not-pass stores '2' and anything else stores '1'. The reason text is saved in both
            // cases, even when the product passes.
            if (rbNotPassTsk.Checked)
            {
                pMdl.chrOnline = '2';
            }
            else
            {
                pMdl.chrOnline = '1';
            }
            pMdl.strWhy = tbWhyNotPass.Text;

            if (pBll.modify(pMdl, id, "shenghe") > 0)
            {
                ltrShMsg.Text = "<font color=\"red\">操作成功。</font>";
            }
            else
            {
                ltrShMsg.Text = "<font color=\"red\">操作失败。</font>";
            }
            getClasslist();
        }
        protected void Button3_Click(object sender, EventArgs e)
        {
            int id = 0;
            try { id = int.Parse(this.hfdid2.Value); }
            catch { JScript.AlertBack("操作有误，未获取到任务信息。"); Response.End(); }
            // The first checked button wins. No selection or rbNoSgt stores '0'.
            if (rbIndex.Checked)
            {
                pMdl.chrSuggest = '1';
            }
            else if (rbYhjIndex.Checked)
            {
                pMdl.chrSuggest = '2';
            }
            else if (rbNvzhuan.Checked)
            {
                pMdl.chrSuggest = '3';
            }
            else if (rbNvzhuanBanjia.Checked)
            {
                pMdl.chrSuggest = '4';
            }
            else
            {
                pMdl.chrSuggest = '0';
            }
            if (pBll.modify(pMdl, id, "suggest") > 0)
            {
                ltrMsg2.Text = "<font color=\"red\">操作成功。</font>";
            }
            else
            {
                ltrMsg2.Text = "<font color=\"red\">操作失败。</font>";
            }
            // Rebuilding the list shows the updated state without changing the panel, which keeps
            // its result message.
            getClasslist();
        }
        protected void Button4_Click(object sender, EventArgs e)
        {
            strkey = "";
            intType = "allgetPro";
            this.getClasslist();
        }
        public void makehtml()
        {
            // Any exception below, including a bad id, gives the single failure alert. Files
            // already written for earlier ids stay on disk.
            if (Request["action"] == "makeHtml")
            {
                try
                {
                    string strDelId = Request["delId"];
                    cfgMdl = gc2.getInfo();
                    string ids = strDelId;
                    // delId here carries the ids to generate, comma separated, for example
                    // "15,16".
                    string[] id = ids.Split(',');

                    int i = 0;
                    // The category menu is built once for all products: each top class becomes a
                    // dt entry and each of its subclasses a dd link to list.aspx.
                    dt = tscBll.getList();
                    if (dt.Rows.Count > 0)
                    {
                        for (int i0 = 0; i0 < dt.Rows.Count; i0++)
                        {
                            strSorts += "<dt><img src=\"../templates/images/arrow.jpg\" /> " + dt.Rows[i0]["t_className"].ToString() + "</dt>";
                            dt2 = tssBll.getList(int.Parse(dt.Rows[i0]["t_id"].ToString()));
                            if (dt2.Rows.Count > 0)
                            {
                                for (int i1 = 0; i1 < dt2.Rows.Count; i1++)
                                {
                                    strSorts += "<dd><img src=\"../templates/images/arrow2.jpg\" /> " +
                                        "<a href=\"list.aspx?smlid=" + dt2.Rows[i1]["t_id"].ToString() + "\"  rel=\"nofollow\">" + dt2.Rows[i1]["t_name"].ToString() + "</a></dd>";
                                }
                            }
                        }
                    }

                    string otherLinkTaBao = "";
                    string otherLinkOther = "";
                    string newsInfo = "";
                    string hotSeachs = "";
                    string hotSeachsNav = "";
                    string topNav = "";
                    // The top navigation is built once. A fixed item linking to /hot/ is placed
                    // right after the first entry, so it appears only when at least one entry
                    // exists.
                    dt = qnvBll.getList("show");
                    if (dt.Rows.Count > 0)
                    {
                        for (int i1 = 0; i1 < dt.Rows.Count; i1++)
                        {
                            topNav += "<li id=\"" + dt.Rows[i1]["d_navId"].ToString() + "\"><a href=\"" +
                                gum.publics.getLink1or2(dt.Rows[i1]["d_link"].ToString(), dt.Rows[i1]["d_link2"].ToString()) +
                                "\">" + dt.Rows[i1]["d_name"] + "</a></li>";
                            if (i1 == 0)
                            {
                                topNav += "<li id=\"union\"><a href=\"/hot/\">团购</a></li>";
                            }
                        }
                    }
                    for (int i1 = 0; i1 < id.Length; i1++)
                    {
                        string returnClassName = "";
                        string htmlPageX = "";
                        // dt is reused for every lookup below, so it no longer holds the category
                        // or navigation rows after this point.
                        i = int.Parse(id[i1].ToString());
                        pMdl = pBll.getInfo(i);
                        mbMdl = mbBll.getInfo2(pMdl.usid);
                        string shopImg = gum.gumUser.getPhoto(mbMdl.photo);
                        string shopAddress = gum.gumUser.getShopAddress(pMdl.usid.ToString(), mbMdl.openShop.ToString());
                        string shopName = mbMdl.cmyName;
                        // A product with an empty title or the title "无" is skipped, and no page
                        // is written for it.
                        if (string.IsNullOrEmpty(pMdl.strTitle) || pMdl.strTitle == "无")////判断是否审核通过
                        {
                        }
                        else
                        {
                            returnClassName = gum.publics.ShortTitle(CommonClass.DelHTML(pMdl.info), 200);
                            string tshortTitle = gum.publics.ShortTitle(pMdl.strTitle, 120);

                            /***********************详细页面************************/
                            htmlPageX = SYRATOR.files.Read_File(Server.MapPath("/pro/temp/detailfree.html"));
                            htmlPageX = htmlPageX.Replace("{#tShortTitle}", tshortTitle);
                            htmlPageX = htmlPageX.Replace("{#topNav}", topNav);

                            htmlPageX = htmlPageX.Replace("{#tImg}", pMdl.strBigImg);
                            htmlPageX = htmlPageX.Replace("{#shopImg}", shopImg);
                            htmlPageX = htmlPageX.Replace("{#shopId}", pMdl.usid.ToString());
                            htmlPageX = htmlPageX.Replace("{#shopTitle}", shopName);
                            htmlPageX = htmlPageX.Replace("{#Ttitle}", pMdl.strTitle);
                            htmlPageX = htmlPageX.Replace("{#webName}", cfgMdl.WebName);
                            htmlPageX = htmlPageX.Replace("{#tPrice}", pMdl.fltMny.ToString());
                            htmlPageX = htmlPageX.Replace("{#tYuanjia}", pMdl.fltYuanjia.ToString());
                            // The saving is original price minus current price, so 99 and 59 give
                            // 40.
                            htmlPageX = htmlPageX.Replace("{#tJieshen}", (pMdl.fltYuanjia - pMdl.fltMny).ToString());
                            htmlPageX = htmlPageX.Replace("{#tFenleiBig}", taskSortClassBll.getInfo(pMdl.bigId.ToString(), "className"));
                            htmlPageX = htmlPageX.Replace("{#tFenleiSml}", taskSortBll.getInfo(pMdl.smlId.ToString(), "className"));
                            htmlPageX = htmlPageX.Replace("{#tBuyNum}", pMdl.hits.ToString());
                            htmlPageX = htmlPageX.Replace("{#toViewLink}", pMdl.strLink);
                            htmlPageX = htmlPageX.Replace("{#tKucun}", pMdl.intKucun.ToString());
                            htmlPageX = htmlPageX.Replace("{#sorts}", strSorts);
                            dt = null;
                            otherLinkTaBao = "";
                            // These are other products of the same member. Their links are
                            // relative pro_{id}.html names that resolve within /pro/, the folder
                            // the pages are written to.
                            dt = pBll.getList(pMdl.usid, 4, "pro");
                            if (dt.Rows.Count > 0)
                            {
                                for (int i2 = 0; i2 < dt.Rows.Count; i2++)
                                {
                                    otherLinkTaBao += " <li><a href=\"pro_" + dt.Rows[i2]["p_id"].ToString() + ".html\"><img src=\"" + gum.publics.getPic(dt.Rows[i2]["p_imgs"].ToString()) + "\" width=\"147\" />";
                                    otherLinkTaBao += "<p>" + gum.publics.ShortTitle(dt.Rows[i2]["p_title"].ToString(), 10) + "</p>";
                                    otherLinkTaBao += "<div><span>￥" + gum.gumUser.getMoney(dt.Rows[i2]["p_yuanjia"].ToString()) + "</span></span><br />";
                                    otherLinkTaBao += "<p>现价：￥" + gum.gumUser.getMoney(dt.Rows[i2]["p_money"].ToString()) + "</p></div></a></li>";
                                }
                            }
                            newsInfo = "";
                            // The news list does not depend on the product, so every generated
                            // page gets the same list. It is numbered from 1.
                            dt = nifBll.getList("0", 50);
                            if (dt.Rows.Count > 0)
                            {
                                for (int i2 = 0; i2 < dt.Rows.Count; i2++)
                                {
                                    newsInfo += "<li><span>" + (i2 + 1) + ".</span>" +
                                        "<a href=\"/service/newsdetail_" + dt.Rows[i2]["n_id"].ToString() + ".html\" title=\"" + dt.Rows[i2]["n_title"] + "\">" + gum.publics.ShortTitle(dt.Rows[i2]["n_title"].ToString(), 17) + "</a></li>";
                                }
                            }
                            hotSeachsNav = "";
                            // A failure loading the hot-search keywords is ignored, which leaves
                            // that placeholder empty rather than stopping generation.
                            try
                            {
                                dt = hskBll.getList("导航下");
                                if (dt.Rows.Count > 0)
                                {
                                    for (int i2 = 0; i2 < dt.Rows.Count; i2++)
                                    {
                                        hotSeachsNav += "<a href=\"" + dt.Rows[i2]["h_link"].ToString() + "\" >" + dt.Rows[i2]["h_keyName"].ToString() + "</a> ";
                                    }
                                }
                            }
                            catch { }
                            otherLinkOther = "";
                            hotSeachs = "";
                            dt = null;
                            // These are other products from the same top category, shown with hit
                            // counts.
                            dt = pBll.getList2(pMdl.bigId, 8, "bigid");
                            if (dt.Rows.Count > 0)
                            {
                                for (int i2 = 0; i2 < dt.Rows.Count; i2++)
                                {
                                    otherLinkOther += " <li><img src=\"" + gum.publics.getPic(dt.Rows[i2]["p_imgs"].ToString()) + "\" width=\"40\" height=\"40\" />";
                                    otherLinkOther += "<div><a href=\"pro_" + dt.Rows[i2]["p_id"].ToString() + ".html\">" + gum.publics.ShortTitle(dt.Rows[i2]["p_title"].ToString(), 12) + "</a><br />";
                                    otherLinkOther += "<span>￥" + gum.gumUser.getMoney(dt.Rows[i2]["p_yuanjia"].ToString()) + "</span> <b>￥" + gum.gumUser.getMoney(dt.Rows[i2]["p_money"].ToString()) + "</b>";
                                    otherLinkOther += "<p>人气：" + dt.Rows[i2]["p_hits"].ToString() + "</p> </div><p class=\"clear\"></p></li>";
                                }
                            }
                            htmlPageX = htmlPageX.Replace("{#newsLst}", newsInfo);
                            htmlPageX = htmlPageX.Replace("{#dhyKeywords}", hotSeachsNav);
                            htmlPageX = htmlPageX.Replace("{#OtherPro}", otherLinkOther);
                            htmlPageX = htmlPageX.Replace("{#tOtherProLst}", otherLinkTaBao);
                            // The product body is inserted as stored, with its HTML intact, unlike
                            // the shortened text used for returnClassName.
                            htmlPageX = htmlPageX.Replace("{#tInfo}", pMdl.info);
                            htmlPageX = htmlPageX.Replace("{#webLogo}", cfgMdl.WebSiteLogo);
                            // The footer joins the member agreement text, the ICP number and the
                            // config's Liuliang and openShpLy fields.
                            htmlPageX = htmlPageX.Replace("{#lytj}", " " + obll.getInfo().memberAgreement + "ICP备：" + cfgMdl.ICP + " " + cfgMdl.Liuliang + cfgMdl.openShpLy);
                            // The file name comes from the parsed id, so id 15 writes
                            // /pro/pro_15.html and overwrites any earlier copy.
                            files.CreateFile(Server.MapPath(string.Format("/pro/pro_{0}.html", "" + i + "")), htmlPageX);
                        }
                    }
                    // One alert is shown after all ids are processed, including any that were
                    // skipped.
                    JScript.AlertBack("生成完毕！");
                }
                catch
                {
                    JScript.AlertBack("抱歉，生成失败了。");
                }
            }
        }
    }
}
