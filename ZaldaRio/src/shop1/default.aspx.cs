/*
 * Builds a member's shop front page from the numeric "id" in the request. getInfo loads the member
 * record, fills the title, keywords, description, logo and announcement, then loads each section
 * in turn into the shared dt field and binds it at once. Those sections are the popular and
 * best-selling items, a scripted Flash banner, news, the shop's categories, links, friend shops,
 * featured and regular items, and the guestbook. Any exception inside the main block, including a
 * bad id, sends the visitor to the error page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ZaldaRio.shop1
{
    public class _default : System.Web.UI.Page
    {
        protected string strUrl;
        protected string strUrl2;
        protected string getUid;
        protected string strWebtitle;
        protected string strKeyword;
        protected string strDiscription;
        protected string strbanner;
        protected string strLogo;

        protected Literal ltrShopName;
        protected Literal ltrGgao;
        protected Repeater rpRxList;
        protected Literal ltrGgNews;
        protected Repeater rpNwsLst;
        protected Repeater rptjProLst;
        protected Repeater rpProLst;
        protected Literal ltrNoMsg;
        protected Repeater rpMsgLst;
        protected Literal ltrNoKinds;
        protected Repeater rpuShopProSorts;
        protected Repeater rpXsPaihan;
        protected Literal ltrFrdsShop;
        protected Repeater rpFrdsShop;
        protected Literal ltrLnk;
        protected Repeater rpUfriends;
        protected Literal ltrShopInfo;

        BririRia.configMdl cfgMdl = new BririRia.configMdl();
        gum.GumCitySite2 gc2 = new gum.GumCitySite2();

        PelnolorBll.memberBll mbBll = new PelnolorBll.memberBll();
        BririRia.memberMdl mbMdl = new BririRia.memberMdl();
        /// <summary>
        /// This holds the parsed shop owner's id, which every section query uses. It stays 0 if
        /// parsing fails.
        /// </summary>
        public int getUserId = 0;
        System.Data.DataTable dt = null;
        PelnolorBll.shopBookBll sbBll = new PelnolorBll.shopBookBll();
        PelnolorBll.shopAdsBll sasBll = new PelnolorBll.shopAdsBll();
        PelnolorBll.newsInfoBll nibll = new PelnolorBll.newsInfoBll();

        PelnolorBll.shopProKindsBll spkBll = new PelnolorBll.shopProKindsBll();
        PelnolorBll.proBll pbll = new PelnolorBll.proBll();

        PelnolorBll.shopLinkBll slkBll = new PelnolorBll.shopLinkBll();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                this.getInfo();
            }
        }

        protected void getInfo() {
            getUid = Request["id"];
           
            // A visitor without a UFlag cookie equal to "true" gets a 301 status pointing at
            // /{id}/, with the id URL-encoded. The page still goes on to build its body.
            if (lewgum.Cookie.GetCookie("UFlag") != "true")
            {
                Response.Status = "301 Moved Permanently";
                Response.AddHeader("Location", "/" + HttpUtility.UrlEncode(getUid) + "/");
            }

            cfgMdl = gc2.getInfo();
            
            try
            {
                // A missing or non-numeric id throws here and lands in the catch that redirects to
                // the error page.
                getUserId = int.Parse(getUid);
                mbMdl = mbBll.getInfo(getUserId);

                // A shop without a name is titled with the owner's user name plus the suffix 的店铺.
                if (string.IsNullOrEmpty(mbMdl.shopName)) {
                    mbMdl.shopName = mbMdl.userName + "的店铺";
                }

                strWebtitle = mbMdl.shopName + "-" + cfgMdl.WebName;
                strKeyword = mbMdl.shopKeywords;
                strDiscription = mbMdl.shopDiscription;

                strLogo = gum.publics.getShopLogo(mbMdl.shopBnr);

                ltrShopName.Text = HttpUtility.HtmlEncode(mbMdl.cmyName);
                ltrShopInfo.Text = mbMdl.produce;

                // A null or empty announcement shows the default welcome line. A stored
                // announcement is HTML-encoded before it is shown.
                if (string.IsNullOrEmpty(mbMdl.strShopGgao))
                {
                    ltrGgao.Text = "热烈欢迎您光临我的店铺，我们将热忱为您服务！";
                }
                else {
                    ltrGgao.Text = HttpUtility.HtmlEncode(mbMdl.strShopGgao);
                }



                //获取人气产品列表
                dt = pbll.getList(getUserId,3,"rxPro");
                // The same "rxPro" list serves two sections, fetched with 3 for the popular block
                // and with 6 for the sales ranking. Neither section is checked for empty rows.
                rpRxList.DataSource = dt.DefaultView;
                rpRxList.DataBind();

                //获取销售排行
                dt = pbll.getList(getUserId, 6, "rxPro");
                rpXsPaihan.DataSource = dt.DefaultView;
                rpXsPaihan.DataBind();

                // When the shop has ad rows, the banner becomes an inline script that joins the
                // pictures and links into "|"-separated strings for the Flash player. For two
                // rows, pics becomes "a.jpg|b.jpg". With no ad rows, strbanner stays null.
                dt=sasBll.getList(getUserId);

                if (dt.Rows.Count > 0)
                {
                    strbanner = "<a target=_self href=\"javascript:goUrl()\">\n";
                    strbanner += "<script type=\"text/javascript\">\n";
                    strbanner += "var pics=\"\"\n";
                    strbanner += "var links=\"\"\n";
                    strbanner += "var texts=\"\"\n";

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The last row is the only one that gets no "|" after it, so the joined
                        // strings have no trailing separator.
                        if (i == dt.Rows.Count - 1)
                        {
                            strbanner += "pics=pics+\"" + gum.publics.replaceStr(dt.Rows[i]["s_pic"].ToString()) + "\"\n";
                            // Each link is made safe for the quoted script string by
                            // JavaScriptStringEncode and is then wrapped in the script's escape()
                            // call before it goes into the FlashVars.
                            strbanner += "links=links+escape(\"" + HttpUtility.JavaScriptStringEncode(dt.Rows[i]["s_linkUrl"].ToString()) + "\")\n";
                            strbanner += "texts=texts+\"\"\n";
                        }
                        else
                        {
                            strbanner += "pics=pics+\"" + gum.publics.replaceStr(dt.Rows[i]["s_pic"].ToString()) + "\"+\"|\"\n";
                            strbanner += "links=links+escape(\"" + HttpUtility.JavaScriptStringEncode(dt.Rows[i]["s_linkUrl"].ToString()) + "\")+\"|\"\n";
                            strbanner += "texts=texts+\"\"+\"|\"\n";
                        }
                    }

                    // These values set the banner size to 560 by 300, with no text strip. The swf
                    // height is the focus height plus the text height.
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

                // This loads up to the shop's news entries requested with 6. An empty result shows
                // a single list item of placeholder text.
                dt = nibll.getList2(getUserId, 6);
                if (dt.Rows.Count > 0)
                {
                    rpNwsLst.DataSource = dt.DefaultView;
                    rpNwsLst.DataBind();
                }
                else {
                    ltrGgNews.Text = "<li>抱歉，暂无相关动态信息。</li>";
                }

                dt = spkBll.getList(getUserId);
                if (dt.Rows.Count > 0)
                {
                    rpuShopProSorts.DataSource = dt.DefaultView;
                    rpuShopProSorts.DataBind();
                }
                else {
                    ltrNoKinds.Text = "暂未添加分类";
                }

                dt=slkBll.getList(getUserId);
                if (dt.Rows.Count > 0)
                {
                    rpUfriends.DataSource = dt.DefaultView;
                    rpUfriends.DataBind();
                }
                else {
                    ltrLnk.Text = "暂未添加友情链接";
                }

                //获取好友信息
                if (!string.IsNullOrEmpty(mbMdl.friends))
                {
                    // The friend list is wrapped with "0" in front and ",0" at the end before the
                    // lookup. For example, ",12,15" becomes "0,12,15,0".
                    mbMdl.friends = "0" + mbMdl.friends + ",0";

                    dt=mbBll.getList(mbMdl.friends,8);
                    // A failure and an empty result both show the same "no friend shops" text.
                    try
                    {
                        if (dt.Rows.Count > 0)
                        {
                            rpFrdsShop.DataSource = dt.DefaultView;
                            rpFrdsShop.DataBind();
                        }
                        else {
                            ltrFrdsShop.Text = "暂未添加好友店铺";
                        }
                    }
                    catch {
                        ltrFrdsShop.Text = "暂未添加好友店铺";
                    }
                }
                else {
                    ltrFrdsShop.Text = "暂未添加好友店铺";
                }

                

                //获取店铺展示产品列表
                dt=pbll.getList(getUserId,"shopTj");
                // The featured and product sections bind only when rows exist and set no
                // placeholder text otherwise.
                if (dt.Rows.Count > 0)
                {
                    rptjProLst.DataSource = dt.DefaultView;
                    rptjProLst.DataBind();
                }
                //获取产品列表
                dt = pbll.getList(getUserId, "shopProLst");
                if (dt.Rows.Count > 0)
                {
                    rpProLst.DataSource = dt.DefaultView;
                    rpProLst.DataBind();
                }


                dt=sbBll.getList(getUserId);

                // The guestbook shows a placeholder table row when it has no messages, so the
                // surrounding table still has a row.
                if (dt.Rows.Count > 0)
                {
                    rpMsgLst.DataSource = dt.DefaultView;
                    rpMsgLst.DataBind();
                }
                else {
                    ltrNoMsg.Text = "<tr><td><br />暂时还没有留言<br /><br /></td></tr>";
                }

            }
            catch
            {
                // The site name is included in the URL-encoded note that the error page receives.
                Response.Redirect("/error/?note=" + Server.UrlEncode("抱歉，未找到店铺信息，如果有疑问，请致电" + cfgMdl.WebName));
            }

        }
    }
}
