/*
 * Builds and renders a storefront home page as an ASP.NET page handler: the constructor loads a
 * shared UTF-8 string resource once, and FrameworkInitialize then builds the control tree and
 * hands rendering to RenderPage. The tree holds the header and footer user controls, plain
 * Literals, and Repeaters whose item templates each add one DataBoundLiteralControl wired to a
 * Bind method. When a repeater binds, each Bind method reads fields of the current data item with
 * Eval and fills that literal's slots, mostly HTML-encoded. RenderPage then writes the whole
 * document, interleaving fixed markup, resource slices, ad markup and inherited string fields with
 * each control's output.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    /// <summary>
    /// Inherits its data fields, literals and repeaters from ZaldaRio._default;
    /// IRequiresSessionState gives requests handled here read/write session access.
    /// </summary>
    public class default_aspx : ZaldaRio._default, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Static, so shared by every instance in the application domain; it makes the constructor
        /// load the resource only on its first run.
        /// </summary>
        private static bool initialized;
        /// <summary>
        /// Holds the resource loaded by the constructor; FrameworkInitialize registers it, and each
        /// WriteUTF8ResourceString call in RenderPage copies one slice of it.
        /// </summary>
        private static object stringResource;

        #region Item layouts
        /// <summary>
        /// Static pieces of a news row; the 5 parts leave 4 gaps that BindNewsItem fills: a raw
        /// fragment inside the dd tag, the id in the link, the full title attribute and the
        /// shortened visible title. The gap count must match the slot indexes the bind method sets.
        /// </summary>
        private static readonly string[] InnerNewsParts =
        {
            "\r\n\t\t\t\t\t\t        <dd ",
            ">·<a href=\"service/newsdetail_",
            ".html\" title=\"",
            "\">",
            "</a></dd>\r\n\t\t\t\t\t\t    "
        };

        /// <summary>
        /// Same 4-gap shape as InnerNewsParts, differing only in the whitespace around the row, so
        /// BindNewsItem serves both.
        /// </summary>
        private static readonly string[] OuterNewsParts =
        {
            "\r\n\t\t\t\t        <dd ",
            ">·<a href=\"service/newsdetail_",
            ".html\" title=\"",
            "\">",
            "</a></dd>\r\n\t\t\t\t    "
        };

        /// <summary>
        /// 5 parts and 4 gaps for BindPriceItem: product id, title attribute, price inside the
        /// bracketed span, and shortened title.
        /// </summary>
        private static readonly string[] PriceItemParts =
        {
            "\r\n\t\t\t\t        <li><a href=\"pro/pro_",
            ".html\" title=\"",
            "\"><span>[￥",
            "]</span>",
            "</a></li>\r\n\t\t\t\t    "
        };

        /// <summary>
        /// 7 parts and 6 gaps, matching the six slots BindDiscountItem sets: id, title, image,
        /// short title, then the two prices in the span and after it.
        /// </summary>
        private static readonly string[] DiscountItemParts =
        {
            "\r\n\t\t        <li>\r\n\t\t\t        <a href=\"pro/pro_",
            ".html\" title=\"",
            "\"><img src=\"",
            "\" width=\"128\" height=\"121\" alt=\"\" /><br />\r\n\t\t\t        <p>",
            "</p></a>\r\n\t\t\t        <div><span>￥",
            "</span> ￥",
            "</div>\r\n\t\t        </li>\r\n\t\t    "
        };
        #endregion

        /// <summary>
        /// Each request gets a new instance, but the resource is read only while the static flag is
        /// still false.
        /// </summary>
        public default_aspx()
        {
            // Ties the instance to the page's virtual path, which relative paths in the page and
            // its controls resolve against.
            AppRelativeVirtualPath = "~/Default.aspx";
            // Not locked, so two first requests may each read the resource; both store an
            // equivalent result.
            if (!initialized)
            {
                stringResource = ReadStringResource();
                initialized = true;
            }
        }

        #region Control tree
        /// <summary>
        /// Runs before the page lifecycle events, so the controls exist when the base class later
        /// sets and binds them.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Registers the resource before anything renders; RenderPage's slice writes read
            // through this pointer.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
            // Turns on request validation, so reading the form, query string or cookies later
            // fails on input the framework flags as dangerous.
            Request.ValidateInput();
        }

        /// <summary>
        /// Creates the controls in page order, stores each in its inherited member so code
        /// elsewhere can set text and bind data, and adds it to the page's controls so it takes
        /// part in the lifecycle. Output order is set by RenderPage, not by this list.
        /// </summary>
        private void BuildControlTree()
        {
            // Applies the page's culture hook before any control exists, so the CurrentCulture
            // that ToText formats with is in place when data binding runs.
            InitializeCulture();
            IParserAccessor parser = this;

            // The header user control is initialized against this page before it is added, so its
            // own children are built before the page's lifecycle reaches it.
            public_maintop_ascx top = new public_maintop_ascx();
            mainTop = top;
            top.InitializeAsUserControl(Page);
            top.ID = "mainTop";
            parser.AddParsedSubObject(top);

            // Each item of this repeater builds a category heading plus its own nested repeater of
            // subcategories; see BuildBigSortItem.
            rpbigSortLst = CreateRepeater("rpbigSortLst", BuildBigSortItem);
            parser.AddParsedSubObject(rpbigSortLst);
            // Banner items have 4 static parts and so 3 gaps, filled by BindBanner with link,
            // title and image path.
            rpIndexBanner = CreateRepeater("rpIndexBanner", container => AddBoundLiteral(container, BindBanner,
                "\r\n                                 <li><a href=\"",
                "\" target=\"_blank\" rel=\"nofollow\" title=\"",
                "\"><img alt=\"\" src=\"",
                "\" /></a></li>\r\n                            "));
            parser.AddParsedSubObject(rpIndexBanner);
            // Literals carry no template; their Text is set elsewhere and written as-is when
            // RenderPage renders them.
            ltrRmhd = CreateLiteral("ltrRmhd");
            parser.AddParsedSubObject(ltrRmhd);
            ltrHyfx = CreateLiteral("ltrHyfx");
            parser.AddParsedSubObject(ltrHyfx);
            ltrWzdt = CreateLiteral("ltrWzdt");
            parser.AddParsedSubObject(ltrWzdt);
            ltrGgNews = CreateLiteral("ltrGgNews");
            parser.AddParsedSubObject(ltrGgNews);
            // Both this repeater and rpHyzxLst share one part array and one bind method, so rows
            // in the two lists have identical markup.
            rpGgNewsLst = CreateRepeater("rpGgNewsLst", container => AddBoundLiteral(container, BindNewsItem, InnerNewsParts));
            parser.AddParsedSubObject(rpGgNewsLst);
            ltrCmyDt = CreateLiteral("ltrCmyDt");
            parser.AddParsedSubObject(ltrCmyDt);
            // 6 parts and 5 gaps: a raw dd fragment, the member name in the bracketed span, then
            // id, full title and shortened title, the order BindCompanyNews sets them in.
            rpCmyDtLst = CreateRepeater("rpCmyDtLst", container => AddBoundLiteral(container, BindCompanyNews,
                "\r\n\t\t\t\t\t\t        <dd ",
                "><span>·[",
                "]</span> <a href=\"service/newsdetail_",
                ".html\" title=\"",
                "\">",
                "</a></dd>\r\n\t\t\t\t\t\t    "));
            parser.AddParsedSubObject(rpCmyDtLst);
            ltrhyZx = CreateLiteral("ltrhyZx");
            parser.AddParsedSubObject(ltrhyZx);
            rpHyzxLst = CreateRepeater("rpHyzxLst", container => AddBoundLiteral(container, BindNewsItem, InnerNewsParts));
            parser.AddParsedSubObject(rpHyzxLst);
            ltrHotKeySearchList = CreateLiteral("ltrHotKeySearchList");
            parser.AddParsedSubObject(ltrHotKeySearchList);
            // The lambda drops the event args and passes a title length of 12, where rpXiebaoLst
            // passes 11; otherwise the two lists share one bind method and layout.
            rpNewNzLst = CreateRepeater("rpNewNzLst", container => AddBoundLiteral(container, (sender, e) => BindPriceItem(sender, 12), PriceItemParts));
            parser.AddParsedSubObject(rpNewNzLst);
            // 10 parts and 9 gaps; the shop link appears in three hrefs and the name in two
            // titles, so BindHotShop writes the same field into several slots.
            rpHotShopLst = CreateRepeater("rpHotShopLst", container => AddBoundLiteral(container, BindHotShop,
                "\r\n\t\t\t\t<dd>\r\n\t\t\t\t\t<a href=\"",
                "\" title=\"",
                "\" target=\"_blank\"><img src=\"",
                "\" width=\"67\" height=\"48\" alt=\"\" /></a>\r\n\t\t\t\t\t<div>\r\n\t\t\t\t\t\t<h3><a href=\"",
                "\" title=\"",
                "\" target=\"_blank\">",
                "</a></h3>\r\n\t\t\t\t\t\t<p><a href=\"",
                "\" title=\"",
                "\" target=\"_blank\">",
                "</a></p>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</dd>\r\n\t\t\t\t"));
            parser.AddParsedSubObject(rpHotShopLst);
            // This list and the two after it use BindPictureItem with 5-part layouts that differ
            // in markup only; the price gap comes after a fixed currency span.
            rpshishangNzSgst = CreateRepeater("rpshishangNzSgst", container => AddBoundLiteral(container, BindPictureItem,
                "\r\n\t\t\t        <li class=\"marB\">\r\n\t\t\t\t        <a href=\"pro/pro_",
                ".html\" title=\"",
                "\"><img src=\"",
                "\" border=\"0\" width=\"190\" /></a>\r\n\t\t\t\t        <div><span>￥</span>",
                "</div>\r\n\t\t\t        </li>\r\n\t\t\t    "));
            parser.AddParsedSubObject(rpshishangNzSgst);
            ltrBBtj = CreateLiteral("ltrBBtj");
            parser.AddParsedSubObject(ltrBBtj);
            // Same as rpNewNzLst but with a title length of 11.
            rpXiebaoLst = CreateRepeater("rpXiebaoLst", container => AddBoundLiteral(container, (sender, e) => BindPriceItem(sender, 11), PriceItemParts));
            parser.AddParsedSubObject(rpXiebaoLst);
            // 5 parts, 4 gaps; the text after the closing anchor is the level string that
            // BindShopLink writes without encoding.
            rpShopLst2 = CreateRepeater("rpShopLst2", container => AddBoundLiteral(container, BindShopLink,
                "\r\n\t\t\t\t        <li><a href=\"",
                "\" title=\"",
                "\" target=\"_blank\">",
                "</a> ",
                "</li>\r\n\t\t\t\t     "));
            parser.AddParsedSubObject(rpShopLst2);
            rpXieLst = CreateRepeater("rpXieLst", container => AddBoundLiteral(container, BindPictureItem,
                "\r\n\t\t\t        <li><a href=\"pro/pro_",
                ".html\" title=\"",
                "\"><img src=\"",
                "\" border=\"0\" alt=\"\" /></a>\r\n\t\t\t             <div><span>￥</span>",
                "</div>\r\n\t\t\t        </li>\r\n\t\t\t    "));
            parser.AddParsedSubObject(rpXieLst);
            ltrBaoBaoTj = CreateLiteral("ltrBaoBaoTj");
            parser.AddParsedSubObject(ltrBaoBaoTj);
            rpBaobaoLst = CreateRepeater("rpBaobaoLst", container => AddBoundLiteral(container, BindPictureItem,
                "\r\n\t\t\t        <li><a href=\"pro/pro_",
                ".html\" title=\"",
                "\"><img src=\"",
                "\" border=\"0\" alt=\"\" /></a>\r\n\t\t\t            <p><span>￥</span>",
                "</p>\r\n\t\t\t        </li>\r\n\t\t\t    "));
            parser.AddParsedSubObject(rpBaobaoLst);
            ltrHtMrff = CreateLiteral("ltrHtMrff");
            parser.AddParsedSubObject(ltrHtMrff);
            // rpMrffLst and rpCzxxLst share DiscountItemParts and BindDiscountItem, so both
            // sections render the same item shape.
            rpMrffLst = CreateRepeater("rpMrffLst", container => AddBoundLiteral(container, BindDiscountItem, DiscountItemParts));
            parser.AddParsedSubObject(rpMrffLst);
            ltrhkXscz = CreateLiteral("ltrhkXscz");
            parser.AddParsedSubObject(ltrhkXscz);
            rpCzxxLst = CreateRepeater("rpCzxxLst", container => AddBoundLiteral(container, BindDiscountItem, DiscountItemParts));
            parser.AddParsedSubObject(rpCzxxLst);
            ltrhkJmsp = CreateLiteral("ltrhkJmsp");
            parser.AddParsedSubObject(ltrhkJmsp);
            // 7 parts, 6 gaps; the fifth gap, between the two fixed Chinese labels, takes the
            // p_hits count and the last takes the price.
            rpJmshipin = CreateRepeater("rpJmshipin", container => AddBoundLiteral(container, BindFoodItem,
                "\r\n\t\t        <li><a href=\"pro/pro_",
                ".html\" title=\"",
                "\"><img src=\"",
                "\" width=\"135\" height=\"133\" alt=\"\" />\r\n\t\t\t        <p>",
                "</p></a>\r\n\t\t\t        <div>最近成交",
                "笔</div>\r\n\t\t\t        <span>￥<b>",
                "</b></span>\r\n\t\t        </li>\r\n\t\t    "));
            parser.AddParsedSubObject(rpJmshipin);
            ltrFszxName = CreateLiteral("ltrFszxName");
            parser.AddParsedSubObject(ltrFszxName);
            ltrFsZx = CreateLiteral("ltrFsZx");
            parser.AddParsedSubObject(ltrFsZx);
            // All four news sections at the bottom use OuterNewsParts with BindNewsItem, so their
            // rows differ from the upper lists only in indentation.
            rpFsNews = CreateRepeater("rpFsNews", container => AddBoundLiteral(container, BindNewsItem, OuterNewsParts));
            parser.AddParsedSubObject(rpFsNews);
            ltrLxsp = CreateLiteral("ltrLxsp");
            parser.AddParsedSubObject(ltrLxsp);
            ltrShipiNews = CreateLiteral("ltrShipiNews");
            parser.AddParsedSubObject(ltrShipiNews);
            rpShipinNews = CreateRepeater("rpShipinNews", container => AddBoundLiteral(container, BindNewsItem, OuterNewsParts));
            parser.AddParsedSubObject(rpShipinNews);
            ltrXbzx = CreateLiteral("ltrXbzx");
            parser.AddParsedSubObject(ltrXbzx);
            ltrShoesNews = CreateLiteral("ltrShoesNews");
            parser.AddParsedSubObject(ltrShoesNews);
            rpShoesNews = CreateRepeater("rpShoesNews", container => AddBoundLiteral(container, BindNewsItem, OuterNewsParts));
            parser.AddParsedSubObject(rpShoesNews);
            ltrQtzx = CreateLiteral("ltrQtzx");
            parser.AddParsedSubObject(ltrQtzx);
            ltrOtherNews = CreateLiteral("ltrOtherNews");
            parser.AddParsedSubObject(ltrOtherNews);
            rpOtherNews = CreateRepeater("rpOtherNews", container => AddBoundLiteral(container, BindNewsItem, OuterNewsParts));
            parser.AddParsedSubObject(rpOtherNews);
            // 4 parts, 3 gaps: URL, logo image, and link name as the image alt text.
            rpFriendsLogoLink = CreateRepeater("rpFriendsLogoLink", container => AddBoundLiteral(container, BindLogoLink,
                "\r\n\t\t\t\t    <a href=\"",
                "\" target=\"_blank\"><img src=\"",
                "\" border=\"0\" width=\"124\" height=\"42\" alt=\"",
                "\" /></a>\r\n\t\t\t    "));
            parser.AddParsedSubObject(rpFriendsLogoLink);
            ltrFriendsTxtLnkMsg = CreateLiteral("ltrFriendsTxtLnkMsg");
            parser.AddParsedSubObject(ltrFriendsTxtLnkMsg);
            // 3 parts, 2 gaps: URL and visible link name.
            rpFriendsTxtLink = CreateRepeater("rpFriendsTxtLink", container => AddBoundLiteral(container, BindTextLink,
                "\r\n\t\t\t\t    <a href=\"",
                "\" target=\"_blank\">",
                "</a> \r\n\t\t\t\t"));
            parser.AddParsedSubObject(rpFriendsTxtLink);

            // The footer control is built the same way as the header and must stay last, matching
            // its place in RenderPage.
            public_mainfooter_ascx footer = new public_mainfooter_ascx();
            footerCon = footer;
            footer.InitializeAsUserControl(Page);
            footer.ID = "footerCon";
            parser.AddParsedSubObject(footer);

            // Replaces the default child-rendering loop: from here on the page emits output only
            // through RenderPage, so a control added above appears only if RenderPage renders it.
            SetRenderMethodDelegate(new RenderMethod(RenderPage));
        }

        /// <summary>
        /// Template body for one rpbigSortLst item: an opening literal with the category link and
        /// name, a nested subcategory repeater, then a fixed literal that closes the li, ul and div
        /// the opening literal began.
        /// </summary>
        private void BuildBigSortItem(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(CreateBoundLiteral(BindBigSort,
                "\r\n\t\t\t\t <!--bigSort-->\r\n\t\t\t\t\t<div class=\"item\">\r\n\t\t\t\t\t<h3><B>&nbsp;</B><a href=\"pro/list.aspx?bigid=",
                "\" rel=\"nofollow\">",
                "</a></h3>\r\n\t\t\t\t\t\t<ul>\r\n\t\t\t\t\t\t\t<li class=\"sy11_sort_l\"><strong>",
                "</strong>   \r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t"));
            // A new nested repeater is made for every category item, so each one renders only the
            // subcategory rows bound to it; BindSmallSort reads its data through Eval from that
            // inner item.
            parser.AddParsedSubObject(CreateRepeater("rpSmlSortLst", smallContainer => AddBoundLiteral(smallContainer, BindSmallSort,
                "\r\n\t\t\t\t                        <a href=\"pro/list.aspx?smlid=",
                "\" class=\"",
                "\" rel=\"nofollow\">",
                "</a>\r\n\t\t\t\t                    ")));
            // Closing markup must stay in step with the tags the first literal opens; changing one
            // without the other breaks the page structure.
            parser.AddParsedSubObject(new LiteralControl("\r\n        \t\t\t\t\t</li>\r\n\t\t\t\t\t\t</ul>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t  <!--bigSort end-->\r\n\t\t\t\t         "));
        }

        /// <summary>
        /// The delegate runs once per data item, with that item's container, and builds the item's
        /// child controls, so one repeater can produce many copies of the layout.
        /// </summary>
        private Repeater CreateRepeater(string id, BuildTemplateMethod buildItem)
        {
            Repeater repeater = new Repeater();
            repeater.TemplateControl = this;
            // CompiledTemplateBuilder adapts the delegate to ITemplate, which is what
            // Repeater.ItemTemplate takes.
            repeater.ItemTemplate = new CompiledTemplateBuilder(buildItem);
            repeater.ID = id;
            return repeater;
        }

        /// <summary>
        /// Static because it touches no instance state; the ID lets the control be addressed within
        /// the page.
        /// </summary>
        private static Literal CreateLiteral(string id)
        {
            Literal literal = new Literal();
            literal.ID = id;
            return literal;
        }

        /// <summary>
        /// Helper used by every item-template lambda: builds the bound literal and appends it to
        /// the item container.
        /// </summary>
        private void AddBoundLiteral(Control container, EventHandler dataBind, params string[] staticParts)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(CreateBoundLiteral(dataBind, staticParts));
        }

        /// <summary>
        /// Output alternates static and bound strings, starting and ending with static text, so n
        /// static parts leave n - 1 gaps. For InnerNewsParts, 5 parts give slots 0 to 3, and the
        /// bind handler must fill exactly those indexes.
        /// </summary>
        private DataBoundLiteralControl CreateBoundLiteral(EventHandler dataBind, params string[] staticParts)
        {
            // The constructor takes the static count and the data-bound count; a bind method that
            // sets a slot at or past staticParts.Length - 1 writes outside this range.
            DataBoundLiteralControl literal = new DataBoundLiteralControl(staticParts.Length, staticParts.Length - 1);
            literal.TemplateControl = this;
            for (int i = 0; i < staticParts.Length; i++)
            {
                literal.SetStaticString(i, staticParts[i]);
            }
            // The handler runs when the literal data-binds, that is, when its repeater item is
            // bound, so Eval in the handler sees that item's data.
            literal.DataBinding += dataBind;
            return literal;
        }
        #endregion

        #region Data binding
        /// <summary>
        /// Formats with the current culture; Convert.ToString turns null and DBNull into an empty
        /// string, so missing fields print nothing.
        /// </summary>
        private static string ToText(object value)
        {
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Same text as ToText but HTML-encoded, so quotes and angle brackets in the data cannot
        /// end an attribute or open a tag in the surrounding layout.
        /// </summary>
        private static string ToHtml(object value)
        {
            return HttpUtility.HtmlEncode(ToText(value));
        }

        /// <summary>
        /// t_className fills two slots, the link text in the h3 and the strong label, so a category
        /// name shows twice per item.
        /// </summary>
        private void BindBigSort(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, ToHtml(Eval("t_id")));
            literal.SetDataBoundString(1, ToHtml(Eval("t_className")));
            literal.SetDataBoundString(2, ToHtml(Eval("t_className")));
        }

        /// <summary>
        /// t_color goes into the class attribute of the subcategory link, so it selects a CSS class
        /// rather than a color value.
        /// </summary>
        private void BindSmallSort(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, ToHtml(Eval("t_id")));
            literal.SetDataBoundString(1, ToHtml(Eval("t_color")));
            literal.SetDataBoundString(2, ToHtml(Eval("t_name")));
        }

        /// <summary>
        /// Both the link and the image are picked by passing the returnZt result for b_endTime,
        /// together with the primary and secondary field values, to the gum.publics helpers; only
        /// the chosen result is encoded and inserted.
        /// </summary>
        private void BindBanner(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, ToHtml(gum.publics.retunAdsLink2(gum.publics.returnZt(Eval("b_endTime").ToString()), Eval("b_link2").ToString(), Eval("b_link").ToString())));
            literal.SetDataBoundString(1, ToHtml(Eval("b_title")));
            literal.SetDataBoundString(2, ToHtml(gum.publics.retunAdsPic(gum.publics.returnZt(Eval("b_endTime").ToString()), gum.publics.replaceStr(Eval("b_pic2").ToString()), gum.publics.replaceStr(Eval("b_pic").ToString()))));
        }

        /// <summary>
        /// Slot 0 sits inside the dd start tag, so the ifRed result is written without encoding;
        /// the short title uses length 16.
        /// </summary>
        private void BindNewsItem(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, ToText(gum.publics.ifRed(Eval("n_red").ToString())));
            literal.SetDataBoundString(1, ToHtml(Eval("n_id")));
            literal.SetDataBoundString(2, ToHtml(Eval("n_title")));
            literal.SetDataBoundString(3, ToHtml(gum.publics.ShortTitle(Eval("n_title").ToString(), 16)));
        }

        /// <summary>
        /// The member name comes from getInfo looked up by n_usid, so each row makes its own lookup
        /// call; the title is cut to length 11.
        /// </summary>
        private void BindCompanyNews(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, ToText(gum.publics.ifRed(Eval("n_red").ToString())));
            literal.SetDataBoundString(1, ToHtml(gum.gumUser.getInfo(Eval("n_usid").ToString(), "memberName")));
            literal.SetDataBoundString(2, ToHtml(Eval("n_id")));
            literal.SetDataBoundString(3, ToHtml(Eval("n_title")));
            literal.SetDataBoundString(4, ToHtml(gum.publics.ShortTitle(Eval("n_title").ToString(), 11)));
        }

        /// <summary>
        /// Takes the length as a parameter instead of the event args so two repeaters can share it;
        /// the money value goes in unencoded.
        /// </summary>
        private void BindPriceItem(object sender, int titleLength)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, ToHtml(Eval("p_id")));
            literal.SetDataBoundString(1, ToHtml(Eval("p_title")));
            literal.SetDataBoundString(2, ToText(gum.gumUser.getMoney(Eval("p_money").ToString())));
            literal.SetDataBoundString(3, ToHtml(gum.publics.ShortTitle(Eval("p_title").ToString(), titleLength)));
        }

        /// <summary>
        /// Worked case: with one shop row, s_shopLink fills slots 0, 3 and 6, s_shopName slots 1
        /// and 4, and its cut to 6 slot 5; s_shopInfo fills slot 7 and its cut to 22 slot 8.
        /// </summary>
        private void BindHotShop(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, ToHtml(Eval("s_shopLink")));
            literal.SetDataBoundString(1, ToHtml(Eval("s_shopName")));
            literal.SetDataBoundString(2, ToHtml(Eval("s_shopImg")));
            literal.SetDataBoundString(3, ToHtml(Eval("s_shopLink")));
            literal.SetDataBoundString(4, ToHtml(Eval("s_shopName")));
            literal.SetDataBoundString(5, ToHtml(gum.publics.ShortTitle(Eval("s_shopName").ToString(), 6)));
            literal.SetDataBoundString(6, ToHtml(Eval("s_shopLink")));
            literal.SetDataBoundString(7, ToHtml(Eval("s_shopInfo")));
            literal.SetDataBoundString(8, ToHtml(gum.publics.ShortTitle(Eval("s_shopInfo").ToString(), 22)));
        }

        /// <summary>
        /// The image path comes from getPic applied to p_imgs; the price from getMoney is inserted
        /// without encoding.
        /// </summary>
        private void BindPictureItem(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, ToHtml(Eval("p_id")));
            literal.SetDataBoundString(1, ToHtml(Eval("p_title")));
            literal.SetDataBoundString(2, ToHtml(gum.publics.getPic(Eval("p_imgs").ToString())));
            literal.SetDataBoundString(3, ToText(gum.gumUser.getMoney(Eval("p_money").ToString())));
        }

        /// <summary>
        /// The title attribute shows s_shopInfo while the visible text is s_shopName cut to 7; the
        /// getTshopDenji result is written raw after the anchor.
        /// </summary>
        private void BindShopLink(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, ToHtml(Eval("s_shopLink")));
            literal.SetDataBoundString(1, ToHtml(Eval("s_shopInfo")));
            literal.SetDataBoundString(2, ToHtml(gum.publics.ShortTitle(Eval("s_shopName").ToString(), 7)));
            literal.SetDataBoundString(3, ToText(gum.publics.getTshopDenji(Eval("s_shopDenji").ToString())));
        }

        /// <summary>
        /// p_yuanjia fills slot 4, shown in the span, and p_money slot 5 after it; both pass
        /// through getMoney unencoded.
        /// </summary>
        private void BindDiscountItem(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, ToHtml(Eval("p_id")));
            literal.SetDataBoundString(1, ToHtml(Eval("p_title")));
            literal.SetDataBoundString(2, ToHtml(gum.publics.getPic(Eval("p_imgs").ToString())));
            literal.SetDataBoundString(3, ToHtml(gum.publics.ShortTitle(Eval("p_title").ToString(), 16)));
            literal.SetDataBoundString(4, ToText(gum.gumUser.getMoney(Eval("p_yuanjia").ToString())));
            literal.SetDataBoundString(5, ToText(gum.gumUser.getMoney(Eval("p_money").ToString())));
        }

        /// <summary>
        /// p_hits is turned to a string before encoding; ToString on a null field would throw here
        /// where ToHtml alone would give an empty string.
        /// </summary>
        private void BindFoodItem(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, ToHtml(Eval("p_id")));
            literal.SetDataBoundString(1, ToHtml(Eval("p_title")));
            literal.SetDataBoundString(2, ToHtml(gum.publics.getPic(Eval("p_imgs").ToString())));
            literal.SetDataBoundString(3, ToHtml(gum.publics.ShortTitle(Eval("p_title").ToString(), 16)));
            literal.SetDataBoundString(4, ToHtml(Eval("p_hits").ToString()));
            literal.SetDataBoundString(5, ToText(gum.gumUser.getMoney(Eval("p_money").ToString())));
        }

        /// <summary>
        /// f_LinkName goes into the image alt attribute, so it is encoded like the URL and logo
        /// path.
        /// </summary>
        private void BindLogoLink(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, ToHtml(Eval("f_LinkUrl")));
            literal.SetDataBoundString(1, ToHtml(Eval("f_logo")));
            literal.SetDataBoundString(2, ToHtml(Eval("f_LinkName")));
        }

        /// <summary>
        /// Two slots only, URL then encoded link name.
        /// </summary>
        private void BindTextLink(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, ToHtml(Eval("f_LinkUrl")));
            literal.SetDataBoundString(1, ToHtml(Eval("f_LinkName")));
        }
        #endregion

        #region Render
        /// <summary>
        /// Writes the document in a fixed order, interleaving literal markup, resource slices,
        /// inherited string fields, ad markup from getAdsById and each control's RenderControl
        /// output. A control that is built but never rendered here does not appear on the page.
        /// </summary>
        private void RenderPage(HtmlTextWriter writer, Control container)
        {
            writer.Write("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n<head>\r\n<title>");
            // The title, keywords and description fields are written without encoding, so their
            // text must already be valid for its position in the head.
            writer.Write(strWebTitle);
            writer.Write("</title>\r\n<meta name=\"keywords\" content=\"");
            writer.Write(strKeyWords);
            writer.Write("\" />\r\n<meta name=\"description\" content=\"");
            writer.Write(strDiscription);
            // Copies a byte range of the string resource: 0 to 501 here, then 501 + 293 = 794, 794
            // + 487 = 1281, 1281 + 756 = 2037, and 2037 + 301 = 2338, so the slices are back to
            // back. Changing one length shifts every later slice.
            WriteUTF8ResourceString(writer, 0, 501, false);
            mainTop.RenderControl(writer);
            writer.Write("\r\n<!--head end--+++++++++++++++++++++-->\r\n<!--ads-->\r\n<div id=\"topAds\">\r\n     <div class=\"marginTB\">");
            // Writes whatever markup getAdsById returns for these arguments directly into the div;
            // five calls differ only in the first argument.
            writer.Write(gum.getAds.getAdsById(1, 1017, 0));
            writer.Write("</div>\r\n     <div class=\"marginTB\">");
            writer.Write(gum.getAds.getAdsById(2, 1017, 0));
            writer.Write("</div>\r\n     <div class=\"marginTB\">");
            writer.Write(gum.getAds.getAdsById(3, 1017, 0));
            writer.Write("</div>\r\n     <div class=\"marginTB\">");
            writer.Write(gum.getAds.getAdsById(4, 1017, 0));
            writer.Write("</div>\r\n     <div class=\"marginTB\">");
            writer.Write(gum.getAds.getAdsById(5, 1017, 0));
            WriteUTF8ResourceString(writer, 501, 293, false);
            rpbigSortLst.RenderControl(writer);
            // The final true marks the slice as ASCII-only, so it is written without UTF-8
            // decoding; false is used for slices that may hold other characters.
            WriteUTF8ResourceString(writer, 794, 487, true);
            rpIndexBanner.RenderControl(writer);
            WriteUTF8ResourceString(writer, 1281, 756, true);
            ltrRmhd.RenderControl(writer);
            writer.Write("</li>\r\n\t\t\t\t\t<li>");
            ltrHyfx.RenderControl(writer);
            writer.Write("</li>\r\n\t\t\t\t\t<li>");
            ltrWzdt.RenderControl(writer);
            writer.Write("</li>\r\n\t\t\t\t</ul>\r\n\t\t\t\t<p class=\"clear\"></p>\t\t\t\t\r\n\t\t\t\t<div class=\"show\">\r\n\t\t\t\t\t<dl class=\"newsLst\">                        \r\n\t\t\t\t\t    ");
            ltrGgNews.RenderControl(writer);
            writer.Write("\r\n\t\t\t\t\t    ");
            rpGgNewsLst.RenderControl(writer);
            writer.Write("\r\n\t\t\t\t\t</dl>\r\n\t\t\t\t</div>\t\r\n\t\t\t\t<div>\r\n\t\t\t\t\t<dl class=\"newsLst\">\r\n\t\t\t\t\t    ");
            ltrCmyDt.RenderControl(writer);
            writer.Write("\r\n\t\t\t\t\t    ");
            rpCmyDtLst.RenderControl(writer);
            writer.Write("\r\n\t\t\t\t\t</dl>\r\n\t\t\t\t</div>\t\t\r\n\t\t\t\t<div>\r\n\t\t\t\t\t<dl class=\"newsLst\">\r\n\t\t\t\t\t\t");
            ltrhyZx.RenderControl(writer);
            writer.Write("\r\n\t\t\t\t\t    ");
            rpHyzxLst.RenderControl(writer);
            WriteUTF8ResourceString(writer, 2037, 301, false);
            // The featured item's URL, image and title are encoded here because they sit inside
            // attributes; its two prices below are written raw.
            writer.Write(ToHtml(strJjkUrl));
            writer.Write("\" title=\"\"><img src=\"");
            writer.Write(ToHtml(strJjkImg));
            writer.Write("\" alt=\"");
            writer.Write(ToHtml(strJjkTitle));
            writer.Write("\" width=\"80\" /></a>\r\n\t\t\t\t</div>\r\n\t\t\t\t<p>\r\n\t\t\t\t\t<a href=\"");
            writer.Write(ToHtml(strJjkUrl));
            writer.Write("\" title=\"");
            writer.Write(ToHtml(strJjkTitle));
            writer.Write("\">");
            // The visible title is cut to 8, while the full encoded title stays in the title
            // attribute.
            writer.Write(ToHtml(gum.publics.ShortTitle(strJjkTitle, 8)));
            writer.Write("</a><br />\r\n\t\t\t\t\t<span>原价：￥");
            writer.Write(strJjkYuanjia);
            writer.Write("</span><br />\r\n\t\t\t\t\t<b>￥");
            writer.Write(strJjkprice);
            writer.Write("</b>\r\n\t\t\t\t</p>\r\n\t\t\t\t\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t<!--惊爆产品 end-->\r\n\t</div>\r\n\t<!--blck1Rgt end-->\r\n</div>\r\n<!--block1-->\r\n\r\n<!--时尚女装-->\r\n<div id=\"ssnz\">\r\n\t<!--titlebg-->\r\n\t<div id=\"ssnzTitlebg\">\r\n\t\t<h2>");
            // Each section heading and more-link field from strBlck1Name to strBlck6Lnk is written
            // without encoding.
            writer.Write(strBlck1Name);
            writer.Write("</h2>\r\n\t\t<div>");
            ltrHotKeySearchList.RenderControl(writer);
            writer.Write("</div>\r\n\t\t<a href=\"");
            writer.Write(strBlck1Lnk);
            writer.Write("\" title=\"\" rel=\"nofollow\"><img src=\"templates/images/main_28.jpg\" name=\"more\" border=\"0\" id=\"more\" /></a>\r\n\t</div>\r\n\t<!--titlebg end-->\r\n\t<!--ssnzLft-->\r\n\t<div id=\"ssnzLft\">\r\n\t\t<!--ads-->\r\n     <div>");
            writer.Write(gum.getAds.getAdsById(6, 216, 212));
            writer.Write("</div>\r\n\t\t<!--ads end-->\r\n\t\t<!--news-->\r\n\t\t<div id=\"newsBg\">\r\n\t\t\t<ul class=\"newsLst\">\r\n\t\t\t    ");
            rpNewNzLst.RenderControl(writer);
            writer.Write("\r\n\t\t\t</ul>\r\n\t\t</div>\r\n\t\t<!--news end-->\r\n\t\t<!--热门店铺-->\r\n\t\t<div id=\"hotShops\">\r\n\t\t\t<div id=\"hotspTtle\">热门店铺</div>\r\n\t\t\t<dl>\r\n\t\t\t");
            rpHotShopLst.RenderControl(writer);
            writer.Write("\t\t\t\t\r\n\t\t\t</dl>\r\n\t\t</div>\r\n\t\t<!--热门店铺 end-->\r\n\t</div>\r\n\t<!--ssnzLft end-->\r\n\t<!--ssnzRgt-->\r\n\t<div id=\"ssnzRgt\">\r\n\t\t<ul>\r\n\t\t    ");
            rpshishangNzSgst.RenderControl(writer);
            writer.Write("\r\n\t\t</ul>\r\n\t\t<div class=\"clear\"></div>\r\n\t</div>\r\n\t<!--ssnzRgt end-->\r\n</div>\r\n<!--时尚女装 结束-->\r\n<!--鞋包专区-->\r\n<div id=\"shoesbao\">\r\n\t<!--title-->\r\n\t<div id=\"shoeTitleBg\">\r\n\t\t<h2>");
            writer.Write(strBlck2Name);
            writer.Write("</h2>\r\n\t\t<p>");
            ltrBBtj.RenderControl(writer);
            writer.Write(" <a href=\"");
            writer.Write(strBlck2Lnk);
            writer.Write("\" rel=\"nofollow\">更多</a></p>\r\n\t</div>\r\n\t<!--title-->\r\n\t<!--left-->\r\n\t<div id=\"shoeleft\">\r\n\t\t<!--news-->\r\n\t\t<div id=\"shoeNews\">\r\n\t\t\t<!--ads-->\r\n\t\t\t<div align=\"center\">\r\n\t\t\t    ");
            writer.Write(gum.getAds.getAdsById(8, 199, 102));
            writer.Write("\r\n\t\t\t</div>\r\n\t\t\t<!--ads end-->\r\n\t\t\t<ul class=\"newsLst\">\r\n\t\t\t\t");
            rpXiebaoLst.RenderControl(writer);
            writer.Write("\r\n\t\t\t</ul>\r\n\t\t</div>\r\n\t\t<!--news end-->\r\n\t\t<!--推荐店-->\r\n\t\t<div class=\"marginT\"><img src=\"templates/images/main_55.jpg\" alt=\"热门店铺\" /></div>\r\n\t\t<div id=\"suggestshop\">\r\n\t\t\t<ul>\r\n\t\t\t    ");
            rpShopLst2.RenderControl(writer);
            writer.Write("\r\n\t\t\t</ul>\r\n\t\t\t<!--shop logo-->\r\n\t\t\t<div id=\"shopLgo\">\r\n\t\t\t\t<dl>\r\n\t\t\t\t\t<dd>");
            // Six logo ad slots with the same size arguments, differing only in the first
            // argument.
            writer.Write(gum.getAds.getAdsById(9, 90, 50));
            writer.Write("</dd>\r\n\t\t\t\t\t<dd>");
            writer.Write(gum.getAds.getAdsById(10, 90, 50));
            writer.Write("</dd>\r\n\t\t\t\t\t<dd>");
            writer.Write(gum.getAds.getAdsById(11, 90, 50));
            writer.Write("</dd>\r\n\t\t\t\t\t<dd>");
            writer.Write(gum.getAds.getAdsById(12, 90, 50));
            writer.Write("</dd>\r\n\t\t\t\t\t<dd>");
            writer.Write(gum.getAds.getAdsById(13, 90, 50));
            writer.Write("</dd>\r\n\t\t\t\t\t<dd>");
            writer.Write(gum.getAds.getAdsById(14, 90, 50));
            writer.Write("</dd>\r\n\t\t\t\t</dl>\r\n\t\t\t\t<div class=\"clear\"></div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t<!--推荐店 end-->\r\n\t</div>\r\n\t<!--left end-->\r\n\t<!--right-->\r\n\t<div id=\"shoeRgt\">\r\n\t\t<ul class=\"shoeLst\">\r\n\t\t    ");
            rpXieLst.RenderControl(writer);
            writer.Write("\r\n\t\t</ul>\r\n\t\t<div class=\"clear\"></div>\r\n\t\t<!--baobao-->\r\n\t\t<div id=\"baobaoTitle\">\r\n\t\t\t<h2>");
            writer.Write(strBlck3Name);
            writer.Write("</h2>\r\n\t\t\t<p>");
            ltrBaoBaoTj.RenderControl(writer);
            writer.Write("</p>\r\n\t\t\t<div><a href=\"");
            writer.Write(strBlck3Lnk);
            writer.Write("\" rel=\"nofollow\">更多</a></div>\r\n\t\t</div>\r\n\t\t<ul class=\"shoeLst\">\r\n\t\t    ");
            rpBaobaoLst.RenderControl(writer);
            writer.Write("\r\n\t\t</ul>\r\n\t\t<div class=\"clear\"></div>\r\n\t</div>\r\n\t<!--right end-->\r\n</div>\r\n<!--鞋包专区 end-->\r\n<div id=\"midleads\">");
            writer.Write(gum.getAds.getAdsById(15, 1017, 91));
            writer.Write("</div>\r\n<!--ads end-->\r\n<!--fufu-->\r\n<div class=\"mrfufu\">\r\n\t<!--title-->\r\n\t<div class=\"mrffTitle\">\r\n\t\t<h2>");
            writer.Write(strBlck4Name);
            writer.Write("</h2>\r\n\t\t<p>");
            ltrHtMrff.RenderControl(writer);
            writer.Write("</p>\r\n\t\t<div><a href=\"");
            writer.Write(strBlck4Lnk);
            writer.Write("\" rel=\"nofollow\">更多 >></a></div>\r\n\t</div>\r\n\t<!--title end-->\r\n\t<!--ads-->\t\r\n\t<div class=\"mrAds\">");
            writer.Write(gum.getAds.getAdsById(17, 214, 219));
            writer.Write("</div>\r\n\t<!--ads end-->\r\n\t<!--pros-->\r\n\t<ul>\r\n\t    ");
            rpMrffLst.RenderControl(writer);
            writer.Write("\r\n\t</ul>\r\n\t<div class=\"clear\"></div>\r\n\t<!--pros end-->\r\n</div>\r\n<!--fufu- end-->\r\n<!--fufu-->\r\n<div class=\"mrfufu\">\r\n\t<!--title-->\r\n\t<div class=\"mrffTitle\">\r\n\t\t<h2>");
            writer.Write(strBlck5Name);
            writer.Write("</h2>\r\n\t\t<p>");
            ltrhkXscz.RenderControl(writer);
            writer.Write("</p>\r\n\t\t<div><a href=\"");
            writer.Write(strBlck5Lnk);
            writer.Write("\" rel=\"nofollow\">更多 >></a></div>\r\n\t</div>\r\n\t<!--title end-->\r\n\t<!--ads-->\r\n\t<div class=\"mrAds\">");
            writer.Write(gum.getAds.getAdsById(18, 214, 219));
            writer.Write("</div>\r\n\t<!--ads end-->\r\n\t<!--pros-->\r\n\t<ul>\r\n\t\t");
            rpCzxxLst.RenderControl(writer);
            writer.Write("\r\n\t</ul>\r\n\t<div class=\"clear\"></div>\r\n\t<!--pros end-->\r\n</div>\r\n<!--fufu- end-->\r\n<!--jinmeiShipin-->\r\n<div id=\"jmsp\">\r\n\t<div id=\"jmspTitleBg\">\r\n\t\t<h2>");
            writer.Write(strBlck6Name);
            writer.Write("</h2>\r\n\t\t<p>");
            ltrhkJmsp.RenderControl(writer);
            writer.Write("</p>\r\n\t\t<div><a href=\"");
            writer.Write(strBlck6Lnk);
            writer.Write("\" rel=\"nofollow\">更多 >></a></div>\r\n\t</div>\r\n\t<!--list-->\r\n\t<ul class=\"jmShipin\">\r\n\t    ");
            rpJmshipin.RenderControl(writer);
            // The section heading 资讯中心 is fixed text; the four sub-section headings below come
            // from literals set elsewhere.
            writer.Write("\r\n\t</ul>\r\n\t<div class=\"clear\"></div>\r\n\t<!--list end-->\r\n</div>\r\n<!--jinmeiShipin end-->\r\n<!--资讯-->\r\n<div id=\"zixunLst\">\r\n\t<div id=\"zxtitlebg\">\r\n\t\t<h2>资讯中心</h2>\r\n\t</div>\r\n\t<ul>\r\n\t\t<li><h2>");
            ltrFszxName.RenderControl(writer);
            writer.Write("</h2>\r\n\t\t\t<div class=\"bigImg\">");
            writer.Write(gum.getAds.getAdsById(19, 240, 90));
            writer.Write("</div>\r\n\t\t\t<dl class=\"newsLst\">\r\n\t\t\t\t");
            ltrFsZx.RenderControl(writer);
            writer.Write("\r\n\t\t\t\t");
            rpFsNews.RenderControl(writer);
            writer.Write("\r\n\t\t\t</dl>\r\n\t\t</li>\r\n\t\t<li><h2>");
            ltrLxsp.RenderControl(writer);
            writer.Write("</h2>\r\n\t\t\t<div class=\"bigImg\">");
            writer.Write(gum.getAds.getAdsById(20, 240, 90));
            writer.Write("</div>\r\n\t\t\t<dl class=\"newsLst\">\r\n\t\t\t\t");
            ltrShipiNews.RenderControl(writer);
            writer.Write("\r\n\t\t\t\t");
            rpShipinNews.RenderControl(writer);
            writer.Write("\r\n\t\t\t</dl>\r\n\t\t</li>\r\n\t\t<li><h2>");
            ltrXbzx.RenderControl(writer);
            writer.Write("</h2>\r\n\t\t\t<div class=\"bigImg\">");
            // The ad arguments run 19, 20, 22, 21 across the four news blocks, so each block's
            // first argument differs from its position.
            writer.Write(gum.getAds.getAdsById(22, 240, 90));
            writer.Write("</div>\r\n\t\t\t<dl class=\"newsLst\">\r\n\t\t\t\t");
            ltrShoesNews.RenderControl(writer);
            writer.Write("\r\n\t\t\t\t");
            rpShoesNews.RenderControl(writer);
            writer.Write("\r\n\t\t\t</dl>\r\n\t\t</li>\r\n\t\t<li class=\"noline\">\r\n\t\t\t<h2>");
            ltrQtzx.RenderControl(writer);
            writer.Write("</h2>\r\n\t\t\t<div class=\"bigImg\">");
            writer.Write(gum.getAds.getAdsById(21, 240, 90));
            writer.Write("</div>\r\n\t\t\t<dl class=\"newsLst\">\r\n\t\t\t\t");
            ltrOtherNews.RenderControl(writer);
            writer.Write("\r\n\t\t\t\t");
            rpOtherNews.RenderControl(writer);
            // The friends-link heading and the link to /about/friends.aspx are fixed markup, not
            // data.
            writer.Write("\r\n\t\t\t</dl>\r\n\t\t</li>\r\n\t</ul>\r\n</div>\r\n<!--资讯 结束-->\r\n\r\n<!--friends link-->\r\n\t<div id=\"frndLnk\">\r\n\t\t<div id=\"frndLnkTitleBg\">\r\n\t\t\t<h2>友情链接</h2>\r\n\t\t\t<a href=\"/about/friends.aspx\" rel=\"nofollow\">查看更多</a>\r\n\t\t</div>\r\n\t\t<ul>\r\n\t\t\t");
            rpFriendsLogoLink.RenderControl(writer);
            writer.Write("\r\n\t\t</ul>\r\n\t\t<p class=\"clear\"></p>\r\n\t\t<div id=\"txtLnk\">\t\t    \r\n\t\t\t");
            ltrFriendsTxtLnkMsg.RenderControl(writer);
            writer.Write("\r\n\t\t\t");
            rpFriendsTxtLink.RenderControl(writer);
            writer.Write("\r\n\t\t</div>\r\n\t</div>\r\n\t<!--friends link end-->\r\n<!--footer-->\r\n");
            // Footer output comes last, before the closing body and html tags written next.
            footerCon.RenderControl(writer);
            writer.Write("\r\n<!--footer end-->\r\n\r\n</body>\r\n</html>");
        }
        #endregion
    }
}
