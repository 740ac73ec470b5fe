/*
 * Drives the member-centre pages of a running site through a Browser logged in as a member, then
 * checks each outcome twice: in the returned HTML and by reading rows back through Site.Db. Each
 * test seeds its own members and rows, often by inserting straight into tables such as da_pro,
 * da_shopBook or da_ads, so the page under test starts from a known state. A typical test creates
 * an item through a page, edits it, has a second member try to reach it and expect a refusal, then
 * has the owner delete it. Pictures are generated bitmaps from Site.Bmp, so size checks can be hit
 * exactly, and saved paths are checked to exist under site.Root.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using BririRia;
using Xunit;

namespace ZaldaRio.Tests
{
    /// <summary>
    /// The member centre's shop, products, ads and news (user/): what a member posts there, and what the other pages and
    /// the shop's static page then show.
    /// </summary>
    [Collection("site")]
    public class MemberShopTests
    {
        /// <summary>
        /// Shared fixture injected through the "site" collection; every test uses its database, web
        /// root and member logins, so lookups filter by the member's id or take the maximum id just
        /// inserted.
        /// </summary>
        readonly Site site;
        public MemberShopTests(Site site) { this.site = site; }

        /// <summary>A member the administrator made a merchant (m_shangjia), allowed to upload product pictures.</summary>
        memberMdl Merchant(string name)
        {
            // Starts from an ordinary member; the update below then sets both flags to 1 on this
            // member's row only.
            memberMdl m = site.NewMember(name);
            site.Db.Scalar("update da_member set m_shangjia=1,m_canAddAdsPro=1 where m_id=@p0", m.id);
            return m;
        }


        /// <summary>
        /// Sent with an empty file name to post a form without choosing a file; the edit tests
        /// below show the stored picture is then kept.
        /// </summary>
        static readonly byte[] NoFile = new byte[0];

        /// <summary>
        /// Converts the scalar result to text so assertions compare strings; queries that join
        /// columns with '|' check several fields in one call.
        /// </summary>
        string Value(string sql, params object[] values) { return Convert.ToString(site.Db.Scalar(sql, values)); }

        int ProductOf(memberMdl m, string title, string online)
        {
            // Inserts a product with price 99, original price 199, 3 hits, type '2' and both times
            // set to now; the tests pass "1" for a product that counts as approved and "0" for one
            // still awaiting review.
            site.Db.Scalar("insert into da_pro (p_title,p_userId,p_online,p_type,p_money,p_yuanjia,p_hits,p_addTime,p_endTime) values (@p0,@p1,@p2,'2',99,199,3,@p3,@p3)",
                title, m.id, online, DateTime.Now);
            // The largest p_id for this member is the row just inserted, as long as nothing else
            // adds a product for the same member in between.
            return Convert.ToInt32(site.Db.Scalar("select max(p_id) from da_pro where p_userId=@p0", m.id));
        }

        /// <summary>
        /// One 24-character sentence repeated 8 times gives 192 characters of text, well above the
        /// product page's 150-character minimum that a two-character body later fails.
        /// </summary>
        static string ProductInfo { get { return "<p>" + string.Concat(System.Linq.Enumerable.Repeat("这是一款非常好用的数码相机，画质清晰，操作简单。", 8)) + "</p>"; } }

        [Fact]
        public void ShopDetailsAndLogoAreSavedAndWrittenFieldsLock()
        {
            memberMdl m = Merchant("sinfo1");
            Browser b = site.Member(m);
            b.Get("/user/sInfo.aspx");
            // The arguments after the file bytes are field name and value pairs; a 156x90 bitmap
            // is sent as the shop banner.
            b.Upload("btnOk", "fiupModify", "logo.bmp", Site.Bmp(156, 90), "tbShopName", "张三的数码小店铺", "tbKeyWords", "数码,相机",
                "tbDiscription", "本店专营各类数码产品，品质保证", "tbWecomeTxt", "欢迎光临", "tbCmyName", "张三数码有限公司", "tbShrtCmyName", "张三数码", "source", "<p>本店介绍</p>");
            Assert.Contains("恭喜，修改成功！", b.Html);
            string logo = Value("select m_shopBner from da_member where m_id=@p0", m.id);
            Assert.StartsWith("/upfile/shopTopBanner/", logo);
            // The leading slash is trimmed because Path.Combine would otherwise treat the stored
            // path as rooted and drop site.Root.
            Assert.True(File.Exists(Path.Combine(site.Root, logo.TrimStart('/'))));
            // In the SQL, || concatenates, so description, intro and short company name come back
            // as one '|'-joined string.
            Assert.Equal("本店专营各类数码产品，品质保证|<p>本店介绍</p>|张三数码", Value("select m_shopDiscription||'|'||m_produce||'|'||m_cmyShortName from da_member where m_id=@p0", m.id));

            // a description longer than 12 characters is locked: the browser no longer posts it, the page keeps it
            b.Get("/user/sInfo.aspx");
            // The description saved above is longer than 12 characters, so the form now renders
            // its input disabled.
            Assert.Contains("name=\"tbDiscription\" disabled=\"disabled\"", b.Html);
            // tbDiscription is left out, as a browser leaves out a disabled field, and no file is
            // chosen.
            b.Upload("btnOk", "fiupModify", "", NoFile, "tbShopName", "张三的数码小店铺", "tbKeyWords", "数码,相机", "tbWecomeTxt", "欢迎再次光临",
                "tbCmyName", "张三数码有限公司", "tbShrtCmyName", "张三数码", "source", "<p>本店介绍</p>");
            // The description survives the omission, the welcome text lands in m_shopGonggao, and
            // the banner path is unchanged because no file was sent.
            Assert.Equal("本店专营各类数码产品，品质保证|欢迎再次光临|" + logo, Value("select m_shopDiscription||'|'||m_shopGonggao||'|'||m_shopBner from da_member where m_id=@p0", m.id));

            b.Get("/user/sInfo.aspx");
            // 81 characters of keywords are refused with the too-many-keywords message.
            b.Upload("btnOk", "fiupModify", "", NoFile, "tbShopName", "张三的数码小店铺", "tbKeyWords", new string('词', 81));
            Assert.Contains("关键词太多", b.Html);

            // Without the merchant flag, the same page reports that the member is not a merchant.
            Browser plain = site.Member(site.NewMember("sinfo2"));
            plain.Get("/user/sInfo.aspx");
            Assert.Contains("您还不是商家", plain.Html);
        }

        [Fact]
        public void ShopStyleWritesTheShopPageThatIsThenServed()
        {
            memberMdl m = Merchant("sstyle1");
            memberMdl guest = site.NewMember("sstyle2");
            Browser b = site.Member(m);
            // Four approved products are fewer than the five the style page requires, so
            // generating style 1 is refused.
            for (int i = 1; i <= 4; i++) ProductOf(m, "风格测试商品" + i, "1");
            b.Get("/user/sStyle.aspx?action=getShop&type=1");
            Assert.Contains("少于5个", b.Html);

            // The fifth product is also marked as the shop's recommendation, which style 3 later
            // links by its static URL.
            int tj = ProductOf(m, "店铺推荐的相机", "1");
            site.Db.Scalar("update da_pro set p_shopSuggset=1 where p_id=@p0", tj);
            // The two-character title is below the 8-character minimum, so generation is refused
            // even with five products.
            site.Db.Scalar("update da_member set m_shopTitle='小店',m_shopKeyWords='数码,相机',m_shopDiscription='本店专营各类数码产品',m_cmyName='风格数码公司',m_shopBner='/upfile/shopTopBanner/s.png',m_produce='<p>店铺介绍正文</p>' where m_id=@p0", m.id);
            b.Get("/user/sStyle.aspx?action=getShop&type=1");
            Assert.Contains("店铺标题不得小于8个字符", b.Html);

            // A 10-character title passes; the rows inserted next each seed one part the generated
            // page is expected to show.
            site.Db.Scalar("update da_member set m_shopTitle='风格数码的小店铺一号' where m_id=@p0", m.id);
            site.Db.Scalar("insert into da_shopads (s_title,s_pic,s_userid,s_linkUrl) values ('幻灯','/upfile/shopAds/slide.png',@p0,'http://example.com/')", m.id);
            // s_proId '3' is the value that appears as smlid=3 in the category link on the shop
            // page.
            site.Db.Scalar("insert into da_shopProKinds (s_name,s_userId,s_proId) values ('风格分类',@p0,'3')", m.id);
            site.Db.Scalar("insert into da_shopLink (s_linkTitle,s_linkUrl,s_userId) values ('风格友链','http://friend.example/',@p0)", m.id);
            site.Db.Scalar("insert into da_shopBook (s_ownerId,s_writeUserid,s_info,s_time,s_reply) values (@p0,@p1,'有货吗',@p2,'有的')", m.id, guest.id, DateTime.Now);
            // Style 3 succeeds, writes index.html into a folder named by the member id under the
            // web root, and redirects there by script.
            b.Get("/user/sStyle.aspx?action=getShop&type=3");
            Assert.Contains("操作成功！", b.Html);
            Assert.Contains("location.href='/" + m.id + "/'", b.Html);
            Assert.True(File.Exists(Path.Combine(site.Root, m.id + "/index.html")));

            // A fresh Browser without a login fetches the static page as any visitor would.
            string shop = new Browser(site.BaseUrl).Get("/" + m.id + "/");
            Assert.Contains("<title>风格数码的小店铺一号-" + Site.SiteName + "</title>", shop);
            Assert.Contains("/upfile/shopTopBanner/s.png", shop);
            Assert.Contains("风格数码公司", shop);
            Assert.Contains("风格测试商品4", shop);
            Assert.Contains("<span>价格</span>", shop);                 // style 3's recommended list
            Assert.Contains("/pro/pro_" + tj + ".html", shop);
            Assert.Contains("/upfile/shopAds/slide.png", shop);
            Assert.Contains("smlid=3\">风格分类</a>", shop);
            Assert.Contains("风格友链", shop);
            Assert.Contains("店主回复：有的", shop);
            Assert.Contains("<p>店铺介绍正文</p>", shop);
            // The message form on the shop page carries the owner's id in a hidden field.
            Assert.Contains("name=\"ownerId\" value=\"" + m.id + "\"", shop);
        }

        [Fact]
        public void ShopSlidesAreAddedChangedAndDeleted()
        {
            memberMdl m = Merchant("sads1");
            Browser b = site.Member(m);
            b.Get("/user/sAds.aspx?action=add");
            // The slide is sent as a 560x300 bitmap together with its title and link.
            b.Upload("btnOk", "fiupModify", "slide.bmp", Site.Bmp(560, 300), "tbAdsName", "春季促销", "tbAdsLink", "http://example.com/a");
            Assert.Contains("恭喜，操作成功！", b.Html);
            string id = Value("select s_id from da_shopads where s_userid=@p0", m.id);
            string pic = Value("select s_pic from da_shopads where s_id=@p0", id);
            Assert.True(File.Exists(Path.Combine(site.Root, pic.TrimStart('/'))));
            Assert.Contains("春季促销", b.Get("/user/sAds.aspx"));

            b.Get("/user/sAds.aspx?action=add&id=" + id);
            // The edit form shows the stored picture path in a value attribute; the following post
            // without a file keeps it.
            Assert.Contains("value=\"" + pic + "\"", b.Html);
            b.Upload("btnOk", "fiupModify", "", NoFile, "tbAdsName", "春季大促销", "tbAdsLink", "http://example.com/b");
            Assert.Equal("春季大促销|http://example.com/b|" + pic, Value("select s_title||'|'||s_linkUrl||'|'||s_pic from da_shopads where s_id=@p0", id));

            Browser other = site.Member(Merchant("sads2"));
            // Another merchant's delete request leaves the owner id in place.
            other.Get("/user/sAds.aspx?action=delete&id=" + id);
            Assert.Equal(m.id.ToString(), Value("select s_userid from da_shopads where s_id=@p0", id));
            // Deleting sets s_userid to 0 rather than removing the row, which is what the next
            // assertion reads.
            b.Get("/user/sAds.aspx?action=delete&id=" + id);
            Assert.Equal("0", Value("select s_userid from da_shopads where s_id=@p0", id));
            Assert.DoesNotContain("春季大促销", b.Html);
        }

        [Fact]
        public void ShopLinksAreAddedChangedAndDeleted()
        {
            // A plain member without the merchant flag, since the friend-link page is used here
            // without it.
            memberMdl m = site.NewMember("slink1");
            Browser b = site.Member(m);
            b.Get("/user/sFndLink.aspx?action=add");
            b.Submit("btnOk", "tbAdsName", "好友数码店", "tbAdsLink", "http://www.shop.example/");
            Assert.Contains("恭喜，操作成功！", b.Html);
            string id = Value("select s_id from da_shopLink where s_userId=@p0", m.id);
            Assert.Contains("好友数码店", b.Html);

            b.Get("/user/sFndLink.aspx?action=add&id=" + id);
            b.Submit("btnOk", "tbAdsName", "好友数码店二", "tbAdsLink", "http://www.shop.example/2");
            Assert.Equal("好友数码店二|http://www.shop.example/2", Value("select s_linkTitle||'|'||s_linkUrl from da_shopLink where s_id=@p0", id));

            Browser other = site.Member(site.NewMember("slink2"));
            // Opening the edit form for another member's link returns an error and never shows its
            // title.
            other.Get("/user/sFndLink.aspx?action=add&id=" + id);
            Assert.Contains("抱歉，操作有误！", other.Html);
            Assert.DoesNotContain("好友数码店二", other.Html);

            // Delete zeroes s_userId, and the list then shows its empty-state message.
            b.Get("/user/sFndLink.aspx?action=delete&id=" + id);
            Assert.Contains("您还没有添加友情链接", b.Html);
            Assert.Equal("0", Value("select s_userId from da_shopLink where s_id=@p0", id));
        }

        [Fact]
        public void ShopCategoriesAreKeptWhileTheyHoldProducts()
        {
            memberMdl m = site.NewMember("skind1");
            Browser b = site.Member(m);
            b.Get("/user/sProKinds.aspx?action=add");
            // tbProSortsId is stored in s_proId, as the edit check below reads back.
            b.Submit("btnOk", "tbAdsName", "数码相机", "tbProSortsId", "1");
            Assert.Contains("恭喜，操作成功！", b.Html);
            string id = Value("select s_id from da_shopProKinds where s_userId=@p0", m.id);

            b.Get("/user/sProKinds.aspx?action=add&id=" + id);
            // With an id the form switches its button to the edit label.
            Assert.Contains("value=\"修改\"", b.Html);
            b.Submit("btnOk", "tbAdsName", "单反相机", "tbProSortsId", "2");
            Assert.Equal("单反相机|2", Value("select s_name||'|'||s_proId from da_shopProKinds where s_id=@p0", id));

            int pro = ProductOf(m, "分类里的相机", "0");
            // Assigning the product to this category by p_classId makes the category undeletable.
            site.Db.Scalar("update da_pro set p_classId=@p0 where p_id=@p1", id, pro);
            b.Get("/user/sProKinds.aspx?action=delete&id=" + id);
            Assert.Contains("该分类里还有产品", b.Html);
            // The refused delete leaves the category owned by the member.
            Assert.Equal(m.id.ToString(), Value("select s_userId from da_shopProKinds where s_id=@p0", id));

            // Once the product leaves the category, the same delete zeroes the owner.
            site.Db.Scalar("update da_pro set p_classId=0 where p_id=@p0", pro);
            b.Get("/user/sProKinds.aspx?action=delete&id=" + id);
            Assert.DoesNotContain("单反相机", b.Html);
            Assert.Equal("0", Value("select s_userId from da_shopProKinds where s_id=@p0", id));
        }

        [Fact]
        public void MessagesLeftOnTheShopAreRepliedToAndDeleted()
        {
            memberMdl owner = site.NewMember("smsg1");
            memberMdl guest = site.NewMember("smsg2");
            // The message is seeded with an empty reply so the owner's reply is the only source of
            // the later value.
            site.Db.Scalar("insert into da_shopBook (s_ownerId,s_writeUserid,s_info,s_time,s_reply) values (@p0,@p1,'请问有货吗',@p2,'')", owner.id, guest.id, DateTime.Now);
            string id = Value("select s_id from da_shopBook where s_ownerId=@p0", owner.id);
            // The guest logs in up front and later tries the owner's actions on the same message
            // id.
            Browser g = site.Member(guest);

            Browser b = site.Member(owner);
            b.Get("/user/sMsg.aspx");
            Assert.Contains("请问有货吗", b.Html);
            Assert.Contains("smsg2", b.Html);
            // The reply is posted straight to the reply action with the reply text and hidden id,
            // without loading a form first.
            b.Post("/user/sMsg.aspx?action=reply", "slRply", "有货，欢迎", "hdnId", id);
            Assert.Contains("回复成功！", b.Html);
            Assert.Contains("有货，欢迎", b.Get("/user/sMsg.aspx"));

            // Both the guest's reply and delete are refused, and the stored reply stays the
            // owner's.
            g.Post("/user/sMsg.aspx?action=reply", "slRply", "冒充店主", "hdnId", id);
            Assert.Contains("操作有误！", g.Html);
            g.Get("/user/sMsg.aspx?action=delete&id=" + id);
            Assert.Contains("操作有误！", g.Html);
            Assert.Equal("有货，欢迎", Value("select s_reply from da_shopBook where s_id=@p0", id));

            b.Get("/user/sMsg.aspx?action=delete&id=" + id);
            Assert.Contains("删除成功！", b.Html);
            Assert.Contains("还没有人给您留言呢", b.Get("/user/sMsg.aspx"));
        }

        [Fact]
        public void PublishedProductWaitsForReviewInTheProductList()
        {
            // Seeds a big category and a small one linked to it by t_classId; each id is read back
            // as the maximum just inserted.
            site.Db.Scalar("insert into da_taskSortClass (t_className,t_myid) values ('发布大类',1)");
            string big = Value("select max(t_id) from da_taskSortClass");
            site.Db.Scalar("insert into da_taskSort (t_name,t_myid,t_classId) values ('发布小类',1,@p0)", big);
            string small = Value("select max(t_id) from da_taskSort");
            memberMdl m = site.NewMember("padd1");
            Browser b = site.Member(m);
            b.Get("/user/adsProAdd.aspx");
            Assert.Contains("发布大类", b.Html);
            // tbShortTitle carries a link, and the body is ProductInfo so the length check passes.
            b.Upload("btnOk", "fiupModify", "pro.bmp", Site.Bmp(300, 300), "tbTitle", "佳能数码相机", "tbShortTitle", "http://item.example.com/1",
                "bigSort", big, "smallSort", small, "tbYhjia", "1999", "tbYuanjia", "2599", "tbKucun", "10", "tbSells", "3", "source", ProductInfo);
            Assert.Contains("恭喜，发布成功！", b.Html);
            // The saved product is offline (p_online 0, awaiting review) with type 2 and price
            // 1999 read as an integer.
            Assert.Equal("佳能数码相机|" + big + "|" + small + "|1999|0|2", Value("select p_title||'|'||p_bigId||'|'||p_smlId||'|'||cast(p_money as int)||'|'||p_online||'|'||p_type from da_pro where p_userId=@p0", m.id));
            string img = Value("select p_imgs from da_pro where p_userId=@p0", m.id);
            Assert.True(File.Exists(Path.Combine(site.Root, img.TrimStart('/'))));
            b.Get("/user/ProAdmin.aspx");
            Assert.Contains("佳能数码相机", b.Html);
            Assert.Contains("adsProMdfy.aspx?id=", b.Html);

            // Common form fields; each of the next posts appends or repeats a field so that
            // exactly one check fails.
            string[] fields = { "tbTitle", "短的", "bigSort", big, "smallSort", small, "tbYhjia", "1", "tbYuanjia", "1", "tbKucun", "1", "tbSells", "1" };
            b.Get("/user/adsProAdd.aspx");
            b.Upload("btnOk", "fiupModify", "", NoFile, Concat(fields, "source", "太短"));
            Assert.Contains("产品介绍内容不能小于150个字符", b.Html);
            b.Get("/user/adsProAdd.aspx");
            // smallSort appears twice, the valid id first and an empty value last; the expected
            // message shows the empty one was taken.
            b.Upload("btnOk", "fiupModify", "", NoFile, Concat(fields, "source", ProductInfo, "smallSort", ""));
            Assert.Contains("请选择产品分类", b.Html);
            b.Get("/user/adsProAdd.aspx");
            // A 700x100 picture falls outside the allowed 100-600 range.
            b.Upload("btnOk", "fiupModify", "wide.bmp", Site.Bmp(700, 100), Concat(fields, "source", ProductInfo));
            Assert.Contains("首页图尺寸范围：100-600", b.Html);
            // Only the first product exists, so none of the three refused posts added a row.
            Assert.Equal("1", Value("select count(*) from da_pro where p_userId=@p0", m.id));
        }

        static string[] Concat(string[] a, params string[] b)
        {
            // Copies a then b into one new array so name/value pairs keep their order.
            string[] all = new string[a.Length + b.Length];
            a.CopyTo(all, 0); b.CopyTo(all, a.Length);
            return all;
        }

        [Fact]
        public void ProductAddressOnThisMachineIsNotRead()
        {
            // A listener on a free local port sees whether the page fetches a product address on
            // this machine.
            int port = Database.FreePort();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            try
            {
                // Waiting starts before the submit, so any request from the site would complete
                // this task.
                Task<HttpListenerContext> asked = listener.GetContextAsync();
                Browser b = site.Member(site.NewMember("pget1"));
                b.Get("/user/adsProAdd.aspx");
                b.Submit("btnGet", "tbProAddress", "http://127.0.0.1:" + port + "/item.htm");
                Assert.Contains("商品地址无效！", b.Html);
                // No request reached the listener within one second of the refusal.
                Assert.False(asked.Wait(1000));
                // A local file path is refused with the same message.
                b.Submit("btnGet", "tbProAddress", "/etc/hostname");
                Assert.Contains("商品地址无效！", b.Html);
            }
            finally { listener.Close(); }
        }

        [Fact]
        public void ProductIsEditedRecommendedAndDeletedUntilItIsApproved()
        {
            memberMdl m = Merchant("pmdfy1");
            site.Db.Scalar("insert into da_taskSortClass (t_className,t_myid) values ('修改大类',1)");
            string big = Value("select max(t_id) from da_taskSortClass");
            site.Db.Scalar("insert into da_taskSort (t_name,t_myid,t_classId) values ('修改小类一',1,@p0)", big);
            // Two small categories; the product starts in the first and is moved to the second by
            // the edit.
            site.Db.Scalar("insert into da_taskSort (t_name,t_myid,t_classId) values ('修改小类二',2,@p0)", big);
            string small = Value("select max(t_id) from da_taskSort");
            int id = ProductOf(m, "待修改的相机", "0");
            // small minus one is the first small category, assuming the two inserts received
            // consecutive ids.
            site.Db.Scalar("update da_pro set p_imgs='/upfile/old.png',p_bigId=@p0,p_smlId=@p1 where p_id=@p2", big, Convert.ToInt32(small) - 1, id);
            Browser b = site.Member(m);
            b.Get("/user/adsProMdfy.aspx?id=" + id);
            Assert.Contains("value=\"待修改的相机\"", b.Html);
            // No file is chosen, so p_imgs keeps its seeded path while the title, category and
            // price change.
            b.Upload("btnOk", "fiupModify", "", NoFile, "tbTitle", "修改后的相机", "tbShortTitle", "http://item.example.com/9", "bigSort", big, "smallSort", small,
                "tbYhjia", "1899", "tbYuanjia", "2599", "tbKucun", "9", "tbSells", "4", "source", ProductInfo);
            Assert.Contains("恭喜，修改成功！", b.Html);
            Assert.Equal("修改后的相机|" + small + "|1899|/upfile/old.png", Value("select p_title||'|'||p_smlId||'|'||cast(p_money as int)||'|'||p_imgs from da_pro where p_id=@p0", id));

            // tj carries the current state: False sets the recommendation to 1, and the list then
            // offers the cancel link with tj=True, which sets it back to 0.
            b.Get("/user/ProAdmin.aspx?action=tuijian&id=" + id + "&tj=False");
            Assert.Contains("操作成功！", b.Html);
            Assert.Equal("1", Value("select cast(p_shopSuggset as int) from da_pro where p_id=@p0", id));
            Assert.Contains("tj=True\">取消推荐", b.Html);
            b.Get("/user/ProAdmin.aspx?action=tuijian&id=" + id + "&tj=True");
            Assert.Equal("0", Value("select cast(p_shopSuggset as int) from da_pro where p_id=@p0", id));

            Browser other = site.Member(site.NewMember("pmdfy2"));
            other.Get("/user/adsProMdfy.aspx?id=" + id);
            Assert.Contains("操作有误！", other.Html);
            other.Get("/user/ProAdmin.aspx?action=delete&id=" + id);
            Assert.Contains("抱歉，操作有误！", other.Html);

            // An approved product ("1") cannot be deleted, and p_delete stays 0.
            int approved = ProductOf(m, "已审核的相机", "1");
            b.Get("/user/ProAdmin.aspx?action=delete&id=" + approved);
            Assert.Contains("抱歉，操作有误！", b.Html);
            Assert.Equal("0", Value("select cast(p_delete as int) from da_pro where p_id=@p0", approved));

            // Deleting an unapproved product sets p_delete to 1 and p_userId to 0 while the row
            // stays.
            b.Get("/user/ProAdmin.aspx?action=delete&id=" + id);
            Assert.Contains("删除成功！", b.Html);
            Assert.Equal("1|0", Value("select p_delete||'|'||p_userId from da_pro where p_id=@p0", id));
            Assert.DoesNotContain("修改后的相机", b.Html);
        }

        [Fact]
        public void MemberChangesTheAdTheyBought()
        {
            memberMdl m = site.NewMember("adsmdfy1");
            memberMdl other = site.NewMember("adsmdfy2");
            // The ad began yesterday, runs 30 more days, measures 960x60 and costs 30; a_pic2 is
            // empty and a_link2 holds an old link.
            site.Db.Scalar("insert into da_ads (a_title,a_pic,a_pic2,a_class,a_link,a_link2,a_size,a_price,a_beginTime,a_endTime,a_usid) values ('首页标王','/upfile/ads/site.png','','index','http://site.example/','http://old.example/','960x60',30,@p0,@p1,@p2)",
                DateTime.Now.AddDays(-1), DateTime.Now.AddDays(30), m.id);
            string id = Value("select max(a_id) from da_ads");
            Browser b = site.Member(m);
            b.Get("/user/AdsModify.aspx?id=" + id);
            Assert.Contains("960x60", b.Html);
            // The page shows the price with two decimals.
            Assert.Contains("30.00", b.Html);
            // This page uses its own button and file field names rather than btnOk and fiupModify.
            b.Upload("submit1", "FileUpload1", "banner.bmp", Site.Bmp(960, 60), "tbAdsName", "我的标王", "tbLinks", "http://my.example/");
            Assert.Contains("修改成功，感谢您的支持！", b.Html);
            Assert.Contains("location.href='AdsModify.aspx?id=" + id + "'", b.Html);   // back to the ad it saved
            string pic2 = Value("select a_pic2 from da_ads where a_id=@p0", id);
            Assert.StartsWith("/upfile/ads/", pic2);
            Assert.True(File.Exists(Path.Combine(site.Root, pic2.TrimStart('/'))));
            // The member's picture and link go to a_pic2 and a_link2, while a_pic and a_link keep
            // the seeded values.
            Assert.Equal("我的标王|http://my.example/|/upfile/ads/site.png|http://site.example/", Value("select a_title||'|'||a_link2||'|'||a_pic||'|'||a_link from da_ads where a_id=@p0", id));

            b.Get("/user/AdsModify.aspx?id=" + id);
            // Bitmap content under a .gif name is refused as a damaged picture.
            b.Upload("submit1", "FileUpload1", "banner.gif", Site.Bmp(960, 60), "tbAdsName", "我的标王", "tbLinks", "http://my.example/");
            Assert.Contains("图片已损坏", b.Html);
            b.Get("/user/AdsModify.aspx?id=" + id);
            // A 50x50 picture does not match the bought 960x60 size.
            b.Upload("submit1", "FileUpload1", "small.bmp", Site.Bmp(50, 50), "tbAdsName", "我的标王", "tbLinks", "http://my.example/");
            Assert.Contains("请按广告尺寸投放广告", b.Html);
            // Neither refused upload replaced the saved picture.
            Assert.Equal(pic2, Value("select a_pic2 from da_ads where a_id=@p0", id));

            Browser o = site.Member(other);
            o.Get("/user/AdsModify.aspx?id=" + id);
            Assert.Contains("您没有权限修改此广告", o.Html);
            // A non-numeric id is refused before any ownership check applies.
            o.Get("/user/AdsModify.aspx?id=x");
            Assert.Contains("ID有误", o.Html);
        }

        [Fact]
        public void MemberNewsIsAddedEditedAndDeletedWhileAwaitingReview()
        {
            memberMdl m = site.NewMember("mnews1");
            Browser b = site.Member(m);
            // One 21-character sentence repeated 4 times gives 84 characters, above the
            // 50-character minimum.
            string body = "<p>" + string.Concat(System.Linq.Enumerable.Repeat("本店新品上市，全场八折优惠，欢迎光临选购。", 4)) + "</p>";
            b.Get("/user/newsAdd.aspx");
            // The form fills the author field with the member's name.
            Assert.Contains("value=\"mnews1\"", b.Html);
            b.Submit("btnOk", "tbTitle", "会员春季促销活动", "ddlLst", "1", "tbAdder", "mnews1", "tblaiyuan", "本店", "source", body);
            Assert.Contains("恭喜，操作成功！", b.Html);
            string id = Value("select n_id from da_news where n_usid=@p0", m.id);
            // New news is saved offline (0) under the chosen class.
            Assert.Equal("0|1", Value("select n_online||'|'||n_classid from da_news where n_id=@p0", id));
            b.Get("/user/news.aspx");
            Assert.Contains("会员春季促销活动", b.Html);
            Assert.Contains("newsAdd.aspx?id=" + id, b.Html);

            b.Get("/user/newsAdd.aspx?id=" + id);
            b.Submit("btnOk", "tbTitle", "会员春季促销活动延长", "ddlLst", "2", "tbAdder", "mnews1", "tblaiyuan", "本店", "source", body);
            Assert.Equal("会员春季促销活动延长|2", Value("select n_title||'|'||n_classid from da_news where n_id=@p0", id));
            b.Get("/user/newsAdd.aspx");
            // A two-character body hits the 50-character minimum.
            b.Submit("btnOk", "tbTitle", "短", "ddlLst", "1", "tbAdder", "mnews1", "tblaiyuan", "", "source", "太短");
            Assert.Contains("详细内容不能小于50个字符", b.Html);

            Browser other = site.Member(site.NewMember("mnews2"));
            // Another member's edit and delete are both refused, and the title is never shown to
            // them.
            other.Get("/user/newsAdd.aspx?id=" + id);
            Assert.Contains("操作有误！", other.Html);
            Assert.DoesNotContain("会员春季促销活动延长", other.Html);
            other.Get("/user/news.aspx?action=delete&id=" + id);
            Assert.Contains("抱歉，操作有误！", other.Html);

            b.Get("/user/news.aspx?action=delete&id=" + id);
            Assert.Contains("删除成功！", b.Html);
            Assert.Contains("您还没有添加活动/新闻信息", b.Get("/user/news.aspx"));
        }

        [Fact]
        public void LinkedShopIsAddedWithItsGradeAndListed()
        {
            // Ensures at least one member exists before member 1 is loaded directly through
            // memberDal.
            site.NewMember("tshop0");
            memberMdl first = new EvvoTo.memberDal().getInfo(1);
            // The id is set by hand on the loaded model before the Browser logs in as it.
            first.id = 1;
            site.Db.Scalar("update da_member set m_canAddAdsPro=1 where m_id=1");
            Browser b = site.Member(first);
            b.Get("/user/tShopAdd.aspx");
            // On a new form the radio button with id RadioButton13 starts checked.
            Assert.Matches("id=\"RadioButton13\"[^>]*checked", b.Html);
            // Choosing RadioButton6 is stored as grade zuan1; the 67x48 icon passes the size
            // check.
            b.Upload("btnOk", "fiupModify", "icon.bmp", Site.Bmp(67, 48), "tbTitle", "皇冠数码旗舰店", "tbShortTitle", "http://shop.example.com/1", "dengji", "RadioButton6", "source", "一家好店");
            Assert.Contains("恭喜，操作成功！", b.Html);
            string id = Value("select max(s_id) from da_taoShop where s_usid=1");
            Assert.Equal("皇冠数码旗舰店|zuan1|http://shop.example.com/1", Value("select s_shopName||'|'||s_shopDenji||'|'||s_shopLink from da_taoShop where s_id=@p0", id));
            string icon = Value("select s_shopImg from da_taoShop where s_id=@p0", id);
            Assert.True(File.Exists(Path.Combine(site.Root, icon.TrimStart('/'))));
            b.Get("/user/shopAdmin.aspx");
            Assert.Contains("皇冠数码旗舰店", b.Html);
            // The shop list shows the grade image named after the stored grade.
            Assert.Contains("/dengji/zuan1.gif", b.Html);

            // the stored grade is the one checked on the edit form; saving keeps it and the icon
            b.Get("/user/tShopAdd.aspx?id=" + id);
            // Exactly one radio button is checked, and it is the stored grade's.
            Assert.Single(Regex.Matches(b.Html, "type=\"radio\"[^>]*checked"));
            Assert.Matches("id=\"RadioButton6\"[^>]*checked", b.Html);
            b.Upload("btnOk", "fiupModify", "", NoFile, "tbTitle", "皇冠数码旗舰店二", "tbShortTitle", "http://shop.example.com/2", "dengji", "RadioButton6", "source", "一家好店");
            // Saving without a file keeps the icon, and the grade stays zuan1.
            Assert.Equal("皇冠数码旗舰店二|zuan1|" + icon, Value("select s_shopName||'|'||s_shopDenji||'|'||s_shopImg from da_taoShop where s_id=@p0", id));

            b.Get("/user/tShopAdd.aspx");
            // A 200x48 icon is refused for its size.
            b.Upload("btnOk", "fiupModify", "wide.bmp", Site.Bmp(200, 48), "tbTitle", "x", "tbShortTitle", "y", "dengji", "RadioButton1");
            Assert.Contains("图尺寸范围", b.Html);

            Browser other = site.Member(site.NewMember("tshop2"));
            // A new member without the flag is refused on this page.
            other.Get("/user/tShopAdd.aspx");
            Assert.Contains("操作有误", other.Html);
        }
    }
}
