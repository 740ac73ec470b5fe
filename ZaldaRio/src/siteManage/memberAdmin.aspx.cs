/*
 * Serves the member administration page: it lists members through a 30-row pager with an optional
 * filter key, and on the first request it runs each query-string command handler in turn (delete,
 * the lock, ad-permission and merchant toggles, the recommend toggle, and static shop page
 * generation). The filter lives in strKey, which is kept across postbacks in ViewState and is
 * replaced by a non-empty action parameter unless strClear is "yes". The delete and toggle
 * handlers call getClasslist again after changing data so the list shows the change. The get*
 * string helpers build toggle links whose key parameter carries the new value, which getIfLock
 * parses back. makehtml fills an HTML template per member id and writes the result into a folder
 * named after that id.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using PelnolorBll;
using BririRia;
using Wuqi.Webdiyer;

namespace ZaldaRio.siteManage
{
    public partial class memberAdmin : System.Web.UI.Page
    {
        protected string strUrl, strUrl2, getUid;
        /// <summary>
        /// Set per shop inside makehtml's loop from the member record and site config; after the
        /// loop they hold the last processed shop's values.
        /// </summary>
        protected string strWebtitle, strKeyword, strDiscription;       
        /// <summary>
        /// strbanner is reset for each shop and stays empty when the shop has no ad rows; strLogo
        /// is overwritten for each shop.
        /// </summary>
        protected string strbanner, strLogo;
        memberBll mbBll = new memberBll();
        /// <summary>
        /// Shared model instance: the toggle handlers set only the property they change (plus id in
        /// getIfLock) before calling mbBll.modify with a field name, while makehtml replaces it
        /// with the record loaded by id.
        /// </summary>
        memberMdl mMdl = new memberMdl();
        CommonClass cc = new CommonClass();
        /// <summary>
        /// Reused by every query in this class; each block overwrites it, so its rows are only
        /// valid until the next query.
        /// </summary>
        System.Data.DataTable dt = null;
        /// <summary>
        /// Starts as "no" on each request because the page object is created per request; set to
        /// "yes" to stop getClasslist from taking the filter key from the action parameter.
        /// </summary>
        protected string strClear = "no";
        /// <summary>
        /// Current list filter; empty means the unfiltered list. getClasslist saves it to ViewState
        /// and Page_Load restores it on postback.
        /// </summary>
        protected string strKey = "";
        /// <summary>
        /// Replaced by gc2.getInfo() at the start of makehtml; supplies the site name for page
        /// titles and the ICP and Liuliang values for the footer placeholder.
        /// </summary>
        configMdl cfgMdl = new configMdl();
        gum.GumCitySite2 gc2 = new gum.GumCitySite2();
        shopBookBll sbBll = new shopBookBll();
        shopAdsBll sasBll = new shopAdsBll();
        newsInfoBll nibll = new newsInfoBll();
        shopProKindsBll spkBll = new shopProKindsBll();
        proBll pbll = new proBll();
        shopLinkBll slkBll = new shopLinkBll();
        protected void Page_Load(object sender, EventArgs e)
        {
            // Called on every request, postbacks included, before any list or action code runs.
            gum.CheckLogin.CheckManagerLogin();
            // The action handlers read only the query string and are called only on the initial
            // request, so a postback from search, paging or Button3 does not repeat a delete,
            // toggle or page generation even though the URL still carries those parameters.
            if (!IsPostBack)
            {
                huibao();
                // The list is bound first; each handler that changes data binds it again
                // afterwards, so the last DataBind shows the updated rows.
                getClasslist();
                delData();
                getIfLock();
                getTuijian();
                makehtml();
            }
            else
            {
                // Paging and the other events call getClasslist, which needs the filter chosen on
                // the earlier request; without this restore the pager would page through the
                // unfiltered list.
                strKey = ViewState["strKey"] as string ?? "";
            }
        }
        /// <summary>
        /// Binds one page of members to dlNewsList, choosing the filtered or full list by strKey,
        /// and prepares the type-setting panel when tType is shenghe. It is called from Page_Load,
        /// from the search, clear, dropdown and pager handlers, and after the delete and toggle
        /// handlers change data.
        /// </summary>
        public void getClasslist()
        {
            // Any non-empty action value becomes the filter key, replacing whatever a caller set,
            // unless strClear is "yes"; the huibao link action=dy100 yields getList("dy100").
            // Command values handled elsewhere, such as delpro or makeHtml, reach getList the same
            // way.
            if (!string.IsNullOrEmpty(Request["action"]) && strClear == "no")
            {
                strKey = Request["action"];
            }
            // Opened by the getSz link; types preselects the radio for the member's current type:
            // 1 is rbDatuan, 2 is rbYtr, and any other value, a missing one included, is rbPt.
            if (Request["tType"] == "shenghe")
            {
                pnShengHe.Visible = true;
                switch (Request["types"])
                {
                    case "1":
                        rbDatuan.Checked = true;
                        break;
                    case "2":
                        rbYtr.Checked = true;
                        break;
                    default:
                        rbPt.Checked = true;
                        break;
                }
                string strId = Request["id"];
                ltrMmber.Text = gum.gumUser.getInfo(strId, "memberName");
                // Button3_Click reads the member id from this hidden field on postback, since it
                // does not consult the query string.
                hfdMid.Value = strId;
            }
            // Saved after the action override so the next postback restores the key actually used
            // for this binding.
            ViewState["strKey"] = strKey;
            if (strKey != "")
            {
                dt = mbBll.getList(strKey);
            }
            else
            {
                dt = mbBll.getList();
            }

            if (dt.Rows.Count > 0)
            {
                dlNewsList.Visible = true;
                System.Data.DataView DV = dt.DefaultView;
                System.Web.UI.WebControls.PagedDataSource objPds = new System.Web.UI.WebControls.PagedDataSource();

                // The pager needs the total row count to work out its page count: 75 rows at 30
                // per page give 3 pages.
                this.AspNetPager1.RecordCount = DV.Count;

                objPds.DataSource = DV;
                objPds.AllowPaging = true;
                // The pager counts pages from 1 and PagedDataSource from 0; pager page 3 becomes
                // index 2, which shows rows 60 to 89.
                objPds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
                objPds.PageSize = 30;

                dlNewsList.DataSource = objPds;
                dlNewsList.DataBind();
                ltrNonews.Text = "";
            }
            else
            {
                dlNewsList.Visible = false;
                // With no rows the repeater is hidden and a single table row spanning 10 columns
                // carries the empty-list message instead.
                ltrNonews.Text = "<tr><td class=\"td1\" colspan=\"10\" align=\"center\">对不起，暂无会员信息！</td></tr>";
            }
        }

        /// <summary>
        /// 推荐显示
        /// </summary>
        public void getTuijian()
        {
            // Toggles the recommended flag for action=suggest. The test account, identified by the
            // MManager cookie value "admin", is refused and the response ended.
            if (Request["action"] == "suggest")
            {
                if (lewgum.Cookie.GetCookie("MManager") == "admin")
                {
                    JScript.AlertBack("抱歉，测试帐号不可以修改");
                    Response.End();
                }
                else
                {
                    int id = 0;
                    if (string.IsNullOrEmpty(Request["id"]))
                    {
                        JScript.AlertBack("操作有误1！");
                        Response.End();
                    }
                    else
                    {
                        // A missing id ends the response above, so 0 is never sent; a non-numeric
                        // id makes int.Parse throw here, outside any catch in this method.
                        id = int.Parse(Request["id"]);
                    }
                    bool sugst = false;
                    try
                    {
                        // sugst carries the current state; a missing or unparsable value leaves it
                        // false, so the flag is then set to true.
                        sugst = bool.Parse(Request["sugst"]);
                    }
                    catch { }
                    // The stored flag becomes the inverse of the sent state: sugst=True writes
                    // false, anything else writes true.
                    if (sugst)
                    {
                        mMdl.suggest = false;
                    }
                    else
                    {
                        mMdl.suggest = true;
                    }
                    // Only suggest is set on the shared model before the call; the id and the
                    // field name ifTuijian are passed separately.
                    mbBll.modify(mMdl, id, "ifTuijian");
                    strKey = "";
                    // The action parameter is still "suggest", so strClear must be "yes" for the
                    // rebind to show the full list instead of filtering by that value.
                    strClear = "yes";
                    getClasslist();
                }
            }
        }

        /// <summary>
        /// Shows the count returned by CountData("bigger100") inside a link carrying action=dy100,
        /// which getClasslist turns into the filter key on the next load.
        /// </summary>
        protected void huibao()
        {
            ltrInfo.Text = "余额大于100有 <a href=\"?action=dy100\"><b class=\"red\">" + mbBll.CountData("bigger100") + "</b></a> 位";
        }

        protected void drpListSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected value becomes the filter key directly; a non-empty action in the URL
            // still takes precedence inside getClasslist.
            string strClass = drpListSearch.SelectedValue.ToString();
            strKey = strClass;
            getClasslist();
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            // The search text passes through cc.FunStr before becoming the filter key.
            strKey = cc.FunStr(tbSearch.Text);
            getClasslist();
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            // Clearing needs both values: an empty key alone would be replaced again by the action
            // parameter if the URL has one.
            strKey = "";
            strClear = "yes";
            getClasslist();
        }

        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            // Rebinds with the strKey restored from ViewState in Page_Load, so the current filter
            // stays in force across pages.
            getClasslist();
        }

        /// <summary>
        /// Deletes the member named by delId for action=delpro. Only the MManager cookie values
        /// "lewgum" and "master" may delete; "admin" is refused with the response ended, and any
        /// other value gets a message pointing to locking instead.
        /// </summary>
        public void delData()
        {
            if (Request["action"] == "delpro")
            {
                string delId = Request["delId"];
                if (lewgum.Cookie.GetCookie("MManager") == "admin")
                {
                    JScript.AlertBack("抱歉，测试帐号不可以修改");
                    Response.End();
                }
                else
                {
                    if (lewgum.Cookie.GetCookie("MManager") == "lewgum" || lewgum.Cookie.GetCookie("MManager") == "master")
                    {
                        // delId goes to delete as the raw string; a result above 0 counts as
                        // success and the list is rebound so the removed member disappears. On
                        // failure the list keeps the binding made earlier in Page_Load.
                        int i = mbBll.delete(delId);
                        if (i > 0)
                        {
                            JScript.Alert("删除成功！");
                            getClasslist();
                        }
                        else
                        {
                            JScript.AlertBack("抱歉，删除失败啦！");
                        }
                    }
                    else
                    {
                        JScript.AlertBack("您只需锁定会员即可，锁定后会员就登录不了啦！");
                    }
                }
            }
        }

        /// <summary>
        /// Builds a link showing the current lock state whose key parameter is the opposite value,
        /// which getIfLock writes back. A null or empty flag counts as unlocked; iflock "True"
        /// gives the red locked label linking to key=False&amp;lock=yes. A value bool.Parse
        /// rejects, such as "1", throws.
        /// </summary>
        protected string getLockState(string iflock, string id)
        {
            string temp = "";
            if (string.IsNullOrEmpty(iflock))
            {
                iflock = "False";
            }
            if (bool.Parse(iflock))
            {
                temp = "<a href=\"?id=" + id + "&key=False&lock=yes\" onclick=\"return confirm('温馨提示：目前该帐号处于锁定状态，您确认要解除此帐户的锁定吗？')\"><font color=\"red\">已锁定</font></a>";
            }
            else //正常状态
            {
                temp = "<a href=\"?id=" + id + "&key=True&lock=yes\" onclick=\"return confirm('温馨提示：目前该帐号处于正常状态，您确认要锁定此帐户吗？')\"><font color=\"green\">正常</font></a>";
            }
            return temp;
        }

        /// <summary>
        /// 获得添加广告产品关闭状态是否开启
        /// </summary>
        protected string getAddAdsPro(string iflock, string id)
        {
            string temp = "";
            if (string.IsNullOrEmpty(iflock))
            {
                iflock = "False";
            }
            // Same toggle pattern as getLockState for the ad-product permission: True shows the
            // red label and links key=False&addPro=yes, while False or empty shows the green label
            // and links key=True&addPro=yes.
            if (bool.Parse(iflock))
            {
                temp = "<a href=\"?id=" + id + "&key=False&addPro=yes\" onclick=\"return confirm('温馨提示：确认取消该会员的广告产品发布权限吗？')\"><font color=\"red\">有</font></a>";
            }
            else //正常状态
            {
                temp = "<a href=\"?id=" + id + "&key=True&addPro=yes\" onclick=\"return confirm('温馨提示：确认赋予该会员广告产品发布权限吗？')\"><font color=\"green\">无</font></a>";
            }
            return temp;
        }

        /// <summary>
        /// 是否为商家会员
        /// </summary>
        protected string getIfsj(string iflock, string id)
        {
            string temp = "";
            // Only the lewgum and master cookie values get a merchant toggle link; for others the
            // method returns an empty string, so no control is shown. The link carries Sjhy=yes
            // and the opposite of the current flag.
            if (lewgum.Cookie.GetCookie("MManager") == "lewgum" || lewgum.Cookie.GetCookie("MManager") == "master")
            {
                if (string.IsNullOrEmpty(iflock))
                {
                    iflock = "False";
                }
                if (bool.Parse(iflock))
                {
                    temp = "<a href=\"?id=" + id + "&key=False&Sjhy=yes\" onclick=\"return confirm('温馨提示：确认将该会员转为普通会员吗？')\"><font color=\"red\">是商家</font></a>";
                }
                else //正常状态
                {
                    temp = "<a href=\"?id=" + id + "&key=True&Sjhy=yes\" onclick=\"return confirm('温馨提示：确认要将该会员转为商家会员吗？')\"><font color=\"green\">非商家</font></a>";
                }
            }
            return temp;
        }
        /// <summary>
        /// iflock修改
        /// </summary>
        public void getIfLock()
        {
            // Three separate blocks follow for lock, addPro and Sjhy; each is tested on its own,
            // so a URL carrying several flags runs each matching block with the same id and key.
            if (Request["lock"] == "yes")
            {
                if (lewgum.Cookie.GetCookie("MManager") == "admin")
                {
                    JScript.AlertBack("抱歉，测试帐号不可以修改");
                    Response.End();
                }
                else
                {
                    string id = Request["id"];
                    // A missing id or key shows an alert without ending the response, so the page
                    // goes on to render the list bound earlier with nothing modified.
                    if (string.IsNullOrEmpty(id))
                    {
                        JScript.AlertBack("抱歉，操作有误！");
                    }
                    else
                    {
                        string key = Request["key"];
                        if (string.IsNullOrEmpty(key))
                        {
                            JScript.AlertBack("抱歉，操作有误！");
                        }
                        else
                        {
                            // Parse failures end the response, so modify is reached only with a
                            // numeric id and a key that bool.Parse accepts (True or False in any
                            // letter case).
                            try
                            {
                                mMdl.id = int.Parse(id);
                            }
                            catch
                            {
                                JScript.AlertBack("抱歉，操作有误！");
                                Response.End();
                            }
                            try
                            {
                                mMdl.ifLock = bool.Parse(key);
                            }
                            catch
                            {
                                JScript.AlertBack("抱歉，操作有误！");
                                Response.End();
                            }
                            // The key from the link is the new state itself, not a toggle request:
                            // key=True sets ifLock to true whatever its current value.
                            mbBll.modify(mMdl, mMdl.id, "iflock");
                            // Rebinding after the write makes the status link show the new state.
                            getClasslist();
                        }
                    }
                }
            }

            /***************添加广告产品权限状态修改***************/
            if (Request["addPro"] == "yes")
            {
                // Same checks as the lock block; here the parsed key becomes blCanAddAdsPro and is
                // written with the field name ifAddAdsPro.
                if (lewgum.Cookie.GetCookie("MManager") == "admin")
                {
                    JScript.AlertBack("抱歉，测试帐号不可以修改");
                    Response.End();
                }
                else
                {
                    string id = Request["id"];
                    if (string.IsNullOrEmpty(id))
                    {
                        JScript.AlertBack("抱歉，操作有误！");
                    }
                    else
                    {
                        string key = Request["key"];
                        if (string.IsNullOrEmpty(key))
                        {
                            JScript.AlertBack("抱歉，操作有误！");
                        }
                        else
                        {
                            try
                            {
                                mMdl.id = int.Parse(id);
                            }
                            catch
                            {
                                JScript.AlertBack("抱歉，操作有误！");
                                Response.End();
                            }
                            try
                            {
                                mMdl.blCanAddAdsPro = bool.Parse(key);
                            }
                            catch
                            {
                                JScript.AlertBack("抱歉，操作有误！");
                                Response.End();
                            }
                            mbBll.modify(mMdl, mMdl.id, "ifAddAdsPro");
                            getClasslist();
                        }
                    }
                }
            }
            /***************是否商家会员权限状态修改***************/
            if (Request["Sjhy"] == "yes")
            {
                // Same checks again; the parsed key becomes shangjia and is written with the field
                // name shangjia.
                if (lewgum.Cookie.GetCookie("MManager") == "admin")
                {
                    JScript.AlertBack("抱歉，测试帐号不可以修改");
                    Response.End();
                }
                else
                {
                    string id = Request["id"];
                    if (string.IsNullOrEmpty(id))
                    {
                        JScript.AlertBack("抱歉，操作有误！");
                    }
                    else
                    {
                        string key = Request["key"];
                        if (string.IsNullOrEmpty(key))
                        {
                            JScript.AlertBack("抱歉，操作有误！");
                        }
                        else
                        {
                            try
                            {
                                mMdl.id = int.Parse(id);
                            }
                            catch
                            {
                                JScript.AlertBack("抱歉，操作有误！");
                                Response.End();
                            }
                            try
                            {
                                mMdl.shangjia = bool.Parse(key);
                            }
                            catch
                            {
                                JScript.AlertBack("抱歉，操作有误！");
                                Response.End();
                            }
                            mbBll.modify(mMdl, mMdl.id, "shangjia");
                            getClasslist();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the type-setting link for lewgum and master and an empty string for others;
        /// types carries the member's current type so getClasslist can preselect the matching
        /// radio.
        /// </summary>
        public string getSz(string strId, string strType)
        {
            if (lewgum.Cookie.GetCookie("MManager") == "lewgum" || lewgum.Cookie.GetCookie("MManager") == "master")
            {
                return "<a href=\"?id=" + strId + "&tType=shenghe&types=" + strType + "\">设置</a>";
            }
            return "";
        }

        /// <summary>
        /// 提交设置信息
        /// </summary>
        protected void Button3_Click(object sender, EventArgs e)
        {
            // The id comes from the hidden field filled when the settings panel was opened; if it
            // is empty the click does nothing.
            string mid = hfdMid.Value;
            if (!string.IsNullOrEmpty(mid))
            {
                // The radio choice maps back to the codes getClasslist reads from types: rbDatuan
                // is 1, rbYtr is 2, and rbPt or no selection is 0.
                string utype = "0";
                if (rbDatuan.Checked)
                {
                    utype = "1";
                }
                else if (rbYtr.Checked)
                {
                    utype = "2";
                }
                // int.Parse throws on a non-numeric hidden field value; a result above 0 counts as
                // success.
                int i = mbBll.updateFriends(utype, int.Parse(mid), "utype");
                if (i > 0)
                {
                    // On success the response gets the cc.MessageBox output built with
                    // memberAdmin.aspx as its second argument; failure goes through
                    // JScript.AlertBack instead.
                    Response.Write(cc.MessageBox("操作成功！", "memberAdmin.aspx"));
                }
                else
                {
                    JScript.AlertBack("抱歉，操作失败！");
                }
            }
        }

        /// <summary>
        /// Generates a static shop home page for each id in delId when action=makeHtml, filling the
        /// template /shop1/tempFree.html section by section and writing the result to
        /// /{id}/index.html.
        /// </summary>
        public void makehtml()
        {
            if (Request["action"] == "makeHtml")
            {
                // One try covers all ids: the first exception stops the loop and shows the failure
                // alert, while pages already written for earlier ids stay in place. A missing
                // delId makes Split throw and lands here too.
                try
                {
                    string delId = Request["delId"];
                    // delId is a comma list; entries equal to "0" are skipped, so "0,12,35"
                    // produces pages for 12 and 35. An empty entry, as in "12,,35", fails
                    // int.Parse and ends generation.
                    string[] strList = delId.Split(',');
                    int id = 0;
                    string strNewsLst = "", strRxProLst = "", strShopSortLst = "", strbaobLst = "", strTejiaLst = "", strProLst = "", strFrLst = "", strShopMsg = "", strLoginfo = "";
                    string strShopName = "", strshopFriends = "", strShopGongGao = "", strShopinfo = "";
                    // Site settings are read once and shared by all shops in this run.
                    cfgMdl = gc2.getInfo();
                    for (int k = 0; k < strList.Length; k++)
                    {
                        if (strList[k].ToString() != "0")
                        {
                            // Each section string is cleared per shop so the previous shop's lists
                            // do not leak into this page; sections without an else branch stay
                            // empty when their query returns no rows.
                            strDiscription = "";
                            strbanner = "";
                            strRxProLst = "";
                            strLoginfo = "";
                            strNewsLst = "";
                            strShopSortLst = "";
                            strbaobLst = "";
                            strTejiaLst = "";
                            strProLst = "";
                            strFrLst = "";
                            strshopFriends = "";
                            strShopMsg = "";
                            id = int.Parse(strList[k].ToString());
                            // Loads the member record into the shared model; later steps,
                            // including the friends block, change this in-memory copy.
                            mMdl = mbBll.getInfo(id);
                            if (string.IsNullOrEmpty(mMdl.shopName))
                            {
                                // A shop without a name is titled after its user name plus a fixed
                                // suffix.
                                mMdl.shopName = mMdl.userName + "的店铺";
                            }
                            strWebtitle = mMdl.shopName + "-" + cfgMdl.WebName;
                            strKeyword = mMdl.shopKeywords;
                            strDiscription = mMdl.shopDiscription;
                            strLogo = gum.publics.getShopLogo(mMdl.shopBnr);
                            strShopName = mMdl.cmyName;
                            strShopinfo = mMdl.produce;
                            if (string.IsNullOrEmpty(mMdl.strShopGgao))
                            {
                                strShopGongGao = "热烈欢迎您光临我的店铺，我们将热忱为您服务！";
                            }
                            else
                            {
                                strShopGongGao = mMdl.strShopGgao;
                            }

                            // Both product sections call pbll.getList with "rxPro" and second
                            // arguments 3 and 6; the first feeds the {#rxPaihanLst} block with
                            // 70-pixel images, the second the {#BaobLst} block with 28-pixel
                            // images.
                            dt = pbll.getList(id, 3, "rxPro");
                            if (dt.Rows.Count > 0)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    // Titles are HTML-encoded in both the title attribute and the
                                    // shortened link text; ids, prices and hit counts are inserted
                                    // as returned.
                                    strRxProLst = strRxProLst + "<li><div class=\"pic\"><a href=\"/pro/pro_" + dt.Rows[i]["p_id"].ToString() + ".html\" target=\"_blank\">";
                                    strRxProLst = strRxProLst + "<img src=\"" + gum.publics.getPic(dt.Rows[i]["p_imgs"].ToString()) + "\" width=\"70\" border=\"0\"></a></div>";
                                    strRxProLst += "<div class=\"cs\"><div class=\"name\">";
                                    strRxProLst = strRxProLst + "<a href=\"/pro/pro_" + dt.Rows[i]["p_id"].ToString() + ".html\" target=\"_blank\" title=\"" + HttpUtility.HtmlEncode(dt.Rows[i]["p_title"].ToString()) + "\">" + HttpUtility.HtmlEncode(gum.publics.ShortTitle(dt.Rows[i]["p_title"].ToString(), 16)) + "</a></div>";
                                    strRxProLst = strRxProLst + "<div class=\"price\"><strong>" + gum.gumUser.getMoney(dt.Rows[i]["p_money"].ToString()) + "</strong>元</div>";
                                    strRxProLst = strRxProLst + "<div class=\"sold\">已售出<strong>" + dt.Rows[i]["p_hits"].ToString() + "</strong>件</div>";
                                    strRxProLst += "</div></li>";
                                }
                            }

                            dt = pbll.getList(id, 6, "rxPro");
                            if (dt.Rows.Count > 0)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    strbaobLst += "<li><div class=\"pic\">";
                                    strbaobLst = strbaobLst + "<a href=\"/pro/pro_" + dt.Rows[i]["p_id"].ToString() + ".html\" target=\"_blank\">";
                                    strbaobLst = strbaobLst + "<img src=\"" + gum.publics.getPic(dt.Rows[i]["p_imgs"].ToString()) + "\" width=\"28\" /></a></div>";
                                    strbaobLst = strbaobLst + "<div class=\"desc\"><a href=\"/pro/pro_" + dt.Rows[i]["p_id"].ToString() + ".html\" title=\"" + HttpUtility.HtmlEncode(dt.Rows[i]["p_title"].ToString()) + "\"";
                                    strbaobLst = strbaobLst + "target=\"_blank\">" + HttpUtility.HtmlEncode(gum.publics.ShortTitle(dt.Rows[i]["p_title"].ToString(), 28)) + "</a></div>";
                                    strbaobLst += "<div class=\"price\">";
                                    strbaobLst = strbaobLst + "<i></i>" + gum.gumUser.getMoney(dt.Rows[i]["p_money"].ToString()) + "元</div>";
                                    strbaobLst = strbaobLst + "<div class=\"sale\"><i></i>已售出 <strong>" + dt.Rows[i]["p_hits"].ToString() + "</strong> 笔</div></li>";
                                }
                            }


                            // The banner exists only when the shop has ad rows; it is a script
                            // that writes an object and embed pair for
                            // ../templates/player/play.swf, sized 560 by 300 with no text area.
                            dt = sasBll.getList(id);
                            if (dt.Rows.Count > 0)
                            {
                                strbanner = "<a target=_self href=\"javascript:goUrl()\">\n";
                                strbanner += "<script type=\"text/javascript\">\n";
                                strbanner += "var pics=\"\"\n";
                                strbanner += "var links=\"\"\n";
                                strbanner += "var texts=\"\"\n";
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    // Values are joined with "|" between items but not after the
                                    // last, so three rows give pics "a|b|c"; texts gets one empty
                                    // entry per row so all three lists have the same number of
                                    // items.
                                    if (i == dt.Rows.Count - 1)
                                    {
                                        // JavaScriptStringEncode keeps quotes and line breaks in
                                        // the values from ending the script string; links are also
                                        // wrapped in escape() at run time before going into
                                        // FlashVars.
                                        strbanner = strbanner + "pics=pics+\"" + HttpUtility.JavaScriptStringEncode(gum.publics.replaceStr(dt.Rows[i]["s_pic"].ToString())) + "\"\n";
                                        strbanner = strbanner + "links=links+escape(\"" + HttpUtility.JavaScriptStringEncode(dt.Rows[i]["s_linkUrl"].ToString()) + "\")\n";
                                        strbanner += "texts=texts+\"\"\n";
                                    }
                                    else
                                    {
                                        strbanner = strbanner + "pics=pics+\"" + HttpUtility.JavaScriptStringEncode(gum.publics.replaceStr(dt.Rows[i]["s_pic"].ToString())) + "\"+\"|\"\n";
                                        strbanner = strbanner + "links=links+escape(\"" + HttpUtility.JavaScriptStringEncode(dt.Rows[i]["s_linkUrl"].ToString()) + "\")+\"|\"\n";
                                        strbanner += "texts=texts+\"\"+\"|\"\n";
                                    }
                                }
                                strbanner += "var focus_width=560\n";
                                strbanner += "var focus_height=300\n";
                                strbanner += "var text_height=0\n";
                                strbanner += "var swf_height = focus_height+text_height\n";
                                strbanner += "document.write('<object classid=\"clsid:d27cdb6e-ae6d-11cf-96b8-444553540000\" codebase=\"http://fpdownload.macromedia.com/pub/shockwave/cabs/flash/swflash.cab#version=6,0,0,0\" width=\"'+ focus_width +'\" height=\"'+ swf_height +'\">');\n";
                                strbanner += "document.write('<param name=\"allowScriptAccess\" value=\"sameDomain\"><param name=\"movie\" value=\"../templates/player/play.swf\"><param name=\"quality\" value=\"high\"><param name=\"bgcolor\" value=\"#7BBDFF\">');\n";
                                strbanner += "document.write('<param name=\"menu\" value=\"false\"><param name=wmode value=\"opaque\">');\n";
                                strbanner += "document.write('<param name=\"FlashVars\" value=\"pics='+pics+'&links='+links+'&texts='+texts+'&borderwidth='+focus_width+'&borderheight='+focus_height+'&textheight='+text_height+'\">');\n";
                                strbanner += "document.write('<embed src=\"../templates/player/play.swf\" wmode=\"opaque\" FlashVars=\"pics='+pics+'&links='+links+'&texts='+texts+'&borderwidth='+focus_width+'&borderheight='+focus_height+'&textheight='+text_height+'\" menu=\"false\" bgcolor=\"#7BBDFF\" quality=\"high\" width=\"'+ focus_width +'\" height=\"'+ focus_height +'\" allowScriptAccess=\"sameDomain\" type=\"application/x-shockwave-flash\" pluginspage=\"http://www.macromedia.com/go/getflashplayer\" />');  document.write('</object>'); </script></a>";
                            }

                            // Shop news items link to /service/newsdetail_{n_id}.html; with no
                            // rows a single placeholder item is used instead.
                            dt = nibll.getList2(id, 6);
                            if (dt.Rows.Count > 0)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    strNewsLst = strNewsLst + "<li><a target=\"_blank\" title=\"" + HttpUtility.HtmlEncode(dt.Rows[i]["n_title"].ToString()) + "\" href=\"/service/newsdetail_" + dt.Rows[i]["n_id"].ToString() + ".html\">" + HttpUtility.HtmlEncode(gum.publics.ShortTitle(dt.Rows[i]["n_title"].ToString(), 13)) + "</a></li>";
                                }
                            }
                            else
                            {
                                strNewsLst = "<li>抱歉，暂无相关动态信息。</li>";
                            }

                            // Each category links to /pro/list.aspx with its s_proId as smlid;
                            // with no rows the section becomes plain text instead of list items.
                            dt = spkBll.getList(id);
                            if (dt.Rows.Count > 0)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    strShopSortLst = strShopSortLst + "<li id=\"J_Cat385541205\" class=\"cat\"><h4><i></i><a rel=\"shopCategoryList\" href=\"/pro/list.aspx?smlid=" + dt.Rows[i]["s_proId"].ToString() + "\">";
                                    strShopSortLst = strShopSortLst + HttpUtility.HtmlEncode(dt.Rows[i]["s_name"].ToString()) + "</a>";
                                    strShopSortLst += "</h4></li>";
                                }
                            }
                            else
                            {
                                strShopSortLst = "暂未添加分类";
                            }

                            //此处为处理右边友情链接
                            dt = slkBll.getList(id);
                            // The link URL is attribute-encoded and the link title HTML-encoded;
                            // with no rows the section becomes plain text.
                            if (dt.Rows.Count > 0)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    strFrLst = strFrLst + "<li><a href=\"" + HttpUtility.HtmlAttributeEncode(dt.Rows[i]["s_linkUrl"].ToString()) + "\" target=\"_blank\" title=\"" + HttpUtility.HtmlEncode(dt.Rows[i]["s_linkTitle"].ToString()) + "\">" + HttpUtility.HtmlEncode(dt.Rows[i]["s_linkTitle"].ToString()) + "</a></li>";
                                }
                            }
                            else
                            {
                                strFrLst = "暂未添加友情链接";
                            }
                            //处理好友店铺

                            if (!string.IsNullOrEmpty(mMdl.friends))
                            {
                                // The stored friends list gets a leading "0" and a trailing ",0"
                                // before the lookup with 8; a stored value ",5,9" becomes
                                // "0,5,9,0". This rewrites mMdl.friends in memory only.
                                mMdl.friends = "0" + mMdl.friends + ",0";
                                dt = mbBll.getList(mMdl.friends, 8);
                                // Any exception while reading the rows falls back to the
                                // no-friends text instead of aborting generation.
                                try
                                {
                                    if (dt.Rows.Count > 0)
                                    {
                                        for (int i = 0; i < dt.Rows.Count; i++)
                                        {
                                            // Each friend links to /{m_id}/, the same folder
                                            // layout this method writes; the display name comes
                                            // from gum.gumUser.getCmyName given the company name,
                                            // user name and short name.
                                            strshopFriends = strshopFriends + "<li><a href=\"/" + dt.Rows[i]["m_id"].ToString() + "/\" title=\"" + HttpUtility.HtmlEncode(gum.gumUser.getCmyName(dt.Rows[i]["m_cmyName"].ToString(), dt.Rows[i]["m_userName"].ToString(), dt.Rows[i]["m_cmyShortName"].ToString())) + "\">" + HttpUtility.HtmlEncode(gum.gumUser.getCmyName(dt.Rows[i]["m_cmyName"].ToString(), dt.Rows[i]["m_userName"].ToString(), dt.Rows[i]["m_cmyShortName"].ToString())) + "</a></li>";
                                        }
                                    }
                                    else
                                    {
                                        strshopFriends = "暂未添加好友店铺";
                                    }
                                }
                                catch
                                {
                                    strshopFriends = "暂未添加好友店铺";
                                }
                            }
                            else
                            {
                                strshopFriends = "暂未添加好友店铺";
                            }

                            // The "shopTj" list shows the original price from p_yuanjia next to
                            // the discounted price from p_money.
                            dt = pbll.getList(id, "shopTj");
                            if (dt.Rows.Count > 0)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    strTejiaLst += "<li><div class=\"pic\"><div class=\"discounticon12_lefttop\">";
                                    strTejiaLst = strTejiaLst + "<span></span></div><a href=\"/pro/pro_" + dt.Rows[i]["p_id"].ToString() + ".html\" target=\"_blank\">";
                                    strTejiaLst = strTejiaLst + "<img src=\"" + gum.publics.getPic(dt.Rows[i]["p_imgs"].ToString()) + "\" border=\"0\" /></a></div>";
                                    strTejiaLst = strTejiaLst + "<div class=\"name\"><a href=\"/pro/pro_" + dt.Rows[i]["p_id"].ToString() + ".html\" target=\"_blank\" title=\"" + HttpUtility.HtmlEncode(dt.Rows[i]["p_title"].ToString()) + "\">" + HttpUtility.HtmlEncode(gum.publics.ShortTitle(dt.Rows[i]["p_title"].ToString(), 36)) + "</a></div>";
                                    strTejiaLst = strTejiaLst + "<div class=\"yjprice\">原价：<del>" + gum.gumUser.getMoney(dt.Rows[i]["p_yuanjia"].ToString()) + "</del> 元</div>";
                                    strTejiaLst = strTejiaLst + "<div class=\"pricecs\">折扣价 " + gum.gumUser.getMoney(dt.Rows[i]["p_money"].ToString()) + " 元</div>";
                                    strTejiaLst = strTejiaLst + "<div class=\"sales-amountx\"><dd style=\"\">已售出<strong>" + dt.Rows[i]["p_hits"].ToString() + "</strong>件</dd></div></li>";
                                }
                            }

                            // The "shopProLst" list fills {#ProLsts}; its sales text labels p_hits
                            // as the last 30 days' sales.
                            dt = pbll.getList(id, "shopProLst");
                            if (dt.Rows.Count > 0)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    strProLst += "<li><div class=\"item\"><div class=\"pic\">";
                                    strProLst = strProLst + "<a target=\"_blank\" href=\"/pro/pro_" + dt.Rows[i]["p_id"].ToString() + ".html\">";
                                    strProLst = strProLst + "<img src=\"" + gum.publics.getPic(dt.Rows[i]["p_imgs"].ToString()) + "\" /></a></div>";
                                    strProLst = strProLst + "<div class=\"desc\"><a target=\"_blank\" href=\"/pro/pro_" + dt.Rows[i]["p_id"].ToString() + ".html\" class=\"permalink\"";
                                    strProLst = strProLst + "style=\"\" title=\"" + HttpUtility.HtmlEncode(dt.Rows[i]["p_title"].ToString()) + "\">" + HttpUtility.HtmlEncode(gum.publics.ShortTitle(dt.Rows[i]["p_title"].ToString(), 38)) + "</a>";
                                    strProLst += "</div><div class=\"price\"><div class=\"now\">";
                                    strProLst = strProLst + "<span>一口价</span> <strong>" + gum.gumUser.getMoney(dt.Rows[i]["p_money"].ToString()) + "元</strong></div>";
                                    strProLst = strProLst + "</div><div class=\"sales-amount\">最近30天售出<em>" + dt.Rows[i]["p_hits"].ToString() + "</em>笔";
                                    strProLst += "</div></div></li>";
                                }
                            }

                            // Guestbook rows link the writer to /{s_writeUserid}/; user name, time
                            // and message text are HTML-encoded, while the reply goes through
                            // gum.gumUser.getShopMsgRly and is inserted as returned.
                            dt = sbBll.getList(id);
                            if (dt.Rows.Count > 0)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    strShopMsg = strShopMsg + "<tr><td><div><span class=\"LvMsgUser\"><a href=\"/" + dt.Rows[i]["s_writeUserid"] + "/\">";
                                    strShopMsg = strShopMsg + HttpUtility.HtmlEncode(dt.Rows[i]["m_userName"].ToString()) + "</a></span> <span class=\"lvMsgTime\">";
                                    strShopMsg = strShopMsg + HttpUtility.HtmlEncode(dt.Rows[i]["s_time"].ToString()) + "</span></div>";
                                    strShopMsg += "<p class=\"msgTxt\">";
                                    strShopMsg += HttpUtility.HtmlEncode(dt.Rows[i]["s_info"].ToString());
                                    strShopMsg += "</p><p class=\"msgRply\">";
                                    strShopMsg += gum.gumUser.getShopMsgRly(dt.Rows[i]["s_reply"].ToString());
                                    strShopMsg += "</p></td></tr>";
                                }
                            }
                            else
                            {
                                strShopMsg = "<tr><td><br />暂时还没有留言<br /><br /></td></tr>";
                            }

                            // The template is re-read for every shop because the previous shop's
                            // copy already has its placeholders replaced and cannot be filled
                            // again.
                            strLoginfo = SYRATOR.files.Read_File(Server.MapPath("/shop1/tempFree.html"));
                            // Placeholders differ in encoding: title, keywords, description,
                            // notice and shop name are HTML-encoded here, while logo, banner, the
                            // list blocks and shopinfo are inserted as already-built markup or raw
                            // text.
                            strLoginfo = strLoginfo.Replace("{#shopTitle}", HttpUtility.HtmlEncode(strWebtitle));
                            strLoginfo = strLoginfo.Replace("{#shopKeyWords}", HttpUtility.HtmlEncode(strKeyword));
                            strLoginfo = strLoginfo.Replace("{#shopDiscription}", HttpUtility.HtmlEncode(strDiscription));
                            strLoginfo = strLoginfo.Replace("{#strlogo}", strLogo);
                            strLoginfo = strLoginfo.Replace("{#shopId}", id.ToString());
                            strLoginfo = strLoginfo.Replace("{#banner}", strbanner);
                            strLoginfo = strLoginfo.Replace("{#shopGongGao}", HttpUtility.HtmlEncode(strShopGongGao));
                            strLoginfo = strLoginfo.Replace("{#rxPaihanLst}", strRxProLst);
                            strLoginfo = strLoginfo.Replace("{#BaobLst}", strbaobLst);
                            strLoginfo = strLoginfo.Replace("{#newsLst}", strNewsLst);
                            strLoginfo = strLoginfo.Replace("{#TejiaLst}", strTejiaLst);
                            strLoginfo = strLoginfo.Replace("{#SortsLst}", strShopSortLst);
                            strLoginfo = strLoginfo.Replace("{#friendsShop}", strshopFriends);
                            strLoginfo = strLoginfo.Replace("{#friendsLst}", strFrLst);
                            strLoginfo = strLoginfo.Replace("{#ProLsts}", strProLst);
                            strLoginfo = strLoginfo.Replace("{#MsgLst}", strShopMsg);
                            strLoginfo = strLoginfo.Replace("{#strShopName}", HttpUtility.HtmlEncode(strShopName));
                            strLoginfo = strLoginfo.Replace("{#shopinfo}", strShopinfo);
                            // The footer placeholder combines the ICP label with cfgMdl.ICP and
                            // cfgMdl.Liuliang.
                            strLoginfo = strLoginfo.Replace("{#lytj}", "ICP备：" + cfgMdl.ICP + " " + cfgMdl.Liuliang);

                            // Each shop gets a folder named by its id under the site root;
                            // DirectoryInfo.Create also creates any missing parent folders.
                            System.IO.DirectoryInfo DI = new System.IO.DirectoryInfo(Server.MapPath("/" + id.ToString() + "/"));
                            if (!DI.Exists)
                            {
                                DI.Create();
                            }
                            SYRATOR.files.CreateFile(Server.MapPath(string.Format("/{0}/index.html", id.ToString())), strLoginfo);

                        }//end (strList[k].ToString() != "0")
                    }//end for
                    // The completion alert comes once after all ids, and it also shows when every
                    // entry was "0".
                    JScript.AlertBack("生成完毕！");
                }//end try
                catch
                {
                    JScript.AlertBack("抱歉，生成失败了。");
                }
            }
        }
    }
}
