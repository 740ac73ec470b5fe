/*
 * Drives the site's back office end to end through a Browser, then checks the effect in the
 * database with direct SQL and on the pages that visitors and members see. Each test seeds what it
 * needs, either through the site's own data-access classes or with raw inserts. It then signs in
 * as administrator, submits forms or posts back GridView link buttons, and asserts on the HTML,
 * the stored columns, captured mails or generated static pages. The helpers here find postback
 * targets and edit-row inputs in raw HTML, log a member in, and seed news and products. Rows are
 * looked up by unique titles, so tests sharing one database do not collide.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using BririRia;
using EvvoTo;
using Xunit;

namespace ZaldaRio.Tests
{
    /// <summary>
    /// The back office, part 2 (siteManage/): help and news content with their static pages, members and their money,
    /// withdrawals, the forum, products and linked shops — what the administrator does there and what the front pages
    /// and the member centre then show.
    /// </summary>
    [Collection("site")]
    public class AdminContentTests
    {
        /// <summary>
        /// Injected by xUnit from the "site" collection, so every test in that collection shares
        /// one site and database and runs one at a time, never in parallel with the others.
        /// </summary>
        readonly Site site;
        public AdminContentTests(Site site) { this.site = site; }

        /// <summary>
        /// Reads the first column of the first row and turns it into text, so bit columns compare
        /// as "True"/"False" and numbers as their string form, e.g. "42.5"; a null result becomes
        /// an empty string.
        /// </summary>
        string Value(string sql, params object[] values) { return Convert.ToString(site.Db.Scalar(sql, values)); }

        /// <summary>The __doPostBack target of a row's link button in a GridView row that shows the given text.</summary>
        static string RowButton(Browser b, string rowText, string button)
        {
            // Splitting on "<tr" leaves one chunk per table row, and the first chunk holding the
            // text is taken; First throws if no row shows it, so a wrong row text fails the test
            // at this point.
            string row = Regex.Split(b.Html, "<tr").First(r => r.Contains(rowText));
            // Accepts the target quoted either with a plain apostrophe or the HTML-encoded &#39;,
            // and keeps only the control name that ends in "$" plus the button id, e.g. a name
            // ending "$LinkButton1"; the button id goes into the pattern unescaped, and no match
            // yields an empty string.
            return Regex.Match(row, "__doPostBack\\((?:&#39;|')([^&']+\\$" + button + ")").Groups[1].Value;
        }

        /// <summary>The names of the text boxes in the GridView row that is being edited (the row holding "更新").</summary>
        static string[] EditRowInputs(Browser b)
        {
            // The row in edit mode is the one that both holds LinkButton1 and shows the update
            // caption; the inputs come back in page order, which the callers index by position
            // (name, then link or ordinal).
            string row = Regex.Split(b.Html, "<tr").First(r => r.Contains("LinkButton1") && r.Contains("更新"));
            return Regex.Matches(row, "<input[^>]*type=\"text\"[^>]*>").Cast<Match>().Select(m => Regex.Match(m.Value, "name=\"([^\"]+)\"").Groups[1].Value).ToArray();
        }

        /// <summary>The member login page (loading/) with the password NewMember gives; true when it logged in.</summary>
        Browser LogIn(string name)
        {
            Browser b = new Browser(site.BaseUrl);
            b.Get("/loading/");
            // An image button posts its click as name.x and name.y coordinates, so both are sent
            // for the server to raise the login click; a null button means no ordinary submit
            // button is added.
            b.Submit(null, "tbUwer", name, "tbPwd", "admin", "imgLoadBtn.x", "3", "imgLoadBtn.y", "3");
            return b;
        }

        void UseTheMailStandIn()
        {
            site.Install();
            // The update has no where clause, so every da_PostOffice row gets the same sender
            // account, password and mail host; it runs after Install so it applies to the freshly
            // installed rows.
            site.Db.Scalar("update da_PostOffice set p_user=@p0, p_pwd=@p1, p_url=@p2", "service@shop.example", "x", site.MailHost);
        }

        int NewsOf(memberMdl m, int classid, string title, int online)
        {
            // The item is stored under the given member id and online state, with a body of the
            // form "<p>title的正文。</p>" that later tests look for on the generated pages.
            new NewsInfoDal().insert(new newsMdl { classid = classid, title = title, adder = "小王", source = "本站", NewsInfo = "<p>" + title + "的正文。</p>", pic = "", adDate = DateTime.Now, usid = m.id, ifonline = online }, 1);
            // Taking the largest id among rows with this title returns the row just inserted, even
            // if an earlier run left a row with the same title.
            return Convert.ToInt32(site.Db.Scalar("select max(n_id) from da_news where n_title=@p0", title));
        }

        int ProductOf(memberMdl m, string title, string online)
        {
            // Every seeded product costs 88 (original price 120), has 5 hits, links to one example
            // item and ends in 2099, so it stays valid; only title, owner and online state vary.
            site.Db.Scalar("insert into da_pro (p_title,p_userId,p_online,p_type,p_show,p_delete,p_money,p_yuanjia,p_hits,p_info,p_link,p_imgs,p_bigImg,p_addTime,p_endTime) values (@p0,@p1,@p2,'1',1,0,88,120,5,@p3,'http://item.example/1','','',@p4,@p5)",
                title, m.id, online, "<p>" + title + "的介绍</p>", DateTime.Now, new DateTime(2099, 12, 31));
            // Same newest-row-by-title lookup as in NewsOf, here on p_id.
            return Convert.ToInt32(site.Db.Scalar("select max(p_id) from da_pro where p_title=@p0", title));
        }

        [Fact]
        public void HelpItemsAreAddedEditedAndWrittenAsTheStaticHelpAndAboutPages()
        {
            memberMdl m = site.NewMember("helpreader1");
            Browser b = site.Admin();
            b.Get("/siteManage/HelpClass.aspx?action=add");
            // An empty class name must be refused before anything is stored.
            b.Submit("Button2", "tbName", "", "tbMyid", "1");
            Assert.Contains("栏目名称不能为空！", b.Html);
            b.Get("/siteManage/HelpClass.aspx?action=add");
            b.Submit("Button2", "tbName", "关于本站", "tbMyid", "1");
            Assert.Contains("恭喜，添加成功！", b.Html);
            b.Get("/siteManage/HelpClass.aspx?action=add");
            b.Submit("Button2", "tbName", "新手上路", "tbMyid", "2");
            // The id is read back by name because the admin form does not show it; the largest id
            // matching the name is the class just added.
            int helpClass = Convert.ToInt32(site.Db.Scalar("select max(h_id) from da_HelpInfoClass where h_HelpClass=@p0", "新手上路"));
            Assert.True(helpClass > 1);   // class 1 exists now: helpList writes its items as the "about" pages

            b.Get("/siteManage/helpAdd.aspx");
            Assert.Contains("<option value=\"" + helpClass + "\">新手上路</option>", b.Html);
            // The option value in the drop-down is the class id, and cblSgstPage$0 ticks the first
            // page in the list of pages that should show this item.
            b.Submit("Button1", "tbAddNewsTitle", "怎样注册会员", "dpaddNewsList", helpClass.ToString(), "rbadNews", "rbAddnewsSurggest1",
                "cblSgstPage$0", "会员中心", "source", "<p>点击注册，填写资料。</p>");
            Assert.Contains("操作成功！", b.Html);
            int question = Convert.ToInt32(site.Db.Scalar("select max(h_id) from da_HelpInfo where h_title=@p0", "怎样注册会员"));
            // The ticked page names are stored comma-joined with a trailing comma, so one page
            // gives "会员中心,".
            Assert.Equal("会员中心,", Value("select h_inPage from da_HelpInfo where h_id=@p0", question));
            b.Get("/siteManage/helpAdd.aspx");
            // Class 1 is the "about" class added first in this test; no page is ticked for this
            // item.
            b.Submit("Button1", "tbAddNewsTitle", "公司简介", "dpaddNewsList", "1", "rbadNews", "rbAddnewsSurggest2", "source", "<p>本站成立于长沙。</p>");
            int about = Convert.ToInt32(site.Db.Scalar("select max(h_id) from da_HelpInfo where h_title=@p0", "公司简介"));

            b.Get("/siteManage/helpAdd.aspx?id=" + question);
            Assert.Contains("value=\"怎样注册会员\"", b.Html);
            Assert.Contains("修改帮助信息", b.Text);
            b.Submit("Button1", "tbAddNewsTitle", "怎样注册新会员", "dpaddNewsList", helpClass.ToString(), "rbadNews", "rbAddnewsSurggest1",
                "cblSgstPage$0", "会员中心", "source", "<p>点击注册，填写资料。</p>");
            // Saving an existing item answers with a script that reloads the same edit page for
            // that id.
            Assert.Contains("location.href='helpAdd.aspx?id=" + question + "'", b.Html);

            b.Get("/siteManage/helpList.aspx?classId=" + helpClass);
            Assert.Contains("【新手上路】", b.Text);
            Assert.Contains("怎样注册新会员", b.Html);
            // The search runs within the class list: a part of the title finds the item, an
            // unknown text shows the empty-result message, and an empty box is refused with a
            // prompt.
            b.Submit("Button1", "tbSearch", "新会员");
            Assert.Contains("怎样注册新会员", b.Html);
            b.Submit("Button1", "tbSearch", "不存在的问题");
            Assert.Contains("对不起，暂无相关信息！", b.Html);
            b.Submit("Button1", "tbSearch", "");
            Assert.Contains("请输入要搜索的内容！", b.Html);

            // delId takes a comma-separated list, so one request writes both pages, each into the
            // folder chosen by its class.
            b.Get("/siteManage/helpList.aspx?action=makeHtml&delId=" + question + "," + about);
            Assert.Contains("生成完毕！", b.Html);
            Browser visitor = new Browser(site.BaseUrl);
            visitor.Get("/help/help" + question + ".html");   // where help/default.aspx and the member centre link
            Assert.Contains("怎样注册新会员-" + Site.SiteName, visitor.Html);
            Assert.Contains("<p>点击注册，填写资料。</p>", visitor.Html);
            // The generated page links back to itself by its relative file name, with the title in
            // the title attribute.
            Assert.Contains("<a href=\"help" + question + ".html\" title=\"怎样注册新会员\">", visitor.Html);
            visitor.Get("/about/about" + about + ".html");
            Assert.Contains("公司简介-" + Site.SiteName, visitor.Html);
            Assert.Contains("<p>本站成立于长沙。</p>", visitor.Html);

            Browser member = site.Member(m);
            member.Get("/user/Default.aspx");
            // The member centre links the help item whose page list includes 会员中心.
            Assert.Contains("/help/help" + question + ".html", member.Html);   // the item chosen for the member centre

            b.Get("/siteManage/helpList.aspx?action=delpro&delId=" + about);
            Assert.Contains("系统提示：删除成功！", b.Html);
            // Deletion removes the row itself, so the count drops to zero.
            Assert.Equal("0", Value("select count(*) from da_HelpInfo where h_id=@p0", about));
        }

        [Fact]
        public void HelpAndNewsClassesAreRenamedAndDeletedInTheirLists()
        {
            Browser b = site.Admin();
            b.Get("/siteManage/HelpClass.aspx?action=add");
            b.Submit("Button2", "tbName", "售后问题", "tbMyid", "7");
            b.Get("/siteManage/HelpClass.aspx");
            // The first postback puts the row into edit mode; the edit row's text inputs are then
            // read and sent back with the update postback.
            b.PostBack(RowButton(b, "售后问题", "LinkButton1"), "");
            string[] inputs = EditRowInputs(b);
            // The first input is the class name and the second its ordinal, which the next line
            // reads back as h_myid 8.
            b.PostBack(RowButton(b, "更新", "LinkButton1"), "", inputs[0], "退换货问题", inputs[1], "8");
            Assert.Contains("（恭喜，修改成功！）", b.Html);
            Assert.Contains("退换货问题", b.Html);
            int id = Convert.ToInt32(site.Db.Scalar("select h_id from da_HelpInfoClass where h_HelpClass=@p0", "退换货问题"));
            Assert.Equal("8", Value("select h_myid from da_HelpInfoClass where h_id=@p0", id));
            // LinkButton2 in the same row is the delete button.
            b.PostBack(RowButton(b, "退换货问题", "LinkButton2"), "");
            Assert.Contains("删除成功！", b.Html);
            Assert.Equal("0", Value("select count(*) from da_HelpInfoClass where h_id=@p0", id));

            b.Get("/siteManage/NewsClass.aspx?action=add");
            // A news class carries a link; the front news column list (newsLft) shows each class
            // as a link to that address.
            b.Submit("Button2", "tbName", "促销快讯", "tbMyid", "20", "tbLink", "/service/siteNote.aspx");
            Assert.Contains("恭喜，添加成功！", b.Html);
            Browser visitor = new Browser(site.BaseUrl);
            visitor.Get("/service/siteNote.aspx");
            Assert.Contains("<a href=\"/service/siteNote.aspx\">促销快讯</a>", visitor.Html);   // the news column list (newsLft)

            b.Get("/siteManage/NewsClass.aspx");
            b.PostBack(RowButton(b, "促销快讯", "LinkButton1"), "");
            inputs = EditRowInputs(b);
            // News class edit rows have three text inputs (name, link, ordinal); an empty name is
            // refused.
            b.PostBack(RowButton(b, "更新", "LinkButton1"), "", inputs[0], "", inputs[1], "/service/siteNote.aspx", inputs[2], "20");
            Assert.Contains("分类不能为空！", b.Html);
            // After the refused update the list is reloaded and the row put into edit mode again;
            // the input names from the first edit still fit, since they belong to the same row.
            b.Get("/siteManage/NewsClass.aspx");
            b.PostBack(RowButton(b, "促销快讯", "LinkButton1"), "");
            b.PostBack(RowButton(b, "更新", "LinkButton1"), "", inputs[0], "特价快讯", inputs[1], "/service/otherNews.aspx", inputs[2], "21");
            Assert.Contains("（恭喜，修改成功！）", b.Html);
            visitor.Get("/service/siteNote.aspx");
            // The front list follows the rename and the new link at once.
            Assert.Contains("<a href=\"/service/otherNews.aspx\">特价快讯</a>", visitor.Html);
            b.PostBack(RowButton(b, "特价快讯", "LinkButton2"), "");
            Assert.Contains("删除成功！", b.Html);
            visitor.Get("/service/siteNote.aspx");
            Assert.DoesNotContain("特价快讯", visitor.Html);
        }

        [Fact]
        public void MembersNewsIsApprovedWithAMailAndThenPublishedAsAStaticPage()
        {
            UseTheMailStandIn();
            memberMdl m = site.NewMember("newsauthor1");
            // The news is seeded in class 2 with online state 0, which is what puts it on the
            // pending list.
            int news = NewsOf(m, 2, "会员投稿：春季新品", 0);
            Browser b = site.Admin();
            b.Get("/siteManage/newsDaisheng.aspx");
            Assert.Contains("会员投稿：春季新品", b.Html);
            Assert.Contains("newsauthor1", b.Html);

            b.Get("/siteManage/newsDaisheng.aspx?id=" + news + "&action=shenghe");
            Assert.Contains("【会员投稿：春季新品】新闻审核", b.Text);
            // Refusing with the mail box ticked stores online state 2 and mails the reason entered
            // in tbWhy to the author.
            b.Submit("Button3", "passOrclose", "rbNotPassTsk", "cbIfmail", "on", "tbWhy", "图片不清楚");
            Assert.Contains("操作成功。", b.Html);
            Assert.Equal("2", Value("select n_online from da_news where n_id=@p0", news));
            // Takes the last captured mail addressed to the member in angle brackets and reads its
            // text, so earlier mails to the same address do not interfere.
            string mail = MailText.Read(site.Mails().Last(x => x.Contains("<newsauthor1@example.com>")));
            Assert.Contains("新闻发布审核失败通知！", mail);
            Assert.Contains("未通过原因：图片不清楚", mail);

            b.Get("/siteManage/newsDaisheng.aspx?id=" + news + "&action=shenghe");
            // Approving this time; the reason box may stay empty.
            b.Submit("Button3", "passOrclose", "rbPassTsk", "cbIfmail", "on", "tbWhy", "");
            Assert.Contains("操作成功。", b.Html);
            // Only the part of the page from the pending-list heading onward is checked, since the
            // page above it can still name the news; IndexOf gives -1 if the heading is absent and
            // Substring then throws.
            Assert.DoesNotContain("会员投稿：春季新品", b.Html.Substring(b.Html.IndexOf("待审核新闻列表", StringComparison.Ordinal)));
            mail = MailText.Read(site.Mails().Last(x => x.Contains("<newsauthor1@example.com>")));
            Assert.Contains("新闻发布审核通过通知！", mail);
            Browser visitor = new Browser(site.BaseUrl);
            visitor.Get("/service/siteNote.aspx");
            // Once approved, the news shows in the front notice list as a link to its static page.
            Assert.Contains("newsdetail_" + news + ".html", visitor.Html);

            b.Get("/siteManage/newsList.aspx?classId=2");
            // Class 2 is shown as 【网站公告】, which also appears in the generated page title below.
            Assert.Contains("【网站公告】", b.Text);
            Assert.Contains("会员投稿：春季新品", b.Html);
            b.Get("/siteManage/newsList.aspx?action=makeHtml&delId=" + news);
            Assert.Contains("生成完毕！", b.Html);
            visitor.Get("/service/newsdetail_" + news + ".html");   // where the front lists link
            Assert.Contains("会员投稿：春季新品-网站公告-" + Site.SiteName, visitor.Html);
            Assert.Contains("<p>会员投稿：春季新品的正文。</p>", visitor.Html);

            b.Get("/siteManage/newsList.aspx?action=delpro&delId=" + news);
            Assert.Contains("系统提示：删除成功！", b.Html);
            visitor.Get("/service/siteNote.aspx");
            // After deletion the front list no longer links the static page.
            Assert.DoesNotContain("newsdetail_" + news + ".html", visitor.Html);
        }

        [Fact]
        public void PendingNewsSearchShowsTheMemberWhoWroteTheNews()
        {
            // The search reuses the news search query, which now returns n_usid for the list's member column.
            memberMdl m = site.NewMember("newsauthor2");
            // Seeded with class 0 and online state 1, and still found by the pending-list search.
            NewsOf(m, 0, "未分类的会员新闻", 1);
            Browser b = site.Admin();
            b.Get("/siteManage/newsDaisheng.aspx");
            b.Submit("Button1", "tbSearch", "未分类的会员");
            Assert.Contains("未分类的会员新闻", b.Html);
            Assert.Contains("newsauthor2", b.Html);
            b.Submit("Button1", "tbSearch", "");
            Assert.Contains("请输入要搜索的内容！", b.Html);
        }

        [Fact]
        public void AdministratorFindsLocksAndDeletesMembersAndWritesTheirShopPage()
        {
            memberMdl m = site.NewMember("shopkeeper1"), gone = site.NewMember("leaving1");
            // Gives the shop a name and an introduction, which both the member view and the
            // generated shop page show.
            site.Db.Scalar("update da_member set m_cmyName=@p0, m_produce=@p1 where m_id=@p2", "长沙小店", "<p>我们卖衣服。</p>", m.id);
            ProductOf(m, "小店的毛衣", "1");
            NewsOf(m, 3, "小店开业了", 1);
            Browser b = site.Admin();
            b.Get("/siteManage/memberAdmin.aspx");
            b.Submit("Button1", "tbSearch", "shopkeeper");
            Assert.Contains("shopkeeper1", b.Html);
            // The search matches on the member name, so the other new member stays out of the
            // results.
            Assert.DoesNotContain("leaving1", b.Html);
            Assert.Contains("memberView.aspx?id=" + m.id, b.Html);

            // key carries the new lock state: True here locks the member, and the lock then blocks
            // the member login with its message.
            b.Get("/siteManage/memberAdmin.aspx?id=" + m.id + "&key=True&lock=yes");
            Assert.Equal("True", Value("select m_lock from da_member where m_id=@p0", m.id));
            Assert.Contains("抱歉，您的帐户已被管理员锁定，不能进行登录！", LogIn("shopkeeper1").Html);
            b.Get("/siteManage/memberAdmin.aspx");
            // Setting __EVENTTARGET to the drop-down imitates its auto-postback, here listing
            // closed (locked) members.
            b.Submit(null, "drpListSearch", "isClosed", "__EVENTTARGET", "drpListSearch");
            Assert.Contains("shopkeeper1", b.Html);
            // key=False unlocks, and the member can log in again, which sets the UFlag cookie to
            // "true".
            b.Get("/siteManage/memberView.aspx?id=" + m.id + "&key=False&lock=yes");
            Assert.Contains("我要将它锁定", b.Html);
            Assert.Equal("true", LogIn("shopkeeper1").Cookie("UFlag"));

            b.Get("/siteManage/memberView.aspx?id=" + m.id);
            Assert.Contains("shopkeeper1@example.com", b.Html);
            Assert.Contains("<p>我们卖衣服。</p>", b.Html);
            // action=login signs this browser in as the member, so it then sees the member centre.
            b.Get("/siteManage/memberView.aspx?id=" + m.id + "&action=login");
            Assert.Contains("登录成功！", b.Html);
            b.Get("/user/Default.aspx");
            Assert.Contains("欢迎您！shopkeeper1", b.Text);

            // b now carries the member's session, so a fresh administrator browser is used from
            // here on.
            b = site.Admin();
            b.Get("/siteManage/memberAdmin.aspx?action=makeHtml&delId=" + m.id);
            Assert.Contains("生成完毕！", b.Html);
            Browser visitor = new Browser(site.BaseUrl);
            // The generated shop page, at the member id as a folder, shows the shop name, the
            // member's online product and news, and the introduction.
            visitor.Get("/" + m.id + "/");   // the shop's address that the site links to
            Assert.Contains("<h1>长沙小店</h1>", visitor.Html);
            Assert.Contains("小店的毛衣", visitor.Html);
            Assert.Contains("小店开业了", visitor.Html);
            Assert.Contains("<p>我们卖衣服。</p>", visitor.Html);

            b.Get("/siteManage/memberAdmin.aspx?action=delpro&delId=" + gone.id);
            // An ordinary manager is told to lock the member instead, and the row stays.
            Assert.Contains("您只需锁定会员即可，锁定后会员就登录不了啦！", b.Html);
            Assert.Equal("1", Value("select count(*) from da_member where m_id=@p0", gone.id));
            // With the MManager cookie set to "master" the same request deletes the member.
            b.SetCookie("MManager", "master");
            b.Get("/siteManage/memberAdmin.aspx?action=delpro&delId=" + gone.id);
            Assert.Contains("删除成功！", b.Html);
            Assert.Equal("0", Value("select count(*) from da_member where m_id=@p0", gone.id));
        }

        [Fact]
        public void BalanceChangesNeedThePayPasswordAndShowInTheMembersAccount()
        {
            memberMdl m = site.NewMember("payee1");   // balance 12.5
            Browser b = site.Admin();
            b.Get("/siteManage/changeMny.aspx?id=" + m.id + "&user=payee1");
            Assert.Contains("【payee1】", b.Text);
            // rbYes adds the amount: 12.5 + 30 = 42.5.
            b.Submit("Button1", "addMny", "rbYes", "tbMny", "30", "tbNote", "活动奖励", "tbPwd", Site.AdminPwd);
            Assert.Contains("恭喜，操作成功！", b.Html);
            Assert.Equal("42.5", Value("select m_money from da_member where m_id=@p0", m.id));

            b.Get("/siteManage/changeMny.aspx?id=" + m.id + "&user=payee1");
            // Each refused attempt (wrong password, an amount below 1, empty password) leaves the
            // balance at 42.5, as the next check confirms.
            b.Submit("Button1", "addMny", "rbNo", "tbMny", "10", "tbNote", "扣款", "tbPwd", "wrong");
            Assert.Contains("抱歉，操作失败！", b.Html);
            b.Submit("Button1", "addMny", "rbNo", "tbMny", "0.5", "tbNote", "扣款", "tbPwd", Site.AdminPwd);
            Assert.Contains("金额输入有误，金额面额不能小于1！", b.Html);
            b.Submit("Button1", "addMny", "rbNo", "tbMny", "10", "tbNote", "扣款", "tbPwd", "");
            Assert.Contains("密码不能为空！", b.Html);
            Assert.Equal("42.5", Value("select m_money from da_member where m_id=@p0", m.id));
            // rbNo deducts: 42.5 − 2.5 = 40.
            b.Submit("Button1", "addMny", "rbNo", "tbMny", "2.5", "tbNote", "手续费", "tbPwd", Site.AdminPwd);
            Assert.Equal("40", Value("select m_money from da_member where m_id=@p0", m.id));

            Browser member = LogIn("payee1");
            member.Get("/user/account.aspx");
            // The member's account page shows the new balance with two decimals.
            Assert.Contains("￥40.00", member.Text);

            b.Get("/siteManage/userMoneyDetail.aspx?id=" + m.id + "&user=payee1");
            Assert.Contains("活动奖励", b.Html);
            Assert.Contains("手续费", b.Html);
            // The search filters this member's money details by note text.
            b.Submit("Button1", "tbSearch", "奖励");
            Assert.Contains("活动奖励", b.Html);
            Assert.DoesNotContain("手续费", b.Html);
            // Button2 leads back to the balance change form for the same member.
            b.Submit("Button2");
            Assert.Contains("changeMny.aspx?id=" + m.id, b.Url);

            b.Get("/siteManage/MoneyDetail.aspx");
            Assert.Contains("payee1", b.Html);
            // The detail row is found by its note; deleting it removes it from the list of all
            // members' money details.
            int detail = Convert.ToInt32(site.Db.Scalar("select m_id from da_moneyDetail where m_info=@p0", "手续费"));
            b.Get("/siteManage/MoneyDetail.aspx?action=delete&id=" + detail);
            Assert.DoesNotContain("手续费", b.Html);
        }

        [Fact]
        public void VipIsSetForMonthsAndPaidFromTheBalance()
        {
            site.Install();
            // The update has no where clause and sets the monthly prices for every config row: VIP
            // 5, star 3.
            site.Db.Scalar("update da_Config set c_vipMny=5, c_starMny=3");
            memberMdl m = site.NewMember("vipbuyer1"), poor = site.NewMember("vippoor1");   // balance 12.5
            Browser b = site.Admin();
            b.Get("/siteManage/setVipStar.aspx?id=" + m.id + "&user=vipbuyer1");
            Assert.Contains("VIP会员（5.00 元/月）", b.Text);
            // Two VIP months cost 2 × 5 = 10, leaving 12.5 − 10 = 2.5.
            b.Submit("Button1", "vipStar", "rbVip", "koukuan", "rbYes", "ddlTime", "2", "tbNote", "开通VIP", "tbPwd", Site.AdminPwd);
            Assert.Contains("恭喜，操作成功！", b.Html);
            Assert.Equal("2.5", Value("select m_money from da_member where m_id=@p0", m.id));
            DateTime end = Convert.ToDateTime(site.Db.Scalar("select m_vipEndTime from da_member where m_id=@p0", m.id));
            // The end date must lie within an hour of now plus two months.
            Assert.True(Math.Abs((end - DateTime.Now.AddMonths(2)).TotalHours) < 1);
            Browser member = site.Member(m);
            member.Get("/user/Default.aspx");
            Assert.Contains("title=\"VIP会员\"", member.Html);

            b.Get("/siteManage/setVipStar.aspx?id=" + poor.id + "&user=vippoor1");
            // A wrong password changes neither the balance nor the star flag.
            b.Submit("Button1", "vipStar", "rbStar", "koukuan", "rbYes", "ddlTime", "1", "tbNote", "", "tbPwd", "wrong");
            Assert.Contains("操作权密码不正确！", b.Html);
            Assert.DoesNotContain("恭喜，操作成功！", b.Html);
            Assert.Equal("12.5", Value("select m_money from da_member where m_id=@p0", poor.id));
            Assert.Equal("False", Value("select m_ifStar from da_member where m_id=@p0", poor.id));

            b.Get("/siteManage/setVipStar.aspx?id=" + poor.id + "&user=vippoor1");
            // Twelve star months cost 12 × 3 = 36, more than the 12.5 balance, so the change is
            // refused and the flag stays False.
            b.Submit("Button1", "vipStar", "rbStar", "koukuan", "rbYes", "ddlTime", "12", "tbNote", "", "tbPwd", Site.AdminPwd);
            Assert.Contains("抱歉，该会员帐户余额不足，操作失败！", b.Html);
            Assert.Equal("False", Value("select m_ifStar from da_member where m_id=@p0", poor.id));
        }

        [Fact]
        public void WithdrawalsArePaidOrRefusedWithThePayPassword()
        {
            memberMdl m = site.NewMember("withdrawer1");
            // 80 is frozen to cover the two requests below, 50 + 30.
            site.Db.Scalar("update da_member set m_money=100, m_cannotUseMny=80 where m_id=@p0", m.id);
            tixianDal dal = new tixianDal();
            // State '0' is a request not yet handled, which is what the "notdo" list shows.
            dal.insert(new tixianMdl { usid = m.id, tmoney = 50, tState = '0', strWhy = "", strMaker = "" });
            int paid = Convert.ToInt32(site.Db.Scalar("select max(t_id) from da_tixian where t_userId=@p0", m.id));
            dal.insert(new tixianMdl { usid = m.id, tmoney = 30, tState = '0', strWhy = "", strMaker = "" });
            int refused = Convert.ToInt32(site.Db.Scalar("select max(t_id) from da_tixian where t_userId=@p0", m.id));

            Browser b = site.Admin();
            b.Get("/siteManage/tixianAdmin.aspx?action=notdo");
            Assert.Contains("tixianMdf.aspx?id=" + paid, b.Html);
            b.Get("/siteManage/tixianMdf.aspx?id=" + paid);
            // rb2 pays the request; like the balance form, it needs the pay password.
            b.Submit("Button1", "starVip", "rb2", "tbNote", "已转帐", "tbPwd", "wrong");
            Assert.Contains("抱歉，处理失败！", b.Html);
            b.Submit("Button1", "starVip", "rb2", "tbNote", "已转帐", "tbPwd", "");
            Assert.Contains("密码不能为空！", b.Html);
            b.Submit("Button1", "starVip", "rb2", "tbNote", "已转帐", "tbPwd", Site.AdminPwd);
            Assert.Contains("处理成功！", b.Html);
            Assert.Contains("withdrawer1的50.00元", b.Html);
            // Paying releases only the frozen part: 80 − 50 = 30, with the balance staying 100.
            Assert.Equal("30", Value("select m_cannotUseMny from da_member where m_id=@p0", m.id));
            Assert.Equal("100", Value("select m_money from da_member where m_id=@p0", m.id));

            b.Get("/siteManage/tixianMdf.aspx?id=" + refused);
            b.Submit("Button1", "starVip", "rb3", "tbNote", "帐号不对", "tbPwd", Site.AdminPwd);
            // Refusing releases the frozen 30 and returns it to the balance: 100 + 30 = 130.
            Assert.Equal("0", Value("select m_cannotUseMny from da_member where m_id=@p0", m.id));
            Assert.Equal("130", Value("select m_money from da_member where m_id=@p0", m.id));

            b.Get("/siteManage/tixianAdmin.aspx?action=all");
            // The search matches the handling note, so the paid request's note is absent.
            b.Submit("Button1", "tbSearch", "帐号不对");
            Assert.Contains("帐号不对", b.Html);
            Assert.DoesNotContain("已转帐", b.Html);
            b.Get("/siteManage/tixianMdf.aspx?id=" + paid);
            // A handled request opens with its submit button disabled and shows its state as
            // handled.
            Assert.Contains("disabled", Regex.Match(b.Html, "<input[^>]*name=\"Button1\"[^>]*>").Value);
            Assert.Contains("value=\"已处理\"", b.Html);
        }

        [Fact]
        public void ForumPostsAndRepliesAreApprovedRecommendedAndDeleted()
        {
            memberMdl m = site.NewMember("poster1"), replier = site.NewMember("replier1");
            // Posts inserted this way are not yet approved, so they show only on the pending list.
            new bbsInfoDal().insert(new bbsInfoMdl { intUid = m.id, strTitle = "请问怎样开店", strContent = "内容", dtAddtime = DateTime.Now });
            int post = Convert.ToInt32(site.Db.Scalar("select max(a_id) from da_bbsInfo where a_title=@p0", "请问怎样开店"));
            new bbsReplyDal().insert(new bbsReplyMdl { intUid = replier.id, intAid = post, strContent = "先注册会员", dtAddtime = DateTime.Now });
            int reply = Convert.ToInt32(site.Db.Scalar("select max(b_id) from da_bbsReply where b_aid=@p0", post));

            Browser b = site.Admin();
            b.Get("/siteManage/bbsInfoAdmin.aspx");
            Assert.DoesNotContain("请问怎样开店", b.Html);
            b.Get("/siteManage/bbsInfoDaishenAdmin.aspx");
            Assert.Contains("请问怎样开店", b.Html);
            // Approving takes the post off the pending list.
            b.Get("/siteManage/bbsInfoDaishenAdmin.aspx?action=shenghe&id=" + post);
            Assert.DoesNotContain("请问怎样开店", b.Html);
            // suggest carries the current state and the request flips it: False becomes True here,
            // True becomes False below.
            b.Get("/siteManage/bbsInfoAdmin.aspx?action=suggest&id=" + post + "&suggest=False");
            Assert.Contains("请问怎样开店", b.Html);
            Assert.Equal("True", Value("select a_suggest from da_bbsInfo where a_id=@p0", post));
            b.Get("/siteManage/bbsInfoAdmin.aspx?action=suggest&id=" + post + "&suggest=True");
            Assert.Equal("False", Value("select a_suggest from da_bbsInfo where a_id=@p0", post));
            new bbsInfoDal().insert(new bbsInfoMdl { intUid = m.id, strTitle = "二手自行车转让", strContent = "内容", dtAddtime = DateTime.Now });
            // The second post is made online directly, so it would show on the main list without a
            // search.
            site.Db.Scalar("update da_bbsInfo set a_online=1 where a_title=@p0", "二手自行车转让");
            b.Get("/siteManage/bbsInfoAdmin.aspx");
            b.Submit("Button1", "tbSearch", "开店");
            Assert.Contains("请问怎样开店", b.Html);
            Assert.DoesNotContain("二手自行车转让", b.Html);
            Browser other = site.Admin("master");                                  // another manager's list is not filtered
            other.Get("/siteManage/bbsInfoAdmin.aspx");
            Assert.Contains("二手自行车转让", other.Html);
            // Button4 drops the search and shows every post again.
            b.Submit("Button4");
            Assert.Contains("二手自行车转让", b.Html);

            b.Get("/siteManage/bbsInfoReply.aspx?id=" + post);
            Assert.Contains("【请问怎样开店】的回复", b.Text);
            Assert.Contains("先注册会员", b.Html);
            // Approving the reply sets b_online to True.
            b.Get("/siteManage/bbsInfoReply.aspx?id=" + post + "&sid=" + reply + "&action=shenghe");
            Assert.Equal("True", Value("select b_online from da_bbsReply where b_id=@p0", reply));
            b.Get("/siteManage/bbsInfoReply.aspx?id=" + post + "&sid=" + reply + "&action=del");
            // After its only reply is deleted the reply list shows the empty message.
            Assert.Contains("对不起，查无符合记录！", b.Html);

            b.Get("/siteManage/bbsInfoAdmin.aspx?action=delpro&delId=" + post);
            Assert.Contains("删除成功！", b.Html);
            Assert.DoesNotContain("请问怎样开店", b.Html);
        }

        [Fact]
        public void ProductsAreApprovedRecommendedAndWrittenAsStaticPages()
        {
            memberMdl m = site.NewMember("proseller1");
            int pro = ProductOf(m, "碎花连衣裙", "0"), refused = ProductOf(m, "仿冒手袋", "0");
            Browser b = site.Admin();
            b.Get("/siteManage/getProAdmin.aspx?id=" + refused + "&action=shenghe");
            b.SetCookie("MFlag", "");                                                 // the login ran out while the form was open
            // With the login flag cleared the refusal is not applied, and the product stays at
            // state 0.
            b.Submit("Button2", "passOrclose", "rbNotPassTsk", "tbWhyNotPass", "图片不实");
            Assert.Equal("0", Value("select p_online from da_pro where p_id=@p0", refused));
            b.SetCookie("MFlag", "true");
            b.Get("/siteManage/getProAdmin.aspx?id=" + refused + "&action=shenghe");
            b.Submit("Button2", "passOrclose", "rbNotPassTsk", "tbWhyNotPass", "图片不实");
            Assert.Contains("操作成功。", b.Html);
            // A refusal stores state 2 and the reason in p_why.
            Assert.Equal("2", Value("select p_online from da_pro where p_id=@p0", refused));
            Assert.Equal("图片不实", Value("select p_why from da_pro where p_id=@p0", refused));

            b.Get("/siteManage/getProAdmin.aspx?id=" + pro + "&action=shenghe");
            Assert.Contains("【碎花连衣裙】广告产品审核", b.Text);
            b.Submit("Button2", "passOrclose", "rbPassTsk", "tbWhyNotPass", "");
            Assert.Equal("1", Value("select p_online from da_pro where p_id=@p0", pro));
            b.Get("/siteManage/getProAdmin.aspx?action=suggest&id=" + pro);
            // rbNvzhuan puts the product into the women's wear picks, which the /nuzhuang/ page
            // then links.
            b.Submit("Button3", "rbSgt", "rbNvzhuan");
            Assert.Contains("操作成功。", b.Html);
            Assert.Contains("女装精选", b.Html);
            Browser visitor = new Browser(site.BaseUrl);
            visitor.Get("/nuzhuang/");
            Assert.Contains("/pro/pro_" + pro + ".html", visitor.Html);

            b.Get("/siteManage/getProAdmin.aspx?action=makeHtml&delId=" + pro);
            Assert.Contains("生成完毕！", b.Html);
            visitor.Get("/pro/pro_" + pro + ".html");
            Assert.Contains("碎花连衣裙-" + Site.SiteName, visitor.Html);
            Assert.Contains("<p>碎花连衣裙的介绍</p>", visitor.Html);
            // The page shows the seeded price of 88.
            Assert.Contains("&yen;88", visitor.Html);

            b.Get("/siteManage/getProAdmin.aspx");
            b.Submit("Button1", "tbSearch", "碎花");
            Assert.Contains("碎花连衣裙", b.Html);
            Assert.DoesNotContain("仿冒手袋", b.Html);
            Assert.Contains("仿冒手袋", site.Admin().Get("/siteManage/getProAdmin.aspx"));    // another manager's list is not filtered
            b.Get("/siteManage/getProAdmin.aspx?action=delpro&delId=" + refused);
            Assert.Contains("删除成功！", b.Html);
            // Deleting only sets p_delete to True; the row stays.
            Assert.Equal("True", Value("select p_delete from da_pro where p_id=@p0", refused));
            b.Get("/siteManage/getProAdmin.aspx?action=clear");
        }

        [Fact]
        public void LinkedShopRecommendedByTheAdministratorShowsOnTheHomePage()
        {
            memberMdl m = site.NewMember("taoshop1");
            // A linked shop is stored with the member id, an outside link and type '0'.
            new taoShopDal().insert(new taoShopMdl { strTitle = "湘绣精品店", strShopInfo = "手工湘绣", strShopImg = "", strLink = "http://shop.example/xiangxiu", strDengji = "1", chrType = '0', intUsid = m.id });
            int shop = Convert.ToInt32(site.Db.Scalar("select max(s_id) from da_taoShop where s_shopName=@p0", "湘绣精品店"));
            Browser visitor = new Browser(site.BaseUrl);
            visitor.Get("/");
            // Before the administrator recommends it, the home page does not show the shop.
            Assert.DoesNotContain("湘绣精品店", visitor.Html);

            Browser b = site.Admin();
            b.Get("/siteManage/tShopAdmin.aspx");
            Assert.Contains("湘绣精品店", b.Html);
            Assert.Contains("taoshop1", b.Html);
            b.Get("/siteManage/tShopAdmin.aspx?action=suggest&id=" + shop);
            // rbIndex recommends the shop for the home page, which then shows its outside link.
            b.Submit("Button3", "rbSgt", "rbIndex");
            Assert.Contains("操作成功。", b.Html);
            visitor.Get("/");
            Assert.Contains("http://shop.example/xiangxiu", visitor.Html);
        }
    }
}
