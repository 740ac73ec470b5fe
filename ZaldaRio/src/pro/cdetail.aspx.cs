/*
 * Builds the product detail page from the numeric "id" in the query string and also accepts a
 * posted product review. On first load, Page_Load runs getInfo, then saveMsg, then getNewsLst.
 * getInfo loads the product and fills the public strings and literals that the markup reads. It
 * then calls helpers for the seller, the seller's other items, related items, hot keywords, the
 * category tree and the help list. Every list helper writes into the shared dt field and binds it
 * at once, so each later helper can overwrite it safely.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ZaldaRio.pro
{
    public class cdetail : System.Web.UI.Page
    {
        protected mainTop mainTop;
        protected Literal ltrHotKeySearchList;
        protected Literal ltrCmyName;
        protected Repeater rpbigSortLst;
        protected Literal ltrNoxiangguang;
        protected Repeater rpXiangguangLst;
        protected Repeater rpNewsLsts;
        protected Literal ltrYjia;
        protected Literal ltrJiesheng;
        protected Literal ltrCity;
        protected Literal ltrSells;
        protected Literal ltrBuyBtn;
        protected Literal ltrDetail;
        protected Literal ltrNoInfo;
        protected Repeater rpHlpInfoList;
        protected Literal ltrNoOtherYhj;
        protected Repeater rpOtherYhjLst;
        protected ZaldaRio.Public.mainFooter footerCon;

        public string strWebTitle;
        public string strProTitle;
        public string strDiscription;
        public string strProPic;
        public string strPrice;
        public string strKucun;
        public string strBigId;
        public string strSmlid;
        public string strEndTime;
        public string strSjPhoto;
        public string strSjQQ;
        public string strViewShop;

        public string strFeng;

        /// <summary>
        /// Scratch tables shared by all the list loaders. Each loader binds its repeater before the
        /// next loader replaces dt, so no loader may keep a reference to a previous result.
        /// </summary>
        System.Data.DataTable dt=null;
        System.Data.DataTable dt2 = null;

        PelnolorBll.hotSearchKeyBll hskBll = new PelnolorBll.hotSearchKeyBll();
        BririRia.configMdl cfgMdl = new BririRia.configMdl();
        gum.GumCitySite2 gc2 = new gum.GumCitySite2();

        PelnolorBll.memberBll mbBll = new PelnolorBll.memberBll();
        BririRia.memberMdl mbMdl = new BririRia.memberMdl();

        PelnolorBll.newsInfoBll nifBll = new PelnolorBll.newsInfoBll();

        PelnolorBll.tskMsgBll tmsgBll = new PelnolorBll.tskMsgBll();
        BririRia.tskMsgMdl tmsMdl = new BririRia.tskMsgMdl();

        PelnolorBll.proBll pBll=new PelnolorBll.proBll();
        BririRia.proMdl pMdl=new BririRia.proMdl();

        CommonClass cc = new CommonClass();

        PelnolorBll.CitySiteBll csBll = new PelnolorBll.CitySiteBll();

        PelnolorBll.taskSortClassBll tscBll=new PelnolorBll.taskSortClassBll();
        PelnolorBll.taskSortBll tssBll=new PelnolorBll.taskSortBll();

        PelnolorBll.HelpInfoBll hibll = new PelnolorBll.HelpInfoBll();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // If getInfo fails, it redirects to the error page, and that ends the request
                // before saveMsg or getNewsLst can run.
                this.getInfo();
                this.saveMsg();
                this.getNewsLst();
            }
        }

        protected void getInfo() {
            cfgMdl = gc2.getInfo();
            string strId = Request["id"];

            // A visitor without a UFlag cookie equal to "true" gets a 301 status with Location
            // pro_{id}.html. Execution continues afterwards, so the page body is still built.
            if (lewgum.Cookie.GetCookie("UFlag") != "true")
            {
                Response.Status = "301 Moved Permanently";
                Response.AddHeader("Location", "pro_" + strId + ".html");
            }

            
            if (!string.IsNullOrEmpty(strId))
            {
                try
                {
                    // A non-numeric id such as "abc" makes int.Parse throw. Any exception thrown
                    // in this try block goes to the catch that redirects to the error page.
                    int id = int.Parse(strId);
                    pMdl = pBll.getInfo(id);

                    strEndTime = gum.ProjectFormatter.formatTimeToTuan800(pMdl.dtEndtime.ToString());

                    
                    // The stored product link passes through linkHref before it goes into the
                    // anchor. An empty link gives href="".
                    ltrBuyBtn.Text = "<a href=\"" + linkHref(pMdl.strLink) + "\" target=\"_blank\"><img src=\"../templates/conponImg/toViewBtn.jpg\"  /></a>";
                    

                    strProTitle = pMdl.strTitle;
                    strWebTitle = strProTitle + "-" + cfgMdl.WebName;
                    // The HTML is stripped from the product body, which is then passed to
                    // ShortTitle with a length of 200 to form the meta description.
                    strDiscription = gum.publics.ShortTitle(CommonClass.DelHTML(pMdl.info), 200);

                    // The large image is preferred. strImg is used only when strBigImg is null or
                    // empty.
                    if (string.IsNullOrEmpty(pMdl.strBigImg))
                    {
                        strProPic = gum.publics.getPic(pMdl.strImg);
                    }
                    else {
                        strProPic = gum.publics.getPic(pMdl.strBigImg);
                    }

                    strPrice =gum.gumUser.getMoney( pMdl.fltMny.ToString());

                    // The "0" format drops the decimals with rounding, so a price of 19.6 gives
                    // "20".
                    strFeng = pMdl.fltMny.ToString("0");

                    ltrYjia.Text =gum.gumUser.getMoney( pMdl.fltYuanjia.ToString());
                    // The saving is the original price minus the current price, for example 100 -
                    // 79.5 shows "20.5". When the original price is zero or negative, the literal
                    // 未知 is shown instead.
                    if (pMdl.fltYuanjia > 0)
                    {
                        ltrJiesheng.Text = (pMdl.fltYuanjia - pMdl.fltMny).ToString();
                    }
                    else {
                        ltrJiesheng.Text = "未知";
                    }

                    strKucun = pMdl.intKucun.ToString();
                    ltrSells.Text = pMdl.hits.ToString();
                    strBigId = pMdl.bigId.ToString();
                    strSmlid = pMdl.smlId.ToString();

                    // An empty or null city name falls back to the same 未知 text.
                    string cityName=csBll.getCityInfo2(pMdl.cityId);
                    if (string.IsNullOrEmpty(cityName))
                    {
                        ltrCity.Text = "未知";
                    }
                    else
                    {
                        ltrCity.Text = cityName;
                    }

                    ltrDetail.Text = pMdl.info;
                    
                    getSjInfo(pMdl.usid);

                    getProOtherYhj(pMdl.usid);

                    getXiangguang(pMdl.bigId);

                    // The review count and score total come from the review store. The average is
                    // computed only when the count is nonzero, for example a total "45" over 10
                    // reviews gives 4.5. A failure in this step is swallowed and leaves the values
                    // at 0.
                    int pjsl=0;
                    string pjl;
                    float pjhb=0;

                    try
                    {
                        pjsl = tmsgBll.count(id);
                        pjl = tmsgBll.addFeng(id);
                        if (pjsl != 0)
                        {
                            pjhb = float.Parse(pjl)/pjsl;
                        }
                    }
                    catch
                    {
                        
                    }

                   
                    // Each of these helpers catches its own errors, so a failure in the keywords
                    // or the category tree does not send the visitor to the error page.
                    getHotKey();
                    getProSortList();

                    getHelpInfo();
                }
                catch
                {
                    // This is reached on a bad id, a failed lookup, or any exception thrown
                    // earlier in the try block. The site name is part of the URL-encoded note.
                    Response.Redirect("/error/?note=" + Server.UrlEncode("抱歉，未找到该ID产品信息，如果有疑问，请致电" + cfgMdl.WebName));
                }
            }
            else
            {
                Response.Redirect("/error/?note=" + Server.UrlEncode("抱歉，未找到产品信息，如果有疑问，请致电" + cfgMdl.WebName));
            }

        }
        protected void getHelpInfo()
        {
            // The list is bound without a row check, so an empty table yields an empty repeater.
            dt = hibll.getList(6, 6);
            rpHlpInfoList.DataSource = dt.DefaultView;
            rpHlpInfoList.DataBind();
        }
        protected void saveMsg() {
            // This method acts only when the request carries action=msgSave. Each validation
            // failure shows an alert and calls Response.End, which stops the rest of the page from
            // running.
            if (Request["action"] == "msgSave")
            {
                gum.CheckLogin.CheckUserLogin();

                tmsMdl.strTitle = cc.FunStr(Request["msgTitle"]);
                tmsMdl.info = cc.FunStr(Request["msgTxt"]);
                // The title and the text are checked after FunStr processes them. A request is
                // refused if either value equals the literal 无.
                if (tmsMdl.strTitle == "无" || tmsMdl.info == "无")
                {
                    JScript.AlertBack("您好，标题和内容不能为空！");
                    Response.End();
                }

                try
                {
                    // The product id comes from the posted proId, not from the page's id
                    // parameter. A missing or non-numeric value stops the save.
                    tmsMdl.tskId = int.Parse(Request["proId"]);
                }
                catch
                {
                    JScript.AlertBack("抱歉，未获取到产品ID，操作不能继续！");
                    Response.End();
                }

                try
                {
                    tmsMdl.intScore = int.Parse(Request["msgScore"]);
                }
                catch
                {
                    JScript.AlertBack("您好，请评分！");
                    Response.End();
                }

                tmsMdl.addTime = DateTime.Now;

                try
                {
                    // The reviewer id is parsed from the usid cookie. A missing or non-numeric
                    // cookie is treated as not logged in.
                    tmsMdl.userId = int.Parse(gum.gumUser.getCookie("usid"));
                }
                catch
                {
                    JScript.AlertBack("您好，此操作需先登录！");
                    Response.End();
                }


                // A positive count counts as success. The message box then links back to this
                // product's page.
                int num=tmsgBll.insert(tmsMdl);

                if (num > 0)
                {
                    Response.Write(cc.MessageBox("评论提交成功，感谢您的参与！", "cdetail.aspx?id=" + tmsMdl.tskId.ToString()));
                }
                else
                {
                    JScript.AlertBack("抱歉，提交失败！");
                }
            }
        }

        protected void getNewsLst() {
            dt = nifBll.getList("0", 50);

            // The repeater is bound only when rows exist. No placeholder text is set for an empty
            // list.
            if (dt.Rows.Count > 0)
            {
                rpNewsLsts.DataSource = dt.DefaultView;
                rpNewsLsts.DataBind();
            }
        }

        /// <summary>
        /// 获取商家信息
        /// </summary>
        protected void getSjInfo(int usid) {
            // A non-positive seller id skips the lookup and leaves the seller photo, shop link and
            // company literal empty.
            if (usid > 0)
            {
                mbMdl = mbBll.getInfo2(usid);

                strSjPhoto = gum.gumUser.getPhoto(mbMdl.photo);

                strViewShop = gum.gumUser.getShopAddress(usid.ToString(),mbMdl.shopName);


                ltrCmyName.Text = "<a href=\"" + strViewShop + ">" + HttpUtility.HtmlEncode(mbMdl.cmyName) + "</a>";
            }
        }

        private static string linkHref(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return "";
            }
            string u = url.Trim();
            int colon = u.IndexOf(':');
            int sep = u.IndexOfAny(new char[] { '/', '?', '#' });
            if (colon >= 0 && (sep < 0 || colon < sep))
            {
                Uri abs;
                if (!Uri.TryCreate(u, UriKind.Absolute, out abs) || (abs.Scheme != Uri.UriSchemeHttp && abs.Scheme != Uri.UriSchemeHttps))
                {
                    return "#";
                }
            }
            return HttpUtility.HtmlAttributeEncode(u);
        }

        /// <summary>
        /// 获取热门关键词
        /// </summary>
        protected void getHotKey() {
            try
            {
                string strLink = "";

                // The hot keywords come from the row set keyed by this page's label. A row whose
                // link is 无 becomes a "?hotKey=" search on the URL-encoded name. Any other row
                // uses its stored link after linkHref. If an exception occurs partway through, it
                // is swallowed and the anchors already appended stay in place.
                dt = hskBll.getList("产品详细页");

                if (dt.Rows.Count > 0)
                {
                    ltrHotKeySearchList.Text = "<div id=\"hotKeySearch\">";

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string link=dt.Rows[i]["h_link"].ToString();
                        string name=dt.Rows[i]["h_keyName"].ToString();

                        if (link == "无")
                        {
                            strLink = "?hotKey=" + Server.UrlEncode(name);
                        }
                        else {
                            strLink = link;
                        }

                        ltrHotKeySearchList.Text += "<a href=\"" + linkHref(strLink) + "\">" + HttpUtility.HtmlEncode(name) + "</a>";
                    }

                    ltrHotKeySearchList.Text += "</div>";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 获取产品分类列表
        /// </summary>
        protected void getProSortList() {
            try
            {
                dt = tscBll.getList();
                if (dt.Rows.Count > 0)
                {
                    // The outer repeater must be bound first so that its Items exist. The loop
                    // assumes that Items[i] was created from row i, because the repeater has one
                    // item per row of the default view, in the same order.
                    rpbigSortLst.DataSource = dt.DefaultView;
                    rpbigSortLst.DataBind();

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Repeater rpSmlSortLst = (Repeater)rpbigSortLst.Items[i].FindControl("rpSmlSortLst");
                        // Each top category's t_id selects its subcategories. A top category with
                        // no subcategories leaves its nested repeater unbound.
                        dt2 = tssBll.getList(int.Parse(dt.Rows[i]["t_id"].ToString()));
                        if (dt2.Rows.Count > 0)
                        {
                            rpSmlSortLst.DataSource = dt2.DefaultView;
                            rpSmlSortLst.DataBind();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 获取商家其他信息
        /// </summary>
        protected void getProOtherYhj(int usid) {
            // The seller's other items are loaded with the "pro" mode. An empty result shows the
            // placeholder text instead.
            dt=pBll.getList(usid,4,"pro");

            if (dt.Rows.Count > 0)
            {
                rpOtherYhjLst.DataSource = dt.DefaultView;
                rpOtherYhjLst.DataBind();
            }
            else {
                ltrNoOtherYhj.Text = "<div align=\"center\"><br /><br />暂时无其它信息。<br /><br /></div>";
            }
        }

        /// <summary>
        /// 获取相关信息
        /// </summary>
        protected void getXiangguang(int bigid) {
            // The related items share the product's bigId and are loaded with the "bigid" mode. An
            // empty result shows the placeholder text.
            dt = pBll.getList2(bigid, 5,"bigid");

            if (dt.Rows.Count > 0)
            {
                rpXiangguangLst.DataSource = dt.DefaultView;
                rpXiangguangLst.DataBind();
            }
            else {
                ltrNoxiangguang.Text = "<div align=\"center\"><br /><br />暂无相关数据。<br /><br /></div>";
            }
        }
    }
}
