/*
 * Builds a member's static shop homepage. On first load, after the login check, getInfo loads the
 * site config into cfgMdl, which getShop reads later. getShop acts only when action=getShop, the
 * member has at least 5 products and the shop profile fields meet minimum lengths. It then builds
 * an HTML fragment for each block from the member's products, ads, notices, categories, links,
 * friend shops and guestbook, fills them into the /shop1/temp.html template and writes the result
 * to /{userId}/index.html.
 */
using System;
using System.IO;
using System.Web;
using PelnolorBll;
using BririRia;
using System.Data;
using SYRATOR;
using gum;

namespace ZaldaRio.user
{
    public class sStyle : System.Web.UI.Page
    {

        configMdl cfgMdl = new configMdl();
        GumCitySite2 gc2 = new GumCitySite2();

        memberBll mbBll = new memberBll();
        memberMdl mbMdl = new memberMdl();
        CommonClass cc = new CommonClass();

        shopBookBll sbBll = new shopBookBll();
        shopAdsBll sasBll = new shopAdsBll();
        shopProKindsBll spkBll = new shopProKindsBll();
        shopLinkBll slkBll = new shopLinkBll();
        newsInfoBll nibll = new newsInfoBll();
        proBll pbll = new proBll();
        /// <summary>
        /// Each block in getShop reuses this table and overwrites it, so each fragment reads only
        /// its own query.
        /// </summary>
        DataTable dt = null;

        /// <summary>
        /// 替换目录输出
        /// </summary>
        protected string strUrl;
        /// <summary>
        /// 替换目录输出2
        /// </summary>
        protected string strUrl2;
        /// <summary>
        /// 登录会员ID
        /// </summary>
        protected string getUid;

        /// <summary>
        /// 页面标题
        /// </summary>
        protected string strWebtitle;
        /// <summary>
        /// 页面关键词
        /// </summary>
        protected string strKeyword;
        /// <summary>
        /// 页面描述
        /// </summary>
        protected string strDiscription;
        /// <summary>
        /// 页面banner
        /// </summary>
        protected string strbanner;
        /// <summary>
        /// 页面logo
        /// </summary>
        protected string strLogo;
        /// <summary>
        /// 页标题
        /// </summary>
        protected string strWebTitle;

        protected mainTop userTopBlock;
        protected safeLft userLeftBlock;
        protected System.Web.UI.WebControls.Literal ltrMsgShow;
        protected ZaldaRio.Public.mainFooter userFooterBlock;

        /// <summary>
        /// The order matters: getShop uses cfgMdl.WebName, which getInfo sets first.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Login is checked before any cookie is read or any file is written.
                CheckLogin.CheckUserLogin();
                getInfo();

                getShop();
            }
        }

        /// <summary>
        /// 加载页面标题
        /// </summary>
        public void getInfo()
        {           
            // This fills cfgMdl for the whole request, and getShop reuses it for the shop title.
            cfgMdl = gc2.getInfo();
            strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;
         }

        /// <summary>
        /// 链接地址：仅保留http/https或相对地址
        /// </summary>
        private static string linkUrl(string url)
        {
            Uri _uri;
            string _url = (url ?? "").Trim();
            bool _ok = Uri.TryCreate(_url, UriKind.Absolute, out _uri)
                ? (_uri.Scheme == Uri.UriSchemeHttp || _uri.Scheme == Uri.UriSchemeHttps)
                : _url.IndexOf(':') < 0;
            return _ok ? _url : "#";
        }

        /// <summary>
        /// 生成静态页面
        /// </summary>
        protected void getShop()
        {
            // Without this action the page only shows the member-center title and generates
            // nothing.
            if (Request["action"] == "getShop")
            {
                int userId = 0;
                try
                {
                    // The member id comes from the usid cookie. If it is missing or not a number,
                    // the visitor sees an alert and Response.End stops the request.
                    userId = int.Parse(gum.gumUser.getCookie("usid"));
                }
                catch
                {
                    JScript.AlertBack("抱歉，操作失败！"); Response.End();
                }


                // The shop opens only with at least 5 products. For example, a count of 4 goes to
                // the refusal at the end.
                int _rtn = pbll.count(userId, "pro");

                if (_rtn >= 5)
                {

                    mbMdl = mbBll.getInfo(userId);

                    // Minimum lengths: shop title 8, keywords 3, description 10, company name 2.
                    // Response.End stops at the first failing check, so only one message shows.
                    // For example, a 6-character title with the other fields valid reports only
                    // the title.
                    if (mbMdl.shopName.Length < 8 || mbMdl.shopKeywords.Length < 3 || mbMdl.shopDiscription.Length < 10 || mbMdl.cmyName.Length < 2)
                    {
                        if (mbMdl.shopName.Length < 8) { JScript.AlertClose("抱歉，店铺标题不得小于8个字符！"); Response.End(); }
                        if (mbMdl.shopKeywords.Length < 3) { JScript.AlertClose("抱歉，店铺关键词不得小于3个字符！"); Response.End(); }
                        if (mbMdl.shopDiscription.Length < 10) { JScript.AlertClose("抱歉，店铺描述不得小于10个字符！"); Response.End(); }
                        if (mbMdl.cmyName.Length < 2) { JScript.AlertClose("抱歉，店铺名称不得小于2个字符！"); Response.End(); }
                    }
                    else
                    {
                        strDiscription = "";

                        string _shopGongGao = "";
                        string _shopMsgLst = "";
                        string _bookLst = "";
                        string _teJiaLst = "";
                        string _sortLst = "";
                        string _paiHanglst = "";
                        string _lstFindInfo = "";
                        string _friendCms = "";
                        string _proLst = "";
                        string _msgLst = "";

                        string _shopName = "";
                        string _shopinfo = "";


                        // type is read without a null check, so the generate request is expected
                        // to carry it. It picks the layout of the recommended block below.
                        string _type = Request["type"].Trim();

                        // The member is loaded again here. A missing shop name becomes the user
                        // name plus a "shop" suffix.
                        mbMdl = mbBll.getInfo(userId);
                        if (string.IsNullOrEmpty(mbMdl.shopName))
                        {
                            mbMdl.shopName = mbMdl.userName + "的店铺";
                        }

                        //页面标题
                        strWebtitle = mbMdl.shopName + "-" + cfgMdl.WebName;
                        // The title above joins the shop name to the site name taken from cfgMdl,
                        // which getInfo loaded. The keywords and description reach the template
                        // attribute-encoded.
                        strKeyword = mbMdl.shopKeywords;
                        strDiscription = mbMdl.shopDiscription;

                        //logo
                        strLogo = publics.getShopLogo(mbMdl.shopBnr);
                       
                        // The company name fills {#strShopName}, HTML-encoded. The profile text in
                        // _shopinfo is inserted into the template as is, so it is placed as
                        // markup.
                        _shopName = mbMdl.cmyName;

                        _shopinfo = mbMdl.produce;

                        // With no notice text set, a fixed welcome message is used.
                        if (string.IsNullOrEmpty(mbMdl.strShopGgao))
                        {
                            _shopGongGao = "热烈欢迎您光临我的店铺，我们将热忱为您服务！";
                        }
                        else
                        {
                            _shopGongGao = mbMdl.strShopGgao;
                        }

                        // The first 3 best sellers build the ranking block: a 70px image, the
                        // title cut to 16 characters, the price formatted by getMoney and p_hits
                        // shown as the number sold.
                        dt = pbll.getList(userId, 3, "rxPro");
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Every row links to /pro/pro_{p_id}.html. The full title goes
                                // into the title attribute attribute-encoded, and the shortened
                                // title is HTML-encoded for display.
                                _paiHanglst = _paiHanglst + "<li><div class=\"pic\"><a href=\"/pro/pro_" + dt.Rows[i]["p_id"].ToString() + ".html\" target=\"_blank\">";
                                _paiHanglst = _paiHanglst + "<img src=\"" + publics.getPic(dt.Rows[i]["p_imgs"].ToString()) + "\" width=\"70\" border=\"0\"></a></div>";
                                _paiHanglst = _paiHanglst + "<div class=\"cs\"><div class=\"name\">";
                                _paiHanglst = _paiHanglst + "<a href=\"/pro/pro_" + dt.Rows[i]["p_id"].ToString() + ".html\" target=\"_blank\" title=\""+ HttpUtility.HtmlAttributeEncode(dt.Rows[i]["p_title"].ToString()) +"\">"+ HttpUtility.HtmlEncode(publics.ShortTitle(dt.Rows[i]["p_title"].ToString(), 16)) + "</a></div>";
                                _paiHanglst = _paiHanglst + "<div class=\"price\"><strong>" + gumUser.getMoney(dt.Rows[i]["p_money"].ToString()) + "</strong>元</div>";
                                _paiHanglst = _paiHanglst + "<div class=\"sold\">已售出<strong>" + dt.Rows[i]["p_hits"].ToString() + "</strong>件</div>";
                                _paiHanglst = _paiHanglst + "</div></li>";
                            }
                        }

                        /*店铺热卖排行*/
                        dt = pbll.getList(userId, 6, "rxPro");
                        // The same best-seller query with 6 builds a second, compact list: a 28px
                        // image and titles cut to 28 characters.
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                 
                                _bookLst =  _bookLst +"<li><div class=\"pic\">";
                                _bookLst = _bookLst + "<a href=\"/pro/pro_" + dt.Rows[i]["p_id"].ToString() + ".html\" target=\"_blank\">";
                                _bookLst = _bookLst + "<img src=\"" + publics.getPic(dt.Rows[i]["p_imgs"].ToString()) + "\" width=\"28\" /></a></div>";
                                _bookLst = _bookLst + "<div class=\"desc\"><a href=\"/pro/pro_" + dt.Rows[i]["p_id"].ToString() + ".html\" title=\"" + HttpUtility.HtmlAttributeEncode(dt.Rows[i]["p_title"].ToString()) + "\"";
                                _bookLst = _bookLst + "target=\"_blank\">" + HttpUtility.HtmlEncode(publics.ShortTitle(dt.Rows[i]["p_title"].ToString(), 28)) + "</a></div>";
                                _bookLst = _bookLst + "<div class=\"price\">";
                                _bookLst = _bookLst + "<i></i>" + gumUser.getMoney(dt.Rows[i]["p_money"].ToString()) + "元</div>";
                                _bookLst = _bookLst + "<div class=\"sale\"><i></i>已售出 <strong>" + dt.Rows[i]["p_hits"].ToString() + "</strong> 笔</div></li>";
                  
                            }
                        }

                        /*店铺广告*/
                        dt = sasBll.getList(userId);
                        // Ads become a script that builds three |-separated strings (image, link,
                        // caption) and hands them to an SWF slideshow through FlashVars. With no
                        // ad rows, strbanner stays null.
                        if (dt.Rows.Count > 0)
                        {
                            strbanner = "<a target=_self href=\"javascript:goUrl()\">\n";
                            strbanner += "<script type=\"text/javascript\">\n";
                            strbanner += "var pics=\"\"\n";
                            strbanner += "var links=\"\"\n";
                            strbanner += "var texts=\"\"\n";

                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Only the last row omits the separator. For example, rows a, b
                                // and c give pics "a|b|c".
                                if (i == (dt.Rows.Count - 1))
                                {
                                    strbanner = strbanner + "pics=pics+\"" + publics.replaceStr(dt.Rows[i]["s_pic"].ToString()) + "\"\n";
                                    // Each link first passes through linkUrl and is
                                    // JavaScript-string-encoded. The client then applies escape to
                                    // it before the separator is added, so a | inside a link is
                                    // encoded as %7C and cannot split the list.
                                    strbanner = strbanner + "links=links+escape(\"" + HttpUtility.JavaScriptStringEncode(linkUrl(dt.Rows[i]["s_linkUrl"].ToString())) + "\")\n";
                                    // Captions are always empty but are kept in step with pics and
                                    // links, one entry per ad.
                                    strbanner += "texts=texts+\"\"\n";
                                }
                                else
                                {
                                    strbanner = strbanner + "pics=pics+\"" + publics.replaceStr(dt.Rows[i]["s_pic"].ToString()) + "\"+\"|\"\n";
                                    strbanner = strbanner + "links=links+escape(\"" + HttpUtility.JavaScriptStringEncode(linkUrl(dt.Rows[i]["s_linkUrl"].ToString())) + "\")+\"|\"\n";
                                    strbanner += "texts=texts+\"\"+\"|\"\n";
                                }

                            }
                            // The slideshow box is 560x300. With a text height of 0, swf_height is
                            // also 300.
                            strbanner += "var focus_width=560\n";
                            strbanner += "var focus_height=300\n";
                            strbanner += "var text_height=0\n";
                            strbanner += "var swf_height = focus_height+text_height\n";
                            // Both the object and the embed tag are written, carrying the same
                            // FlashVars and sizes, so either plugin path gets the lists.
                            strbanner += "document.write('<object classid=\"clsid:d27cdb6e-ae6d-11cf-96b8-444553540000\" codebase=\"http://fpdownload.macromedia.com/pub/shockwave/cabs/flash/swflash.cab#version=6,0,0,0\" width=\"'+ focus_width +'\" height=\"'+ swf_height +'\">');\n";
                            strbanner += "document.write('<param name=\"allowScriptAccess\" value=\"sameDomain\"><param name=\"movie\" value=\"../templates/player/play.swf\"><param name=\"quality\" value=\"high\"><param name=\"bgcolor\" value=\"#7BBDFF\">');\n";
                            strbanner += "document.write('<param name=\"menu\" value=\"false\"><param name=wmode value=\"opaque\">');\n";
                            strbanner += "document.write('<param name=\"FlashVars\" value=\"pics='+pics+'&links='+links+'&texts='+texts+'&borderwidth='+focus_width+'&borderheight='+focus_height+'&textheight='+text_height+'\">');\n";
                            strbanner += "document.write('<embed src=\"../templates/player/play.swf\" wmode=\"opaque\" FlashVars=\"pics='+pics+'&links='+links+'&texts='+texts+'&borderwidth='+focus_width+'&borderheight='+focus_height+'&textheight='+text_height+'\" menu=\"false\" bgcolor=\"#7BBDFF\" quality=\"high\" width=\"'+ focus_width +'\" height=\"'+ focus_height +'\" allowScriptAccess=\"sameDomain\" type=\"application/x-shockwave-flash\" pluginspage=\"http://www.macromedia.com/go/getflashplayer\" />');  document.write('</object>'); </script></a>";

                        }

                        /*店铺公告*/
                        dt = nibll.getList2(userId, 6);
                        // Notices link to /service/newsdetail_{n_id}.html with titles cut to 13
                        // characters. With no rows, a single placeholder li is used.
                        if (dt.Rows.Count > 0)
                        {

                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                _msgLst = _msgLst + "<li><a target=\"_blank\" title=\"" + HttpUtility.HtmlAttributeEncode(dt.Rows[i]["n_title"].ToString()) + "\" href=\"/service/newsdetail_" + dt.Rows[i]["n_id"].ToString() + ".html\">";
                                _msgLst = _msgLst + HttpUtility.HtmlEncode(publics.ShortTitle(dt.Rows[i]["n_title"].ToString(), 13)) + "</a></li>";
                            }
                        }
                        else
                        {
                            _msgLst = "<li>抱歉，暂无相关动态信息。</li>";
                        }

                        /*组合分类*/
                        dt = spkBll.getList(userId);
                        // Each category links to /pro/list.aspx with its s_proId as smlid, and its
                        // name is HTML-encoded. With no categories, plain text replaces the whole
                        // list.
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                _sortLst = _sortLst + "<li id=\"J_Cat385541205\" class=\"cat\"><h4><i></i><a rel=\"shopCategoryList\" href=\"/pro/list.aspx?smlid=" + dt.Rows[i]["s_proId"].ToString() + "\">";
                                _sortLst = _sortLst + HttpUtility.HtmlEncode(dt.Rows[i]["s_name"].ToString()) + "</a>";
                                _sortLst = _sortLst + "</h4></li>";
                            }
                        }
                        else
                        {
                            _sortLst = "暂未添加分类";
                        }

                        /*友情链接*/
                        dt = slkBll.getList(userId);
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // The href passes through linkUrl, so a link with a non-web scheme
                                // becomes "#", and is then attribute-encoded.
                                _lstFindInfo = _lstFindInfo + "<li><a href=\"" + HttpUtility.HtmlAttributeEncode(linkUrl(dt.Rows[i]["s_linkUrl"].ToString())) + "\" target=\"_blank\" title=\"" + HttpUtility.HtmlAttributeEncode(dt.Rows[i]["s_linkTitle"].ToString()) + "\">" + HttpUtility.HtmlEncode(dt.Rows[i]["s_linkTitle"].ToString()) + "</a></li>";
                            }
                        }
                        else
                        {
                            _lstFindInfo = "暂未添加友情链接";
                        }

                        /*友情店铺*/
                        if (!string.IsNullOrEmpty(mbMdl.friends))
                        {
                            // The stored friends value is wrapped with a leading "0" and a
                            // trailing ",0" before it is passed with 8 to mbBll.getList.
                            mbMdl.friends = "0" + mbMdl.friends + ",0";
                            dt = mbBll.getList(mbMdl.friends,8);
                            // Any failure reading the friend rows falls back to the same
                            // no-friends text as an empty list.
                            try
                            {
                                if (dt.Rows.Count > 0)
                                {
                                    for (int i = 0; i < dt.Rows.Count; i++)
                                    {
                                        // A friend's shop links to /{m_id}/, the same per-member
                                        // folder this page writes. getCmyName chooses the display
                                        // name from the company name, user name and short name.
                                        _friendCms = _friendCms + "<li><a href=\"/" + HttpUtility.HtmlAttributeEncode(dt.Rows[i]["m_id"].ToString()) + "/\" title=\"" + HttpUtility.HtmlAttributeEncode(gumUser.getCmyName(dt.Rows[i]["m_cmyName"].ToString(), dt.Rows[i]["m_userName"].ToString(), dt.Rows[i]["m_cmyShortName"].ToString())) + "\">" + HttpUtility.HtmlEncode(gumUser.getCmyName(dt.Rows[i]["m_cmyName"].ToString(), dt.Rows[i]["m_userName"].ToString(), dt.Rows[i]["m_cmyShortName"].ToString())) + "</a></li>";
                                    }
                                }
                                else
                                {
                                    _friendCms = "暂未添加好友店铺";
                                }
                            }
                            catch
                            {
                                _friendCms = "暂未添加好友店铺";
                            }
                        }
                        else
                        {
                            _friendCms = "暂未添加好友店铺";
                        }

                        /*推荐产品*/
                        dt = pbll.getList(userId, "shopTj");
                        // Recommended products use one of two layouts. type "3" shows a single
                        // price with the title cut to 36 characters. Any other value shows the
                        // original price struck through and the discount price. With no rows,
                        // _teJiaLst stays "" and its placeholder is emptied.
                        if (dt.Rows.Count > 0)
                        {
                            switch (_type)
                            {
                                case "3":
                                    // i is increased at the end of the body, so this runs exactly
                                    // like the usual for loop.
                                    for (int i = 0; i < dt.Rows.Count; )
                                    {
                                        _teJiaLst = _teJiaLst + "<li><div class=\"item\"><div class=\"pic\">";
                                        _teJiaLst = _teJiaLst + "<a href=\"/pro/pro_" + dt.Rows[i]["p_id"].ToString() + ".html\" target=\"_blank\">";
                                        _teJiaLst = _teJiaLst + "<img src=\"" + publics.getPic(dt.Rows[i]["p_imgs"].ToString()) + "\" border=\"0\" /></a></div>";
                                        _teJiaLst = _teJiaLst + "<div class=\"desc\"><a href=\"/pro/pro_" + dt.Rows[i]["p_id"].ToString() + ".html\" target=\"_blank\" title=\"" + HttpUtility.HtmlAttributeEncode(dt.Rows[i]["p_title"].ToString()) + "\">" + HttpUtility.HtmlEncode(publics.ShortTitle(dt.Rows[i]["p_title"].ToString(), 36)) + "</a></div>";
                                        _teJiaLst = _teJiaLst + "<div class=\"price\"><span>价格</span> <strong>" + gumUser.getMoney(dt.Rows[i]["p_money"].ToString()) + " 元</strong></div></div></li>";
                                        i++;
                                    }
                                    break;
                                default:
                                    for (int i = 0; i < dt.Rows.Count; i++)
                                    {
                                        _teJiaLst = _teJiaLst + "<li><div class=\"pic\"><div class=\"discounticon12_lefttop\">";
                                        _teJiaLst = _teJiaLst + "<span></span></div><a href=\"/pro/pro_" + dt.Rows[i]["p_id"].ToString() + ".html\" target=\"_blank\">";
                                        _teJiaLst = _teJiaLst + "<img src=\"" + publics.getPic(dt.Rows[i]["p_imgs"].ToString()) + "\" border=\"0\" /></a></div>";
                                        _teJiaLst = _teJiaLst + "<div class=\"name\"><a href=\"/pro/pro_" + dt.Rows[i]["p_id"].ToString() + ".html\" target=\"_blank\" title=\"" + HttpUtility.HtmlAttributeEncode(dt.Rows[i]["p_title"].ToString()) + "\">" + HttpUtility.HtmlEncode(publics.ShortTitle(dt.Rows[i]["p_title"].ToString(), 36)) + "</a></div>";
                                        // p_yuanjia is the struck-through original price, and
                                        // p_money below is the discount price.
                                        _teJiaLst = _teJiaLst + "<div class=\"yjprice\">原价：<del>" + gumUser.getMoney(dt.Rows[i]["p_yuanjia"].ToString()) + "</del> 元</div>";
                                        _teJiaLst = _teJiaLst + "<div class=\"pricecs\">折扣价 " + gumUser.getMoney(dt.Rows[i]["p_money"].ToString()) + " 元</div>";
                                        _teJiaLst = _teJiaLst + "<div class=\"sales-amountx\"><dd style=\"\">已售出<strong>" + dt.Rows[i]["p_hits"].ToString() + "</strong>件</dd></div></li>";

                                    }
                                    break;
                            }
                        }

                        /*产品列表*/
                        dt = pbll.getList(userId, "shopProLst");
                        // In the main product list, titles are cut to 38 characters, and p_hits is
                        // shown under a sold-in-the-last-30-days label.
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                _proLst = _proLst + "<li><div class=\"item\"><div class=\"pic\">";
                                _proLst = _proLst + "<a target=\"_blank\" href=\"/pro/pro_" + dt.Rows[i]["p_id"].ToString() + ".html\">";
                                _proLst = _proLst + "<img src=\"" + publics.getPic(dt.Rows[i]["p_imgs"].ToString()) + "\" /></a></div>";
                                _proLst = _proLst + "<div class=\"desc\"><a target=\"_blank\" href=\"/pro/pro_" + dt.Rows[i]["p_id"].ToString() + ".html\" class=\"permalink\"";
                                _proLst = _proLst + "style=\"\" title=\"" + HttpUtility.HtmlAttributeEncode(dt.Rows[i]["p_title"].ToString()) + "\">" + HttpUtility.HtmlEncode(publics.ShortTitle(dt.Rows[i]["p_title"].ToString(), 38)) + "</a>";
                                _proLst = _proLst + "</div><div class=\"price\"><div class=\"now\">";
                                _proLst = _proLst + "<span>一口价</span> <strong>" + gumUser.getMoney(dt.Rows[i]["p_money"].ToString()) + "元</strong></div>";
                                _proLst = _proLst + "</div><div class=\"sales-amount\">最近30天售出<em>" + dt.Rows[i]["p_hits"].ToString() + "</em>笔";
                                _proLst = _proLst + "</div></div></li>";
                            }
                        }

                        /*店铺留言*/
                        dt = sbBll.getList(userId);
                        // Each guestbook entry links the writer to /{s_writeUserid}/ and
                        // HTML-encodes the name, time and text. The reply goes through
                        // getShopMsgRly and is inserted without further encoding here.
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                _shopMsgLst = _shopMsgLst + "<tr><td><div><span class=\"LvMsgUser\"><a href=\"/" + HttpUtility.HtmlAttributeEncode(dt.Rows[i]["s_writeUserid"].ToString()) + "/\">";
                                _shopMsgLst = _shopMsgLst + HttpUtility.HtmlEncode(dt.Rows[i]["m_userName"].ToString()) + "</a></span> <span class=\"lvMsgTime\">";
                                _shopMsgLst = _shopMsgLst + HttpUtility.HtmlEncode(dt.Rows[i]["s_time"].ToString()) + "</span></div>";
                                _shopMsgLst = _shopMsgLst + "<p class=\"msgTxt\">";
                                _shopMsgLst = _shopMsgLst + HttpUtility.HtmlEncode(dt.Rows[i]["s_info"].ToString());
                                _shopMsgLst = _shopMsgLst + "</p><p class=\"msgRply\">";
                                _shopMsgLst = _shopMsgLst + gumUser.getShopMsgRly(dt.Rows[i]["s_reply"].ToString());
                                _shopMsgLst = _shopMsgLst + "</p></td></tr>";

                            }
                        }
                        else
                        {
                            _shopMsgLst = "<tr><td><br />暂时还没有留言<br /><br /></td></tr>";
                        }

                        /*读取模板*/
                        string strRead = files.Read_File(Server.MapPath("/shop1/temp.html"));
                        strRead = strRead.Replace("{#shopTitle}", HttpUtility.HtmlEncode(strWebtitle));
                        strRead = strRead.Replace("{#shopKeyWords}", HttpUtility.HtmlAttributeEncode(strKeyword));
                        strRead = strRead.Replace("{#shopDiscription}", HttpUtility.HtmlAttributeEncode(strDiscription));
                        strRead = strRead.Replace("{#strlogo}", strLogo);
                        strRead = strRead.Replace("{#shopId}", userId.ToString());
                        // When the shop has no ads, strbanner is null, and Replace with a null
                        // value removes the placeholder.
                        strRead = strRead.Replace("{#banner}", strbanner);
                        strRead = strRead.Replace("{#shopGongGao}", HttpUtility.HtmlEncode(_shopGongGao));
                        strRead = strRead.Replace("{#rxPaihanLst}", _paiHanglst);
                        strRead = strRead.Replace("{#BaobLst}", _bookLst);
                        strRead = strRead.Replace("{#newsLst}", _msgLst);
                        strRead = strRead.Replace("{#TejiaLst}", _teJiaLst);
                        strRead = strRead.Replace("{#SortsLst}", _sortLst);
                        strRead = strRead.Replace("{#friendsShop}", _friendCms);
                        strRead = strRead.Replace("{#friendsLst}", _lstFindInfo);
                        strRead = strRead.Replace("{#ProLsts}", _proLst);
                        strRead = strRead.Replace("{#MsgLst}", _shopMsgLst);

                        strRead = strRead.Replace("{#strShopName}", HttpUtility.HtmlEncode(_shopName));
                        strRead = strRead.Replace("{#shopinfo}", _shopinfo);

                        //判断目录是否存在  
                        DirectoryInfo directoryInfo = new DirectoryInfo(System.Web.HttpContext.Current.Server.MapPath("/" + userId.ToString() + "/"));
                        // The page is written to a folder named after the member id at the site
                        // root. For example, member 1024 gets /1024/index.html, and the folder is
                        // created on the first run.
                        if (!directoryInfo.Exists)
                        {
                            //创建目录  
                            directoryInfo.Create();
                        }

                        // Each run overwrites the previous page with the current data.
                        files.CreateFile(Server.MapPath(string.Format("/{0}/index.html", userId.ToString())), strRead);

                        // After the success alert, the browser goes to the new shop folder.
                        JScript.Alertto("操作成功！", "/" + userId.ToString() + "/");
                    }
                }
                else
                {
                    // This path is reached when the member has fewer than 5 products, and
                    // Response.End stops the request after the alert.
                    JScript.AlertClose("抱歉，您发布的产品数量少于5个，还不能开通店铺！"); Response.End();
                }

              
            }
        }
    }
}
