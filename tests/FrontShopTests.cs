/*
 * Drives the shopper-facing pages of a running site over HTTP and checks both the HTML that comes
 * back and the database rows the pages write. Each test first calls site.Install. It then seeds
 * classes, products, sellers and messages through the helpers at the top of the class, or directly
 * through EvvoTo's data classes and SQL. Finally it browses as a logged-in member (site.Member) or
 * as an anonymous visitor (a bare Browser). Every seeded name gets a random suffix from Unique, so
 * tests that share the one database never read each other's rows.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using BririRia;
using EvvoTo;
using Xunit;

namespace ZaldaRio.Tests
{
    /// <summary>
    /// The shopper's side of the front site: channel pages, the product list and detail (comments and ratings), a
    /// member's shop front and its messages, favourites and friends, the message box handler, Public/newsContent.aspx,
    /// the AJAX handlers and the captcha image.
    /// </summary>
    [Collection("site")]
    public class FrontShopTests
    {
        /// <summary>
        /// Injected by xUnit as the fixture of the "site" collection, so every test in that
        /// collection runs against the same server and database, one test at a time.
        /// </summary>
        readonly Site site;
        public FrontShopTests(Site site) { this.site = site; }

        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, and the first 6 are kept.
        /// Unique("款") therefore yields something like "款3f9a1c", long enough to keep names apart
        /// across runs against the same database.
        /// </summary>
        static string Unique(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 6); }

        int Int(string sql, params object[] values) { return Convert.ToInt32(site.Db.Scalar(sql, values)); }

        /// <summary>A product class with its small classes; returns the big class id and the small ones' ids.</summary>
        int[] Classes(string big, params string[] smalls)
        {
            // The suggest flags are set to 1 and t_myid to 1 for the big class; the row's id is
            // not returned by the insert, so it is read back below by its unique name.
            site.Db.Scalar("insert into da_taskSortClass (t_className,t_myid,t_suggest,t_suggest2) values (@p0,1,1,1)", big);
            // Slot 0 holds the big class id and slots 1..n hold the small classes in argument
            // order. Classes("A", "x", "y") returns {idA, idx, idy}, the order the AJAX test
            // expects back from getTskClass.
            int[] ids = new int[smalls.Length + 1];
            ids[0] = Int("select max(t_id) from da_taskSortClass where t_className=@p0", big);
            for (int i = 0; i < smalls.Length; i++)
            {
                // t_myid counts 1, 2, … in argument order, and each small class is tied to the big
                // class through t_classId.
                site.Db.Scalar("insert into da_taskSort (t_name,t_myid,t_classId,t_suggest,t_suggest2) values (@p0,@p1,@p2,1,1)", smalls[i], i + 1, ids[0]);
                // Because names are unique, max(t_id) for the name is the row just inserted.
                ids[i + 1] = Int("select max(t_id) from da_taskSort where t_name=@p0", smalls[i]);
            }
            return ids;
        }

        /// <summary>An online product (p_type 1), stored as EvvoTo stores one; returns its id.</summary>
        int Product(string title, int big, int sml, int usid, float money, float yuanjia, int hits, char suggest = '0', char online = '1', DateTime? added = null)
        {
            // Added and end time both take this one moment, so the pager test can order products
            // by passing evenly spaced times.
            DateTime at = added ?? DateTime.Now;
            new proDal().insert(new proMdl
            {
                strTitle = title, strShortTitle = "", bigId = big, smlId = sml, usid = usid, hits = hits, info = "<p>" + title + "的详细介绍</p>", cityId = 1,
                fltMny = money, fltYuanjia = yuanjia, dtAddtime = at, dtEndtime = at, chrSuggest = suggest, strImg = "", strBigImg = "", intKucun = 7,
                strLink = "http://shop.example/item", chrType = '1', chrOnline = online, blShow = true, strTuanName = ""
            });
            // The title is unique per call, so the newest p_id with that title is this product.
            return Int("select max(p_id) from da_pro where p_title=@p0", title);
        }

        /// <summary>
        /// Creates a member and marks them as a shop owner with a company name; the shop and detail
        /// pages show that company name.
        /// </summary>
        memberMdl Seller(string name, string company)
        {
            memberMdl m = site.NewMember(name);
            // m_openShop=1 turns the member's shop on; m_cmyName is the name the shop front prints
            // in its heading.
            site.Db.Scalar("update da_member set m_cmyName=@p0, m_openShop=1 where m_id=@p1", company, m.id);
            return m;
        }

        [Fact]
        public void ChannelPagesWriteTheirStaticIndexAndRedirectToIt()
        {
            site.Install();
            // Each row is the channel page's path, the folder its static index.html is written to,
            // and the da_qn_nav id whose name appears in the page title.
            string[,] pages = { { "/nuzhuang/default.aspx", "nuzhuang", "2" }, { "/shipinxiebao/default.aspx", "shipinxiebao", "3" }, { "/meirong/index.aspx", "meirong", "4" },
                                { "/meishi/default.aspx", "meishi", "5" }, { "/mingdian/default.aspx", "mingdian", "6" }, { "/huangguang/default.aspx", "huangguang", "7" },
                                { "/nzpindao/default.aspx", "nzpindao", "8" }, { "/muying/index.aspx", "muying", "9" } };
            Browser b = new Browser(site.BaseUrl);
            for (int i = 0; i < pages.GetLength(0); i++)
            {
                string file = Path.Combine(site.Root, pages[i, 1], "index.html");
                // Deleting the static file first means the File.Exists check below proves this
                // very request wrote it.
                if (File.Exists(file)) File.Delete(file);
                b.Get(pages[i, 0]);
                // The .aspx page does not render in place: the browser ends up on the static
                // index.html it just wrote.
                Assert.Equal(site.BaseUrl + "/" + pages[i, 1] + "/index.html", b.Url);
                Assert.True(File.Exists(file), file);
                // The expected title is the navigation name read from the database, joined to the
                // site name with a hyphen.
                Assert.Contains(site.Db.Scalar("select d_name from da_qn_nav where d_id=@p0", int.Parse(pages[i, 2])) + "-" + Site.SiteName, b.Html);
            }

            // nuzhuang/default.aspx shows the products of the day; the static file is written again on each visit
            int[] cls = Classes(Unique("女装精选类"), Unique("精选小类"));
            string pick = Unique("精选针织衫");
            // Suggest flag '3', price 66, hits 12, added fifty years ahead; the check below
            // expects the price and hit count printed as "￥66.00 最近成交12笔".
            Product(pick, cls[0], cls[1], 0, 66, 99, 12, '3', added: DateTime.Now.AddYears(50));
            // The static file from the loop above was written before this product existed, so it
            // must not list it yet.
            Assert.DoesNotContain(pick, File.ReadAllText(Path.Combine(site.Root, "nuzhuang", "index.html")));
            b.Get("/nuzhuang/default.aspx");
            Assert.Contains(pick, b.Html);
            Assert.Contains("￥66.00 最近成交12笔", b.Html);
            // After the new visit the static file on disk holds the product too, so each visit
            // rewrites the file.
            Assert.Contains(pick, File.ReadAllText(Path.Combine(site.Root, "nuzhuang", "index.html")));

            // the hot deals page reads an outside feed this machine can't reach: it still shows, with its pager
            b.Get("/hot/default.aspx");
            // Only the pager's next-page control is checked, since the feed's items cannot be
            // counted on here.
            Assert.Contains("lnkbtnNext", b.Html);
        }

        [Fact]
        public void ProductListFiltersByClassSearchesSortsAndFiltersByPrice()
        {
            site.Install();
            string big = Unique("列表大类"), dress = Unique("裙装"), shirt = Unique("衬衫");
            int[] cls = Classes(big, dress, shirt);
            string word = Unique("款");
            string cheap = "条纹" + word, dear = "碎花" + word, white = Unique("白衬衫"), off = Unique("下架连衣裙");
            // Price, original price and hits per product: cheap 88/120/5, dear 310/400/1, white
            // 45/60/9. The price and hit orders below are read off these numbers.
            Product(cheap, cls[0], cls[1], 0, 88, 120, 5);
            Product(dear, cls[0], cls[1], 0, 310, 400, 1);
            Product(white, cls[0], cls[2], 0, 45, 60, 9);
            // Taken offline with online '0'; the lists below never count it, even where its price
            // of 50 falls inside a filter range.
            Product(off, cls[0], cls[1], 0, 50, 60, 0, online: '0');
            Browser b = new Browser(site.BaseUrl);

            b.Get("/pro/list.aspx?bigId=" + cls[0]);
            Assert.Contains(big + "-产品列表-" + Site.SiteName, b.Html);
            // Three online products in the big class; the offline one is left out of the total.
            Assert.Contains("共帮您找到<b>3</b>个", b.Html);
            Assert.Contains(big + "(3)", b.Html);                                   // the class list counts the class's products
            Assert.Contains("<a href=\"?smlid=" + cls[1] + "\">" + dress + "</a>", b.Html);
            foreach (string t in new[] { cheap, dear, white }) Assert.Contains(t, b.Html);
            Assert.DoesNotContain(off, b.Html);

            // Filtering by the dress small class leaves cheap and dear, and the title puts the
            // small class before the big one.
            b.Get("/pro/list.aspx?smlId=" + cls[1]);
            Assert.Contains(dress + "-" + big + "-产品列表-", b.Html);
            Assert.Contains("共帮您找到<b>2</b>个", b.Html);
            Assert.DoesNotContain(white, b.Html);

            // Only cheap and dear contain the search word, so two match, and the search box is
            // refilled with the word.
            b.Get("/pro/list.aspx?skey=" + Uri.EscapeDataString(word));
            Assert.Contains("共帮您找到<b>2</b>个", b.Html);
            Assert.Contains("name=\"skey\" value=\"" + word + "\"", b.Html);
            // Sort links keep the current filters and search key in their query string. Both sides
            // are lowercased so the hex case of the percent escapes cannot fail the match.
            Assert.Contains(("?order=byPrice&bigId=&smlId=&skey=" + Uri.EscapeDataString(word)).ToLowerInvariant(), b.Html.ToLowerInvariant());

            b.Get("/pro/list.aspx?order=byPrice&bigId=" + cls[0]);
            // byPrice sorts by price from high to low: dear 310, then cheap 88, then white 45.
            Assert.True(b.Html.IndexOf(dear) < b.Html.IndexOf(cheap) && b.Html.IndexOf(cheap) < b.Html.IndexOf(white));
            b.Get("/pro/list.aspx?order=byRenqi&bigId=" + cls[0]);
            // byRenqi sorts by hits from high to low: white 9, then cheap 5, then dear 1.
            Assert.True(b.Html.IndexOf(white) < b.Html.IndexOf(cheap) && b.Html.IndexOf(cheap) < b.Html.IndexOf(dear));

            // Of the online products only cheap (88) lies between 50 and 300; dear (310) and white
            // (45) fall outside.
            b.Get("/pro/list.aspx?sprice1=50&sprice2=300&bigId=" + cls[0]);
            Assert.Contains("共帮您找到<b>1</b>个", b.Html);
            Assert.Contains(cheap, b.Html);

            // A search that matches nothing shows a zero count and the empty-list notice.
            b.Get("/pro/list.aspx?skey=" + Uri.EscapeDataString(Unique("没有这种商品")));
            Assert.Contains("共帮您找到<b>0</b>个", b.Html);
            Assert.Contains("抱歉，暂无相关数据！", b.Html);
        }

        [Fact]
        public void ProductListShowsFortyAPageAndThePagerTurnsIt()
        {
            site.Install();
            int[] cls = Classes(Unique("分页大类"), Unique("分页小类"));
            string prefix = Unique("分页商品");
            DateTime start = new DateTime(2020, 1, 1);
            // Forty-two products are added a minute apart, with two-digit numbers 00 to 41 so no
            // title is a substring of another.
            for (int i = 0; i < 42; i++) Product(prefix + "-" + i.ToString("00") + "号", cls[0], cls[1], 0, 10 + i, 20 + i, 0, added: start.AddMinutes(i));
            Browser b = new Browser(site.BaseUrl);
            // byTime puts the newest first, so page 1 holds 41 down to 02 and page 2 holds 01 and
            // 00.
            b.Get("/pro/list.aspx?order=byTime&bigId=" + cls[0]);
            // Counts product links by their title attribute; exactly 40 means the page size is
            // forty.
            Assert.Equal(40, Regex.Matches(b.Html, "title=\"" + prefix).Count);
            Assert.Contains(prefix + "-41号", b.Html);
            Assert.DoesNotContain(prefix + "-01号", b.Html);
            // Forty-two items at forty a page give two pages.
            Assert.Matches("共有<span[^>]*>2</span>页 当前<span[^>]*>1</span>页", b.Html);

            // Posts back the pager's next-page link button from the page now loaded, which moves
            // the list to page 2.
            b.PostBack("lnkbtnNext", "");
            Assert.Matches("当前<span[^>]*>2</span>页", b.Html);
            Assert.Contains(prefix + "-00号", b.Html);
            Assert.Contains(prefix + "-01号", b.Html);
            // Page 2 holds only the last two items, 01 and 00.
            Assert.DoesNotContain(prefix + "-02号", b.Html);

            // The first-page button returns to page 1, whose newest item is 41.
            b.PostBack("lnkbtnFirst", "");
            Assert.Matches("当前<span[^>]*>1</span>页", b.Html);
            Assert.Contains(prefix + "-41号", b.Html);
        }

        [Fact]
        public void ProductDetailShowsTheProductAndTakesAMembersCommentAndRating()
        {
            site.Install();
            string company = Unique("详情商行");
            memberMdl seller = Seller(Unique("fsdet"), company);
            memberMdl buyer = site.NewMember(Unique("fsbuy"));
            string big = Unique("详情大类"), small = Unique("详情小类");
            int[] cls = Classes(big, small);
            string title = Unique("羊毛大衣"), other = Unique("同店围巾");
            // Sold at 88 against an original price of 120; the detail page shows the saving as ￥32
            // (120 − 88).
            int id = Product(title, cls[0], cls[1], seller.id, 88, 120, 5);
            Product(other, cls[0], cls[1], seller.id, 30, 40, 0);
            // The shop title set here becomes the title attribute of the shop link on the detail
            // page, while the link text stays the company name.
            site.Db.Scalar("update da_member set m_shopTitle=@p0 where m_id=@p1", company + "旗舰店", seller.id);

            // Logged in as the buyer; an anonymous visitor is sent to a static page instead, as
            // checked further down.
            Browser b = site.Member(buyer);
            b.Get("/pro/cdetail.aspx?id=" + id);
            Assert.Contains("<title>" + title + "-" + Site.SiteName + "</title>", b.Html);
            Assert.Contains("价 格：<b>￥88.00</b>", b.Html);
            Assert.Contains("￥120.00", b.Html);
            Assert.Contains("节省了：<span class=\"normalClor\">￥32</span>", b.Html);
            Assert.Contains(big + "</a>/<a href=\"#\">" + small + "</a>", b.Html);
            Assert.Contains("<p>" + title + "的详细介绍</p>", b.Html);
            Assert.Contains("<a href=\"/" + seller.id + "/\" title=\"" + company + "旗舰店\" target=\"_blank\">" + company + "</a>", b.Html);   // the seller's shop
            Assert.Contains(other, b.Html);                                       // the seller's other products
            Assert.Contains("addItems.aspx?action=proAddSc&shpId=" + id, b.Html);

            string post = "/pro/cdetail.aspx?id=" + id + "&action=msgSave";
            // A complete comment with a score of 5 is stored against the product and the buyer
            // with exactly the posted title and text.
            b.Post(post, "proId", id.ToString(), "msgTitle", "做工很好", "msgTxt", "面料厚实，值得购买", "msgScore", "5");
            Assert.Contains("评论提交成功，感谢您的参与！", b.Html);
            Assert.Equal(1, Int("select count(*) from da_tskMsg where t_tskId=@p0 and t_userId=@p1 and t_title=@p2 and t_info=@p3 and t_score=5", id, buyer.id, "做工很好", "面料厚实，值得购买"));

            // Three rejected posts follow, one each for an empty title, a missing score and a
            // missing product id; none of them may add a row.
            b.Post(post, "proId", id.ToString(), "msgTitle", "", "msgTxt", "内容", "msgScore", "3");
            Assert.Contains("您好，标题和内容不能为空！", b.Html);
            b.Post(post, "proId", id.ToString(), "msgTitle", "标题", "msgTxt", "内容");
            Assert.Contains("您好，请评分！", b.Html);
            b.Post(post, "proId", "", "msgTitle", "标题", "msgTxt", "内容", "msgScore", "3");
            Assert.Contains("抱歉，未获取到产品ID，操作不能继续！", b.Html);
            Browser visitor = new Browser(site.BaseUrl);
            // A visitor who is not logged in is sent to a /loading/ page rather than having the
            // comment saved.
            visitor.Post(post, "proId", id.ToString(), "msgTitle", "标题", "msgTxt", "内容", "msgScore", "3");
            Assert.Contains("/loading/", visitor.Url);
            // Still one comment: the empty-title, no-score, no-id and anonymous posts stored
            // nothing.
            Assert.Equal(1, Int("select count(*) from da_tskMsg where t_tskId=@p0", id));

            // a visitor who is not logged in is sent to the product's static page; an unknown product to the error page
            visitor.Get("/pro/cdetail.aspx?id=" + id);
            // Anonymous visitors get the product's pre-built page named pro_ plus the id.
            Assert.EndsWith("/pro/pro_" + id + ".html", visitor.Url);
            // A non-numeric id and a missing id both end on the error page.
            b.Get("/pro/cdetail.aspx?id=abc");
            Assert.Contains("/error/", b.Url);
            b.Get("/pro/cdetail.aspx");
            Assert.Contains("/error/", b.Url);
        }

        [Fact]
        public void CommentFormOfPublicBlockSavesAMembersRating()
        {
            site.Install();
            memberMdl buyer = site.NewMember(Unique("fspm"));
            // Class ids 0 and owner 0 are enough here, since this form only needs the product's
            // id.
            int id = Product(Unique("评论商品"), 0, 0, 0, 10, 20, 0);
            Browser b = site.Member(buyer);
            // On success the handler's script sends the browser back to the referring page, so a
            // referer is set first.
            b.Referer = site.BaseUrl + "/pro/cdetail.aspx?id=" + id;
            b.Post("/publicBlock/proMsgSave.aspx", "proId", id.ToString(), "msgTxt", "颜色很正", "msgScore", "4");
            Assert.Contains("恭喜，提交成功，感谢您的评论！", b.Html);
            Assert.Contains("location.href='" + b.Referer + "'", b.Html);
            Assert.Equal(1, Int("select count(*) from da_tskMsg where t_tskId=@p0 and t_userId=@p1 and t_info=@p2 and t_score=4", id, buyer.id, "颜色很正"));

            // "好" is one character, below the three-character minimum.
            b.Post("/publicBlock/proMsgSave.aspx", "proId", id.ToString(), "msgTxt", "好", "msgScore", "4");
            Assert.Contains("评论内容不得少于3个字符！", b.Html);
            // Text containing a web address is refused.
            b.Post("/publicBlock/proMsgSave.aspx", "proId", id.ToString(), "msgTxt", "看看 www.shop.com 的", "msgScore", "4");
            Assert.Contains("抱歉，评论内容不能含网址！", b.Html);
            b.Post("/publicBlock/proMsgSave.aspx", "proId", id.ToString(), "msgTxt", "颜色很正");
            Assert.Contains("您好，请评分！", b.Html);
            b.Post("/publicBlock/proMsgSave.aspx", "proId", "x", "msgTxt", "颜色很正", "msgScore", "4");
            Assert.Contains("抱歉，未获取到产品ID，操作不能继续！", b.Html);
            Browser visitor = new Browser(site.BaseUrl);
            visitor.Post("/publicBlock/proMsgSave.aspx", "proId", id.ToString(), "msgTxt", "颜色很正", "msgScore", "4");
            // An anonymous post gets a login prompt in the reply body, not a redirect.
            Assert.Contains("请先登录！", visitor.Html);
            // Only the first valid post was stored; every rejected or anonymous post added
            // nothing.
            Assert.Equal(1, Int("select count(*) from da_tskMsg where t_tskId=@p0", id));
        }

        [Fact]
        public void ShopFrontShowsTheMembersShopAndItsMessageBook()
        {
            site.Install();
            string company = Unique("湘绣商行");
            memberMdl seller = Seller(Unique("fsshop"), company);
            memberMdl buyer = site.NewMember(Unique("fsvis"));
            string popular = Unique("人气湘绣"), plain = Unique("普通绣品");
            // Hits 30 against 1; the shop front lists the more viewed product first.
            Product(popular, 0, 0, seller.id, 99, 150, 30);
            Product(plain, 0, 0, seller.id, 20, 25, 1);
            string shop = "/shop1/default.aspx?id=" + seller.id;

            Browser b = site.Member(buyer);
            b.Get(shop);
            Assert.Contains("<title>" + seller.userName + "的店铺-" + Site.SiteName + "</title>", b.Html);
            Assert.Contains("<h1>" + company + "</h1>", b.Html);
            Assert.True(b.Html.IndexOf(popular) < b.Html.IndexOf(plain));             // popular products first
            Assert.Contains("热烈欢迎您光临我的店铺", b.Html);
            // A shop with no messages shows the empty message-book notice.
            Assert.Contains("暂时还没有留言", b.Html);

            b.Referer = site.BaseUrl + shop;
            // The referer makes the success script return the buyer to the shop page.
            b.Post("/publicBlock/msgSave.aspx", "ownerId", seller.id.ToString(), "msgTxt", "请问这款还有货吗");
            // The reply ends in a digit after the success or failure text; the checks here match
            // each case's exact text and digit.
            Assert.Contains("提交成功！3", b.Html);
            Assert.Contains("location.href='" + site.BaseUrl + shop + "'", b.Html);
            b.Get(shop);
            Assert.Contains("请问这款还有货吗", b.Html);
            // The stored message shows on the shop front with the buyer's user name as a link.
            Assert.Contains(">" + buyer.userName + "</a>", b.Html);
            Assert.DoesNotContain("暂时还没有留言", b.Html);

            // An empty message and an empty owner id fail with different digits after the failure
            // text.
            b.Post("/publicBlock/msgSave.aspx", "ownerId", seller.id.ToString(), "msgTxt", "");
            Assert.Contains("提交失败！2", b.Html);
            b.Post("/publicBlock/msgSave.aspx", "ownerId", "", "msgTxt", "你好");
            Assert.Contains("提交失败！1", b.Html);
            Browser own = site.Member(seller);
            own.Referer = b.Referer;
            // A seller cannot leave a message in their own shop.
            own.Post("/publicBlock/msgSave.aspx", "ownerId", seller.id.ToString(), "msgTxt", "自己的店");
            Assert.Contains("提交失败，不能给自己店铺留言！", own.Html);
            Browser visitor = new Browser(site.BaseUrl) { Referer = b.Referer };
            visitor.Post("/publicBlock/msgSave.aspx", "ownerId", seller.id.ToString(), "msgTxt", "你好");
            Assert.Contains("请先登录！", visitor.Html);
            // The login prompt comes back even with no referer set, read straight from the Post
            // return value.
            Assert.Contains("请先登录！", new Browser(site.BaseUrl).Post("/publicBlock/msgSave.aspx", "ownerId", seller.id.ToString(), "msgTxt", "你好"));
            // Only the buyer's one valid message reached the shop's message book.
            Assert.Equal(1, Int("select count(*) from da_shopBook where s_ownerId=@p0", seller.id));

            // a visitor who is not logged in is sent to the shop's static page
            visitor.Get(shop);
            // Anonymous visitors to the shop page are sent to a folder path named by the seller's
            // id.
            Assert.Equal(site.BaseUrl + "/" + seller.id + "/", visitor.Url);
        }

        [Fact]
        public void FavouritesAndFriendsAreAddedForTheLoggedInMember()
        {
            site.Install();
            string company = Unique("收藏商行");
            memberMdl seller = Seller(Unique("fsfav"), company);
            memberMdl m = site.NewMember(Unique("fsfan"));
            int pro = Product(Unique("收藏商品"), 0, 0, seller.id, 10, 20, 0);
            Browser b = site.Member(m);
            string s = seller.id.ToString(), p = pro.ToString();

            // These handlers answer with plain text, so Get's return value is compared whole.
            Assert.Equal("收藏成功！", b.Get("/addItems.aspx?action=shopAddSc&shpId=" + s));
            // A repeated favourite is refused; only the start of the reply is fixed.
            Assert.StartsWith("抱歉,您已经收藏了该店铺", b.Get("/addItems.aspx?action=shopAddSc&shpId=" + s));
            // Here the member tries to add their own id, as shop and as friend.
            Assert.Equal("您好,没必要收藏自己的店铺！", b.Get("/addItems.aspx?action=shopAddSc&shpId=" + m.id));
            // Without shpId the request is refused as malformed.
            Assert.Equal("抱歉,操作有误！", b.Get("/addItems.aspx?action=shopAddSc"));
            Assert.Equal("添加好友成功！", b.Get("/addItems.aspx?action=add&uid=" + s));
            Assert.StartsWith("抱歉,您已经加了该会员为好友了", b.Get("/addItems.aspx?action=add&uid=" + s));
            Assert.Equal("抱歉,您不能加自己为好友！", b.Get("/addItems.aspx?action=add&uid=" + m.id));

            // The /Public copy of the handler also adds products and coupon favourites (proAddSc
            // and yhjSc).
            Assert.Equal("收藏成功！", b.Get("/Public/addItems.aspx?action=proAddSc&shpId=" + p));
            Assert.StartsWith("抱歉,您已经收藏了该产品", b.Get("/Public/addItems.aspx?action=proAddSc&shpId=" + p));
            Assert.Equal("收藏成功！", b.Get("/Public/addItems.aspx?action=yhjSc&shpId=" + p));
            Assert.Equal("抱歉,操作有误！", b.Get("/Public/addItems.aspx?action=proAddSc"));
            // The friend added through /addItems.aspx is already known to the /Public handler, so
            // both read the same friend list.
            Assert.StartsWith("抱歉,您已经加了该会员为好友了", b.Get("/Public/addItems.aspx?action=add&uid=" + s));

            // Each list is stored as comma-prefixed ids, and exactly one entry each shows the
            // refused repeats appended nothing.
            Assert.Equal("," + s, site.Db.Scalar("select m_shopShouCang from da_member where m_id=@p0", m.id));
            Assert.Equal("," + s, site.Db.Scalar("select m_friends from da_member where m_id=@p0", m.id));
            Assert.Equal("," + p, site.Db.Scalar("select m_proShouCang from da_member where m_id=@p0", m.id));
            // yhjSc writes to m_tskShouCang, a separate column from the product favourites.
            Assert.Equal("," + p, site.Db.Scalar("select m_tskShouCang from da_member where m_id=@p0", m.id));

            // Before m_shangjia is set, the friend's shop is not linked from the member's own shop
            // front.
            b.Get("/shop1/default.aspx?id=" + m.id);                                   // friends' shops show only once they are merchants
            Assert.DoesNotContain("<a href=\"/" + s + "/\">" + company + "</a>", b.Html);
            site.Db.Scalar("update da_member set m_shangjia=1 where m_id=@p0", seller.id);
            b.Get("/shop1/default.aspx?id=" + m.id);                                   // the friend's shop on the member's shop front
            Assert.Contains("<a href=\"/" + s + "/\">" + company + "</a>", b.Html);

            Browser visitor = new Browser(site.BaseUrl);
            // Without a login both handlers refuse with the same plain-text prompt.
            Assert.Equal("抱歉,您还没登录，请先登录！", visitor.Get("/addItems.aspx?action=shopAddSc&shpId=" + s));
            Assert.Equal("抱歉,您还没登录，请先登录！", visitor.Get("/Public/addItems.aspx?action=proAddSc&shpId=" + p));
        }

        [Fact]
        public void MessageHandlerSendsAMessageAndLoadsTheInbox()
        {
            site.Install();
            memberMdl m = site.NewMember(Unique("fsmsg"));
            memberMdl from = site.NewMember(Unique("fsfrom"));
            Browser b = site.Member(m);

            // The posted text is echoed back in the reply's HTML along with the sender's id.
            b.Post("/Public/Default.aspx?Action=msg", "info", "想预约周六上门服务");
            Assert.Contains("想预约周六上门服务", b.Html);
            Assert.Contains("张三", b.Html);
            Assert.Contains("jvUtoU(" + m.id + ")", b.Html);
            // The message is stored from the member to user 0, with a title that begins with a
            // fixed prefix.
            Assert.Equal(1, Int("select count(*) from da_message where m_outUserId=@p0 and m_inUserId=0 and m_info=@p1 and m_title like @p2", m.id, "想预约周六上门服务", "预约服务留下的讯息%"));
            // Empty text and an anonymous sender each get a one-line plain-text failure.
            Assert.Equal("亲，没有要发送的信息，发送失败。", b.Post("/Public/Default.aspx?Action=msg", "info", ""));
            Assert.Equal("亲，您还没登录，发送信息失败。", new Browser(site.BaseUrl).Post("/Public/Default.aspx?Action=msg", "info", "你好"));

            // Two inbox messages are inserted straight through the data layer, the first one
            // first.
            new messageDal().insert(new messageMdl { inUserId = m.id, outUserId = from.id, title = "问候", info = "第一条站内信", sendTime = DateTime.Now });
            new messageDal().insert(new messageMdl { inUserId = m.id, outUserId = from.id, title = "问候", info = "第二条站内信", sendTime = DateTime.Now });
            // count=0 returns every message, oldest first.
            b.Get("/Public/Default.aspx?Action=loadMsg&count=0");
            Assert.True(b.Html.IndexOf("第一条站内信") >= 0 && b.Html.IndexOf("第一条站内信") < b.Html.IndexOf("第二条站内信"));
            Assert.Contains("jvUtoU(" + from.id + ")", b.Html);
            // count is how many the page already shows, so count=1 skips the first message.
            b.Get("/Public/Default.aspx?Action=loadMsg&count=1");                       // the ones already shown are left out
            Assert.DoesNotContain("第一条站内信", b.Html);
            Assert.Contains("第二条站内信", b.Html);
            // When nothing is beyond count the reply is just "load", while a missing count or no
            // login yields an empty reply.
            Assert.Equal("load", b.Get("/Public/Default.aspx?Action=loadMsg&count=2"));
            Assert.Equal("", b.Get("/Public/Default.aspx?Action=loadMsg"));
            Assert.Equal("", new Browser(site.BaseUrl).Get("/Public/Default.aspx?Action=loadMsg&count=0"));
        }

        [Fact]
        public void NewsContentShowsTheNewestOfAClassAndStepsThroughIt()
        {
            site.Install();
            string cls = Unique("快讯");
            // A visible news class (n_show 1), given a sort value of 99.
            site.Db.Scalar("insert into da_NewsClass (n_ClassName,n_url,n_myid,n_show) values (@p0,'',99,1)", cls);
            int classId = Int("select max(n_id) from da_NewsClass where n_ClassName=@p0", cls);
            NewsInfoDal dal = new NewsInfoDal();
            string first = Unique("第一篇快讯"), second = Unique("第二篇快讯");
            // The first item is dated an hour earlier, so the second counts as the newest.
            dal.insert(new newsMdl { classid = classId, title = first, adder = "编辑", source = "", NewsInfo = "<p>" + first + "正文</p>", pic = "", adDate = DateTime.Now.AddHours(-1), ifonline = 1 }, 1);
            dal.insert(new newsMdl { classid = classId, title = second, adder = "编辑", source = "", NewsInfo = "<p>" + second + "正文</p>", pic = "", adDate = DateTime.Now, ifonline = 1 }, 1);
            int firstId = Int("select n_id from da_news where n_title=@p0", first), secondId = Int("select n_id from da_news where n_title=@p0", second);

            Browser b = new Browser(site.BaseUrl);
            // Given a class id, the page opens on the class's newest item, shows the class total,
            // and links "上一条" to the older item.
            b.Get("/Public/newsContent.aspx?id=" + classId);
            Assert.Contains("<h2>" + cls + "</h2>", b.Html);
            Assert.Contains("<p>" + second + "正文</p>", b.Html);
            Assert.Contains("共 2 条", b.Html);
            Assert.Contains("href=\"?action=view&id=" + firstId + "\">上一条", b.Html);

            // Viewing by news id raises its hit count from 0 to 1 and links "下一条" to the newer
            // item.
            b.Get("/Public/newsContent.aspx?action=view&id=" + firstId);
            Assert.Contains("<p>" + first + "正文</p>", b.Html);
            Assert.Contains("href=\"?action=view&id=" + secondId + "\">下一条", b.Html);
            Assert.Equal(1, Int("select n_hits from da_news where n_id=@p0", firstId));

            // A fresh anonymous browser can read an item too; no login is needed.
            Assert.Contains("<p>" + second + "正文</p>", new Browser(site.BaseUrl).Get("/Public/newsContent.aspx?action=view&id=" + secondId));
        }

        [Fact]
        public void AjaxHandlersListAreasAndSmallClasses()
        {
            site.Install();
            Browser b = new Browser(site.BaseUrl);
            // The reply is "code|name" entries joined by '$', one for each area row whose FID is
            // the given id, which is why the split length equals the row count.
            string areas = b.Get("/Ajax/GetData.ashx?id=430100&type=area");
            Assert.Contains("430102|芙蓉区", areas);
            Assert.Equal(Int("select count(*) from area where FID='430100'"), areas.Split('$').Length);
            // The city lookup returns a single code|name pair.
            Assert.Equal("430100|长沙市", b.Get("/Ajax/GetData.ashx?id=430000&type=city"));

            string one = Unique("小类甲"), two = Unique("小类乙");
            int[] cls = Classes(Unique("联动大类"), one, two);
            // Small classes come back in their t_myid order of 1 then 2, in the same
            // code|name$code|name form.
            Assert.Equal(cls[1] + "|" + one + "$" + cls[2] + "|" + two, b.Get("/Ajax/getTskClass.ashx?id=" + cls[0] + "&type=da_taskSort"));
        }

        [Fact]
        public void CaptchaImageIsARealPictureAndStartsASession()
        {
            site.Install();
            // One cookie jar serves both fetches, so the second request carries the session the
            // first one started.
            CookieContainer jar = new CookieContainer();
            byte[] Fetch()
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(site.BaseUrl + "/images.aspx");
                req.CookieContainer = jar;
                using (HttpWebResponse res = (HttpWebResponse)req.GetResponse())
                using (MemoryStream ms = new MemoryStream())
                {
                    // Only the image/ prefix of the content type is checked; the bytes are decoded
                    // below whatever format they are in.
                    Assert.StartsWith("image/", res.ContentType);
                    res.GetResponseStream().CopyTo(ms);
                    return ms.ToArray();
                }
            }
            byte[] png = Fetch();
            Assert.NotNull(jar.GetCookies(new Uri(site.BaseUrl))["ASP.NET_SessionId"]);
            // Bitmap throws if the bytes do not decode, so building it proves a real picture came
            // back.
            using (Bitmap image = new Bitmap(new MemoryStream(png)))
            {
                Assert.True(image.Width > 40 && image.Height > 15);
                // The top-left pixel is taken as the background colour, and every pixel that
                // differs from it counts as ink.
                Color corner = image.GetPixel(0, 0);
                int ink = 0;
                for (int x = 0; x < image.Width; x++)
                    for (int y = 0; y < image.Height; y++)
                        if (image.GetPixel(x, y).ToArgb() != corner.ToArgb()) ink++;
                // More than 50 ink pixels means something was drawn, not a blank field.
                Assert.True(ink > 50, "the picture holds no characters");
            }
            // A second fetch in the same session must give different bytes, so each request draws
            // a new code.
            Assert.NotEqual(Convert.ToBase64String(png), Convert.ToBase64String(Fetch()));   // a new code each time
        }
    }
}
