/*
 * Drives the front site through a Browser against the shared Site fixture, seeding rows with the
 * data-access classes and then checking HTML, cookies, redirects, database rows and sent mail.
 * Most tests call site.Install() first; mail tests also point the post office settings at the
 * fixture's mail host, and MailTo reads back the last message sent to an address. The login rules
 * test calls the business layer directly inside a fake HTTP context instead of going through
 * pages. Because the site collection shares one site and database, each test uses its own member
 * names and finds its rows by maximum id or by title.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using BririRia;
using EvvoTo;
using Xunit;

namespace ZaldaRio.Tests
{
    /// <summary>
    /// The front site's news (service/), help (help/), friends' links, error pages, registration, member login and
    /// password recovery.
    /// </summary>
    [Collection("site")]
    public class FrontInfoTests
    {
        readonly Site site;
        public FrontInfoTests(Site site) { this.site = site; }

        static newsMdl News(int classid, string title, bool online, DateTime date)
        {
            return new newsMdl { classid = classid, title = title, adder = "编辑部", source = "本站", NewsInfo = "<p>" + title + "的正文。</p>", pic = "", adDate = date, ifonline = online ? 1 : 0 };
        }

        /// <summary>
        /// Collapses each run of whitespace to one space, so an assertion such as "&lt;h2&gt;
        /// name&lt;/h2&gt;" matches markup that the page spreads over several lines.
        /// </summary>
        static string Flat(Browser b) { return Regex.Replace(b.Html, "\\s+", " "); }

        void UseTheMailStandIn()
        {
            site.Install();
            // Has no where clause, so every post office row now points at the fixture's mail host
            // with these credentials; @p0 to @p2 take the arguments in order.
            site.Db.Scalar("update da_PostOffice set p_user=@p0, p_pwd=@p1, p_url=@p2", "service@shop.example", "x", site.MailHost);
        }

        string MailTo(string address)
        {
            // Takes the last mail whose raw text names the address in angle brackets, so an
            // earlier mail to the same address is passed over; the assert fails the test when none
            // was sent.
            string raw = site.Mails().LastOrDefault(m => m.Contains("<" + address + ">"));
            Assert.NotNull(raw);
            return MailText.Read(raw);
        }

        [Fact]
        public void NewsPagesListTheOnlineNewsOfTheirOwnClass()
        {
            site.Install();
            // Pairs each page with the news class it must list; default.aspx and share.aspx both
            // list class 6.
            string[,] pages = { { "/service/default.aspx", "6" }, { "/service/shoeNews.aspx", "7" }, { "/service/otherNews.aspx", "8" }, { "/service/shopNews.aspx", "3" },
                                { "/service/siteNote.aspx", "2" }, { "/service/hyNote.aspx", "4" }, { "/service/payNote.aspx", "5" }, { "/service/share.aspx", "6" } };
            NewsInfoDal dal = new NewsInfoDal();
            // One online row per page, titled with its class number; class 6 gets two rows with
            // the same title because two pages use it.
            for (int i = 0; i < pages.GetLength(0); i++) dal.insert(News(int.Parse(pages[i, 1]), "资讯列表" + pages[i, 1] + "号", true, DateTime.Now), 1);
            dal.insert(News(2, "尚未审核的公告", false, DateTime.Now), 1);
            dal.insert(News(6, "真皮凉鞋上新", true, DateTime.Now), 1);
            Browser b = new Browser(site.BaseUrl);
            for (int i = 0; i < pages.GetLength(0); i++)
            {
                int classid = int.Parse(pages[i, 1]);
                b.Get(pages[i, 0]);
                string className = (string)site.Db.Scalar("select n_ClassName from da_NewsClass where n_id=@p0", classid);
                Assert.Contains("<h2> " + className + "</h2>", Flat(b));
                Assert.Contains(className + "-" + Site.SiteName, b.Html);
                Assert.Contains("资讯列表" + classid + "号", b.Html);
                // For class 6 two rows share this title, so the maximum id picks the later one,
                // whose detail link the page must carry.
                int newsId = Convert.ToInt32(site.Db.Scalar("select max(n_id) from da_news where n_title=@p0", "资讯列表" + classid + "号"));
                Assert.Contains("href=\"newsdetail_" + newsId + ".html\"", b.Html);
                foreach (string other in new[] { "2", "3", "4", "5", "6", "7", "8" })
                    if (other != pages[i, 1]) Assert.DoesNotContain("资讯列表" + other + "号", b.Html);
                // The query has no online filter, so for class 2 the offline row is counted even
                // though a later check keeps it off the list.
                Assert.Contains("本类共有 <b> " + site.Db.Scalar("select count(n_id) from da_news where n_classid=@p0 and n_delete<>1", classid) + "</b>", Flat(b));
                Assert.Contains("<a href=\"/service/siteNote.aspx\">网站公告</a>", b.Html);   // newsLft: every class with its page
            }
            b.Get("/service/siteNote.aspx");
            Assert.DoesNotContain("尚未审核的公告", b.Html);
            // A keyword search on class 6's page lists only titles containing the key, so the
            // plain class 6 row must drop out.
            b.Get("/service/default.aspx?newsKey=" + Uri.EscapeDataString("凉鞋"));
            Assert.Contains("真皮凉鞋上新", b.Html);
            Assert.DoesNotContain("资讯列表6号", b.Html);
            b.Get("/service/default.aspx?newsKey=" + Uri.EscapeDataString("没有这样的新闻"));
            Assert.Contains("抱歉，暂无相关信息。", b.Html);
        }

        [Fact]
        public void NewsListShowsThirtyAPageAndThePagerTurnsThePage()
        {
            site.Install();
            NewsInfoDal dal = new NewsInfoDal();
            // One row dated 2000 plus thirty dated now: the old row sorts last and lands alone on
            // page 2.
            dal.insert(News(8, "最早的一条新闻", true, new DateTime(2000, 1, 1)), 1);
            for (int i = 0; i < 30; i++) dal.insert(News(8, "翻页新闻" + i, true, DateTime.Now), 1);
            Browser b = new Browser(site.BaseUrl);
            b.Get("/service/otherNews.aspx");
            Assert.Equal(30, Regex.Matches(b.Html, "href=\"newsdetail_").Count);
            Assert.DoesNotContain("最早的一条新闻", b.Html);
            // Posts the pager's postback for page 2, as clicking the pager would.
            b.PostBack("myAspPager", "2");
            Assert.Contains("最早的一条新闻", b.Html);
            // The trailing < keeps the title ending in 0 from matching inside the titles ending in
            // 10 to 19.
            Assert.DoesNotContain("翻页新闻0<", b.Html);
        }

        [Fact]
        public void ArticlePageShowsTheNewsToAMemberWithTheArticlesBeforeAndAfter()
        {
            site.Install();
            NewsInfoDal dal = new NewsInfoDal();
            dal.insert(News(4, "秋装搭配指南", true, DateTime.Now), 1);
            dal.insert(News(4, "冬季大衣选购", true, DateTime.Now), 1);
            dal.insert(News(4, "春装新品预告", true, DateTime.Now), 1);
            // Three rows in a row: the maximum id less one is the middle article, so its
            // neighbours are id - 1 and id + 1.
            int id = Convert.ToInt32(site.Db.Scalar("select max(n_id) from da_news")) - 1;
            Assert.Equal("冬季大衣选购", site.Db.Scalar("select n_title from da_news where n_id=@p0", id));

            Browser anonymous = new Browser(site.BaseUrl);
            anonymous.Get("/service/info.aspx?id=" + id);
            // A visitor who is not logged in is sent to the login page.
            Assert.EndsWith("/loading/", anonymous.Url);

            Browser b = site.Member(site.NewMember("newsreader1"));
            b.Get("/service/info.aspx?id=" + id);
            Assert.Contains("<h3>冬季大衣选购</h3>", b.Html);
            Assert.Contains("<p>冬季大衣选购的正文。</p>", b.Html);
            Assert.Contains("发布者：编辑部", b.Html);
            Assert.Contains("来源：本站", b.Html);
            Assert.Contains("<a href=\"/service/hyNote.aspx\">服饰资讯</a>", b.Html);
            Assert.Contains("content=\"冬季大衣选购的正文。\"", b.Html);
            Assert.Contains("上一篇：<a href=\"?id=" + (id - 1) + "\">秋装搭配指南</a>", b.Html);
            Assert.Contains("下一篇：<a href=\"?id=" + (id + 1) + "\">春装新品预告</a>", b.Html);
            b.Get("/service/info.aspx?id=" + (id + 1));
            // For the newest article the next link still points at id + 2 but has no text,
            // followed by the no-more note.
            Assert.Contains("下一篇：<a href=\"?id=" + (id + 2) + "\"></a>没有了", b.Html);
            b.Get("/service/info.aspx?id=abc");
            Assert.Contains("抱歉，ID信息有误！", b.Html);
            b.Get("/service/info.aspx");
            Assert.Contains("抱歉，操作有误！", b.Html);
        }

        int NewHelpClass(string name)
        {
            // help/default.aspx and helpLft leave out class 5 (HelpInfoClassDal.getList2).
            HelpInfoClassDal dal = new HelpInfoClassDal();
            int id;
            do
            {
                dal.insert(new HelpInfoClassMdl { HelpClass = name, myid = 1 });
                id = Convert.ToInt32(site.Db.Scalar("select max(h_id) from da_HelpInfoClass"));
            } while (id == 5);
            return id;
        }

        [Fact]
        public void HelpCentreListsEachClassWithItsQuestions()
        {
            site.Install();
            // One class gets two questions and the other none, so the page must show the empty
            // note inside the second class's block.
            int withQuestions = NewHelpClass("购物流程"), empty = NewHelpClass("售后服务");
            HelpInfoDal dal = new HelpInfoDal();
            dal.insert(new HelpInfoMdl { classid = withQuestions, title = "怎样下单", info = "<p>先选商品。</p>", inPage = "" });
            dal.insert(new HelpInfoMdl { classid = withQuestions, title = "怎样查看订单", info = "<p>到会员中心。</p>", inPage = "" });
            int question = Convert.ToInt32(site.Db.Scalar("select max(h_id) from da_HelpInfo"));
            Browser b = new Browser(site.BaseUrl);
            b.Get("/help/");
            Assert.Contains("帮助中心-" + Site.SiteName, b.Html);
            Assert.Contains("<a href=\"/help/?#" + withQuestions + "\">购物流程</a>", b.Html);   // helpLft
            Assert.Contains("<a name=\"" + withQuestions + "\"></a>购物流程", b.Html);
            Assert.Contains("<a href=\"help" + question + ".html\" title=\"怎样查看订单\">怎样查看订单</a>", b.Html);
            Assert.Contains("怎样下单", b.Html);
            // Cuts the HTML from the empty class's anchor to the first </ul> after it, so the
            // empty note is checked inside that block only.
            string emptyBlock = b.Html.Substring(b.Html.IndexOf("<a name=\"" + empty + "\"></a>售后服务", StringComparison.Ordinal));
            Assert.Contains("抱歉，暂无相关帮助信息。", emptyBlock.Substring(0, emptyBlock.IndexOf("</ul>", StringComparison.Ordinal)));
            b.Get("/help/info.aspx?id=" + question);
            // The question page redirects to its static help{id}.html address.
            Assert.EndsWith("/help/help" + question + ".html", b.Url);
        }

        [Fact]
        public void FriendsPageListsTheFriendsLinks()
        {
            site.Install();
            new friendsLinksDal().insert(new FriendsLinkMdl { LinkName = "合作伙伴商城", LinkUrl = "http://partner.example/", myid = 1, explain = "", IfIndex = '1', linkLogo = "", ifTxtLink = true }, 1);
            Browser b = new Browser(site.BaseUrl);
            b.Get("/about/friends.aspx");
            // The text link is shown and the page's no-data note is absent.
            Assert.Contains("<a href=\"http://partner.example/\" target=\"_blank\">合作伙伴商城</a>", b.Html);
            Assert.DoesNotContain("抱歉，暂无相关数据！", b.Html);
        }

        [Fact]
        public void ErrorPagesShowTheNoteTheProductReviewsAndWriteTheirHtmlFiles()
        {
            site.Install();
            Browser b = new Browser(site.BaseUrl);
            b.Get("/error/?note=" + Uri.EscapeDataString("抱歉，未找到店铺信息"));
            Assert.Contains("无此页", b.Html);
            Assert.Contains("抱歉，未找到店铺信息", b.Html);

            memberMdl m = site.NewMember("reviewer1");
            tskMsgDal msgs = new tskMsgDal();
            msgs.insert(new tskMsgMdl { userId = m.id, tskId = 880001, info = "做工很好", addTime = DateTime.Now, strTitle = "", intScore = 5 });
            msgs.insert(new tskMsgMdl { userId = m.id, tskId = 880001, info = "颜色偏暗", addTime = DateTime.Now, strTitle = "", intScore = 2 });
            b.Get("/error/proMsg.aspx?tskId=880001");
            Assert.Contains("已有2位顾客", b.Html);
            // Scores 5 and 2 average to 3.5; Flat allows for whitespace around the number.
            Assert.Contains("<span> 3.5</span>", Flat(b));
            Assert.Contains("做工很好", b.Html);
            Assert.Contains("颜色偏暗", b.Html);
            Assert.Contains("reviewer1", b.Html);
            b.Get("/error/proMsg.aspx?tskId=880002");
            Assert.Contains("该产品暂时还没有人对其进行评论", b.Html);
            b.Get("/error/proMsg.aspx?tskId=abc");
            Assert.Contains("ID有误", b.Html);

            foreach (string[] page in new[] { new[] { "tbSrch", "c_HotTelephone" }, new[] { "tbLcen", "c_openShopLy" } })
            {
                string file = Path.Combine(site.Root, "error", page[0] + ".html");
                // Deleted first so the check below reads a file the page has just written.
                File.Delete(file);
                b.Get("/error/" + page[0] + ".aspx");
                Assert.Contains("生成成功！", b.Html);
                // Each generated file must hold the trimmed config column for city 1:
                // c_HotTelephone for tbSrch, c_openShopLy for tbLcen.
                Assert.Contains(Convert.ToString(site.Db.Scalar("select " + page[1] + " from da_Config where c_cityId=1")).Trim(), File.ReadAllText(file));
            }
        }

        [Fact]
        public void RegisterPageChecksTheCaptchaAndNameCheckAnswersWhetherANameIsTaken()
        {
            site.Install();
            Browser b = new Browser(site.BaseUrl);
            b.Get("/register/");
            Assert.Contains("会员注册-" + Site.SiteName, b.Html);
            Assert.Contains("name=\"ImageButton1\"", b.Html);
            // Field name and value pairs; the ImageButton1.x and .y pairs click the image button,
            // and each submit adds its own tbCode pair.
            string[] form = { "tbUser", "newbuyer1", "pass", "secret1", "pass1", "secret1", "mail", "newbuyer1@example.com", "cbAgree", "on", "ImageButton1.x", "4", "ImageButton1.y", "4" };
            b.Submit(null, form.Concat(new[] { "tbCode", "" }).ToArray());
            Assert.Contains("错误提示：验证码不能为空。", b.Html);
            b.Submit(null, form.Concat(new[] { "tbCode", "AB12" }).ToArray());   // no captcha image asked for in this session
            Assert.Contains("错误提示：验证码不正确。", b.Html);
            b.Get("/images.aspx");
            b.Get("/register/");
            // Even after /images.aspx has made a code for this session, a code of @ signs fails.
            b.Submit(null, form.Concat(new[] { "tbCode", "@@@@" }).ToArray());
            Assert.Contains("错误提示：验证码不正确。", b.Html);
            Assert.Equal(0, Convert.ToInt32(site.Db.Scalar("select count(*) from da_member where m_userName=@p0", "newbuyer1")));

            // with the code read off the picture: the administration's banned addresses and forbidden names are refused
            Browser admin = site.Admin();
            admin.Get("/siteManage/forbidRegWords.aspx");
            // Forbidden words separated by | and by a line break; both admin and the second word
            // are refused below, so both separators must count.
            admin.Submit("Button1", "tbForbitWords", "admin|管理员\r\n坏人");
            admin.Get("/siteManage/banIp.aspx?action=add");
            admin.Submit("Button1", "tbAdd", "127.0.0.1");
            // Reads the current code off the picture; the same code is used for every submit
            // below, so it must stay valid after a failed submit.
            string code = b.Captcha();
            try
            {
                b.Get("/register/");
                b.Submit(null, form.Concat(new[] { "tbCode", code }).ToArray());
                Assert.Contains("错误提示：您的IP已被禁止注册。", b.Html);
            }
            finally { site.Db.Scalar("delete from da_banIp where i_ip='127.0.0.1'"); }
            foreach (string name in new[] { "坏人abc", "admin007" })
            {
                // Adds a second tbUser pair that carries the forbidden name.
                b.Submit(null, form.Concat(new[] { "tbCode", code, "tbUser", name }).ToArray());
                Assert.Contains("错误提示：用户名含有禁止注册的字词，请修改。", b.Html);
            }
            // None of the refused tries may have created a member.
            Assert.Equal(0, Convert.ToInt32(site.Db.Scalar("select count(*) from da_member where m_userName in ('newbuyer1','坏人abc','admin007')")));
            b.Submit(null, form.Concat(new[] { "tbCode", code }).ToArray());
            Assert.Contains("恭喜您，注册成功！", b.Html);
            Assert.Equal(1, Convert.ToInt32(site.Db.Scalar("select count(*) from da_member where m_userName=@p0", "newbuyer1")));

            site.NewMember("takenname1");
            // checkuser answers 1 for a taken name, ignoring case, and 0 for a free one; with
            // type=email it checks the address, so a bare name gives 0.
            Assert.Equal("1", b.Get("/register/checkuser.aspx?user=takenname1").Trim());
            Assert.Equal("1", b.Get("/register/checkuser.aspx?user=TAKENNAME1").Trim());
            Assert.Equal("0", b.Get("/register/checkuser.aspx?user=freename1").Trim());
            Assert.Equal("1", b.Get("/register/checkuser.aspx?type=email&user=takenname1@example.com").Trim());
            Assert.Equal("0", b.Get("/register/checkuser.aspx?type=email&user=takenname1").Trim());
        }

        [Fact]
        public void WelcomeMailCarriesTheNameAndPasswordOfTheNewMember()
        {
            UseTheMailStandIn();
            // Register is called directly and must report success; its mail goes to the fixture's
            // mail host.
            Assert.True(new Mail().Register("welcome1@example.com", "welcome1", "pw778899"));
            string mail = MailTo("welcome1@example.com");
            Assert.Contains("Subject: 欢迎welcome1注册成为" + Site.SiteName + "会员！", mail);
            Assert.Contains("您的用户名是：welcome1；密码是：pw778899。", mail);
        }

        [Fact]
        public void MemberLogsInOnTheLoginPageAndReachesTheMemberCentre()
        {
            memberMdl m = site.NewMember("loginpage1");   // password "admin"
            Browser b = new Browser(site.BaseUrl);
            b.Get("/loading/");
            Assert.Contains("会员登录-" + Site.SiteName, b.Html);
            // The name field is tbUwer as the page names it; the .x and .y pairs click imgLoadBtn.
            b.Submit(null, "tbUwer", "loginpage1", "tbPwd", "wrong", "imgLoadBtn.x", "3", "imgLoadBtn.y", "3");
            Assert.Contains("用户名或密码错误，登录失败！", b.Html);
            Assert.Null(b.Cookie("UFlag"));
            b.Submit(null, "tbUwer", "nosuchmember1", "tbPwd", "admin", "imgLoadBtn.x", "3", "imgLoadBtn.y", "3");
            Assert.Contains("此用户名还未注册，请先注册再进行登录！", b.Html);
            b.Submit(null, "tbUwer", "loginpage1", "tbPwd", "admin", "imgLoadBtn.x", "3", "imgLoadBtn.y", "3");
            Assert.Equal("true", b.Cookie("UFlag"));
            Assert.Equal(m.id.ToString(), b.Cookie("usid"));
            Assert.Equal("loginpage1", b.Cookie("loginName"));
            b.Get("/user/newsAdd.aspx");
            // The member page is reached without a redirect to the login page.
            Assert.EndsWith("/user/newsAdd.aspx", b.Url);
            Assert.Contains("loginpage1", b.Html);
            b.Get("/loading/");                              // already logged in: back to the home page
            Assert.DoesNotContain("/loading/", b.Url);
        }

        [Fact]
        public void LoginRulesAnswerOneToFourAndSetTheMemberCookies()
        {
            memberMdl m = site.NewMember("loginrule1");
            memberMdl locked = DataAccessTests.NewMember("lockedrule1");
            locked.ifLock = true;
            new memberDal().insert(locked);
            PelnolorBll.memberBll bll = new PelnolorBll.memberBll();
            // Each call starts a new fake HTTP context, so the cookies read after a call are those
            // that call set.
            Func<string, string, bool, int> login = (name, pwd, remember) =>
            {
                FakeHttp.Start();
                return bll.login(new memberMdl { userName = name, pwd = pwd, loadIP = "127.0.0.9", lastLoginTime = new DateTime(2026, 5, 1, 8, 0, 0) }, remember);
            };
            try
            {
                Assert.Equal(4, login("nosuchrule1", "admin", false));
                // Return codes: 4 for an unknown name, 3 for a wrong password (here only the case
                // of one letter differs), 2 for a locked member, 1 for success.
                Assert.Equal(3, login("loginrule1", "Admin", false));
                Assert.Equal(2, login("lockedrule1", "admin", false));
                // The failed logins set no cookie.
                Assert.Empty(HttpContext.Current.Response.Cookies.AllKeys);
                Assert.Equal(1, login("loginrule1", "admin", false));
                HttpCookieCollection cookies = HttpContext.Current.Response.Cookies;
                Assert.Equal("true", cookies["UFlag"].Value);
                Assert.Equal(m.id.ToString(), cookies["usid"].Value);
                Assert.Equal("loginrule1", cookies["loginName"].Value);
                // The money cookie carries the 12.5 that NewMember gave.
                Assert.Equal("12.5", cookies["userMny"].Value);
                Assert.Equal(DateTime.MinValue, cookies["UFlag"].Expires);   // ends with the browser
                // Success raises m_loginTimes from the 1 set by NewMember to 2 and stores the
                // login IP.
                Assert.Equal(2, Convert.ToInt32(site.Db.Scalar("select m_loginTimes from da_member where m_id=@p0", m.id)));
                Assert.Equal("127.0.0.9", site.Db.Scalar("select m_loadIP from da_member where m_id=@p0", m.id));
                Assert.Equal(1, login("loginrule1", "admin", true));
                // With remember set, usid lasts about seven days; the range allows for the time
                // the call takes.
                Assert.InRange(HttpContext.Current.Response.Cookies["usid"].Expires, DateTime.Now.AddDays(6.9), DateTime.Now.AddDays(7.1));
                Assert.Equal(3, Convert.ToInt32(site.Db.Scalar("select m_loginTimes from da_member where m_id=@p0", m.id)));
            }
            finally { HttpContext.Current = null; }
        }

        [Fact]
        public void ForgottenPasswordIsReplacedAndTheNewOneMailed()
        {
            UseTheMailStandIn();
            site.NewMember("forgetful1");
            Browser b = new Browser(site.BaseUrl);
            b.Get("/loading/forget.aspx");
            Assert.Contains("找回密码-" + Site.SiteName, b.Html);
            b.Submit(null, "tbUwer", "forgetful1", "tbPwd", "someone.else@example.com", "imgLoadBtn.x", "3", "imgLoadBtn.y", "3");
            Assert.Contains("抱歉，您填写的用户名或邮箱不正确！", b.Html);
            // No mail is sent when the name and e-mail address do not match.
            Assert.DoesNotContain(site.Mails(), raw => raw.Contains("<forgetful1@example.com>"));
            b.Submit(null, "tbUwer", "forgetful1", "tbPwd", "forgetful1@example.com", "imgLoadBtn.x", "3", "imgLoadBtn.y", "3");
            Assert.Contains("恭喜您，提交成功，系统已将您新密码发送致您邮箱，请查收！", b.Html);
            string mail = MailTo("forgetful1@example.com");
            Assert.Contains("Subject: 您好，" + Site.SiteName + "密码找回提醒邮件！", mail);
            // Takes the six digits after the reset text; the stored password must equal toMD5 of
            // them.
            string pwd = Regex.Match(mail, "登陆密码重置为：(\\d{6})").Groups[1].Value;
            Assert.Equal(6, pwd.Length);
            Assert.Equal(new CommonClass().toMD5(pwd), site.Db.Scalar("select m_pwd from da_member where m_userName=@p0", "forgetful1"));
        }
    }
}
