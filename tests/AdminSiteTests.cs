/*
 * Drives the site's back office through Browser sessions against the shared Site fixture, then
 * checks each outcome twice: in the database through Value, and on the front pages through a fresh
 * anonymous Browser. Form rebuilds what a browser would post from the page last loaded, so a
 * submit changes only the overridden fields. RowLink and ClickRow find and fire a GridView row's
 * __doPostBack link. A grid edit takes two postbacks in order: the row's edit link first, then its
 * update link, whose target minus "$LinkButton1" gives the naming prefix of that row's inputs. The
 * tests share one database through the "site" collection, so several save the rows they change and
 * put them back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Web;
using BririRia;
using Xunit;

namespace ZaldaRio.Tests
{
    /// <summary>
    /// The back office, part 1 (siteManage/): the administrator login and the frames, the site settings, the
    /// administrator accounts, the mail server, the pay interfaces, the page furniture (navigation, blocks, banners,
    /// ads, hot search keys, friends' links, notice, city sites, task classes) and the protection lists — what the
    /// administrator does there and what the front pages then show.
    /// </summary>
    [Collection("site")]
    public class AdminSiteTests
    {
        /// <summary>
        /// The fixture injected by xUnit for the "site" collection: its database, base URL, mail
        /// reader and logged-in browsers. Tests in one collection run one after another, so the
        /// rows one test leaves behind are what the next one sees.
        /// </summary>
        readonly Site site;
        public AdminSiteTests(Site site) { this.site = site; }

        static readonly byte[] NoFile = new byte[0];

        string Value(string sql, params object[] values) { return Convert.ToString(site.Db.Scalar(sql, values)); }

        /// <summary>
        /// Hashes with the application's own CommonClass.toMD5, so the result compares directly
        /// with the w_pwd and w_payPwd values the pages store.
        /// </summary>
        static string Md5(string s) { return new CommonClass().toMD5(s); }


        /// <summary>
        /// One entry of a multi-file upload: the form field, the file name and its bytes. It is
        /// used where a page has two file inputs and both must be posted.
        /// </summary>
        static Tuple<string, string, byte[]> File(string field, string name, byte[] content) { return Tuple.Create(field, name, content); }

        /// <summary>
        /// Reads one attribute of a single tag and returns it HTML-decoded, or null when the tag
        /// lacks it. For example, ("&lt;input name=\"a\" value=\"x&amp;amp;y\"&gt;", "value") gives
        /// "x&amp;y". The leading \s keeps "name" from matching inside a longer attribute such as
        /// "tbname".
        /// </summary>
        static string Attr(string tag, string name)
        {
            Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
        }

        /// <summary>
        /// What a browser posts of the current form besides its hidden fields: the enabled text boxes, text areas,
        /// checked boxes and selected options, with the given name/value overrides (a null value leaves the field out).
        /// </summary>
        static string[] Form(Browser b, params string[] overrides)
        {
            // A list rather than a dictionary, so that several checked boxes sharing one name (a
            // checkbox group) are all posted, in page order.
            List<KeyValuePair<string, string>> form = new List<KeyValuePair<string, string>>();
            // A missing type attribute counts as "text", as in HTML. Hidden, submit, image and
            // file inputs match neither branch below and are left out here.
            foreach (Match m in Regex.Matches(b.Html, "<input[^>]*>"))
            {
                string type = Attr(m.Value, "type") ?? "text", name = Attr(m.Value, "name");
                // Nameless and disabled inputs are never posted by a browser, so they are skipped.
                if (name == null || m.Value.Contains("disabled=")) continue;
                // Unchecked boxes and radios are not added. A checked one without a value posts
                // "on", the browser default.
                if (type == "text" || type == "password") form.Add(new KeyValuePair<string, string>(name, Attr(m.Value, "value") ?? ""));
                else if ((type == "radio" || type == "checkbox") && m.Value.Contains("checked=")) form.Add(new KeyValuePair<string, string>(name, Attr(m.Value, "value") ?? "on"));
            }
            // Singleline lets a text area span lines, and the lazy .*? stops at its own closing
            // tag. One newline right after the opening tag is dropped, because HTML parsing
            // ignores it too.
            foreach (Match m in Regex.Matches(b.Html, "<textarea[^>]*name=\"([^\"]+)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
                form.Add(new KeyValuePair<string, string>(WebUtility.HtmlDecode(m.Groups[1].Value), WebUtility.HtmlDecode(Regex.Replace(m.Groups[2].Value, "^\r?\n", ""))));
            // A select posts the option written exactly as `<option selected="selected" value=`.
            // Otherwise it posts its first option that has a value, which is what a browser sends
            // for a single select with nothing selected.
            foreach (Match m in Regex.Matches(b.Html, "<select[^>]*name=\"([^\"]+)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                Match option = Regex.Match(m.Groups[2].Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
                if (!option.Success) option = Regex.Match(m.Groups[2].Value, "<option[^>]*value=\"([^\"]*)\"");
                // A select without any option value adds nothing.
                if (option.Success) form.Add(new KeyValuePair<string, string>(WebUtility.HtmlDecode(m.Groups[1].Value), WebUtility.HtmlDecode(option.Groups[1].Value)));
            }
            // Overrides are read as name/value pairs, and a trailing unpaired name is ignored.
            // ("tbICP", x) replaces tbICP with x. (prefix + "$ctl00", null) drops that field
            // altogether, which is how a checkbox gets unticked.
            for (int i = 0; i + 1 < overrides.Length; i += 2)
            {
                // RemoveAll clears every entry of that name, so an override also replaces all
                // values of a checkbox group.
                form.RemoveAll(kv => kv.Key == overrides[i]);
                if (overrides[i + 1] != null) form.Add(new KeyValuePair<string, string>(overrides[i], overrides[i + 1]));
            }
            // Flattened to name, value, name, value…, the shape that Submit, Upload and PostBack
            // take as their params array.
            return form.SelectMany(kv => new[] { kv.Key, kv.Value }).ToArray();
        }

        /// <summary>The __doPostBack target and argument of a link in the table row that shows the given text.</summary>
        static string[] RowLink(Browser b, string rowText, string linkText)
        {
            // Each piece runs from one "<tr" to the next, so it holds one row with its cells. Last
            // picks the bottom-most row that contains the text. If no row contains it, Last throws
            // InvalidOperationException before the assertion below.
            string row = Regex.Split(b.Html, "<tr").Last(r => r.Contains(rowText));
            // Accepts the quotes either literal or encoded as &#39;. The target may not contain &
            // or ', the argument may be empty, and the link text must be the anchor's whole text.
            // The link text goes into the pattern unescaped, so it has to be plain text.
            Match m = Regex.Match(row, "__doPostBack\\((?:&#39;|')([^&']+)(?:&#39;|'),(?:&#39;|')([^&']*)(?:&#39;|')\\)\"[^>]*>" + linkText + "<");
            Assert.True(m.Success, "no " + linkText + " in the row of " + rowText);
            // Returns the event target (the control's unique id, ending in "$LinkButton1" for the
            // update links used below) and the event argument.
            return new[] { m.Groups[1].Value, m.Groups[2].Value };
        }

        /// <summary>Clicks a row's link (edit, update, delete) in a GridView, posting the given fields with it.</summary>
        static void ClickRow(Browser b, string rowText, string linkText, params string[] nameValues)
        {
            string[] link = RowLink(b, rowText, linkText);
            // The fields travel with the postback, so an update click posts the edited row's
            // inputs that Form collected from the page in edit mode.
            b.PostBack(link[0], link[1], nameValues);
        }

        [Fact]
        public void LoginRefusesAWrongCodeAndTheAdministratorsCookiesOpenTheFramesUntilLogout()
        {
            site.Install();
            Browser login = new Browser(site.BaseUrl);
            login.Get("/siteManage/default.aspx");
            // No button name is given: an image button is raised by its ".x"/".y" coordinate
            // fields, which are posted here by hand.
            login.Submit(null, "txtUserName", Site.AdminUser, "txtUserPass", Site.AdminPwd, "TextBox3", "ABCD", "ImageButton1.x", "5", "ImageButton1.y", "5");
            Assert.Contains("验证码不正确！", login.Text);                      // no code drawn for this visitor yet
            login.Get("/images.aspx");                                          // draws the code into the session
            login.Get("/siteManage/default.aspx");
            login.Submit(null, "txtUserName", Site.AdminUser, "txtUserPass", Site.AdminPwd, "TextBox3", "####", "ImageButton1.x", "5", "ImageButton1.y", "5");
            Assert.Contains("验证码不正确！", login.Text);
            Assert.EndsWith("/siteManage/default.aspx", login.Url);
            Assert.True(string.IsNullOrEmpty(login.Cookie("MFlag")));

            // Each page is opened by a new Browser that has no cookies.
            foreach (string page in new[] { "sitemain.aspx", "main.aspx", "setting.aspx", "siteManger.aspx", "memberAgreement.aspx", "zysx.aspx", "PostMail.aspx",
                "payParameter.aspx", "payPwdMdy.aspx?id=1", "navAdmin.aspx", "blockAdmin.aspx", "blckMdfy.aspx?id=1", "banner.aspx", "ads.aspx", "hotSearchKey.aspx",
                "friendsLinks.aspx", "notice.aspx", "sCity.aspx", "tskClass.aspx", "banIp.aspx", "forbidRegWords.aspx" })
            {
                Browser visitor = new Browser(site.BaseUrl);
                visitor.Get("/siteManage/" + page);
                // StartsWith shows the page writes nothing before the script that sends the top
                // frame back to the login page.
                Assert.True(visitor.Html.StartsWith("<script type=\"text/javascript\">top.location.href='/siteManage/default.aspx';</script>"), page);
            }

            // site.Admin() returns a browser already logged in as Site.AdminUser.
            Browser b = site.Admin();
            b.Get("/siteManage/sitemain.aspx");
            Assert.Contains("欢迎 <b>" + Site.AdminUser + "</b> 登录管理", b.Html);
            foreach (string frame in new[] { "top.aspx", "left.aspx", "main.aspx" }) Assert.Contains("src=\"" + frame + "\"", b.Html);
            b.Get("/siteManage/top.aspx");                                      // the licence check finds no answer: the menu still shows
            Assert.Contains("<a href=\"hotSearchKey.aspx\" onmouseover=\"parent.frmleft.disp(10);\" target=\"frmright\"><span>其它管理</span></a>", b.Html);
            b.Get("/siteManage/left.aspx");
            Assert.Contains("<a href=\"PostMail.aspx\" target=\"frmright\">邮局设置</a>", b.Html);
            Assert.Contains("<a href=\"tskClass.aspx\" target=\"frmright\">分类管理</a>", b.Html);
            b.Get("/siteManage/main.aspx");
            // The count is read after the page loads. It matches because no other test of the
            // collection runs in between.
            Assert.Contains("会员总数 " + Value("select count(*) from da_member") + " 位", b.Text);

            // Logging out redirects to the folder, clears both cookies, and makes the back office
            // send visitors to the login page again.
            b.Get("/siteManage/out.aspx");
            Assert.EndsWith("/siteManage/", b.Url);
            Assert.True(string.IsNullOrEmpty(b.Cookie("MFlag")));
            Assert.True(string.IsNullOrEmpty(b.Cookie("MManager")));
            b.Get("/siteManage/sitemain.aspx");
            Assert.Contains("top.location.href='/siteManage/default.aspx'", b.Html);

            Browser again = site.Admin();                                       // opening the login page ends a login too
            again.Get("/siteManage/default.aspx");
            Assert.True(string.IsNullOrEmpty(again.Cookie("MFlag")));
        }

        [Fact]
        public void ManagerLoginSetsTheCookiesOnlyForAnEnabledAccountWithItsPassword()
        {
            site.Install();
            // Accounts are inserted straight through the data layer with hashed passwords. The
            // second is stored with working=false.
            new EvvoTo.webmasterDal().insert(new WebMasterMdl { user = "loginmgr1", pwd = Md5("right1"), cityid = 1, working = true });
            new EvvoTo.webmasterDal().insert(new WebMasterMdl { user = "loginmgr2", pwd = Md5("right2"), cityid = 1, working = false });
            // Each call starts a fresh fake HTTP context, logs in with the password as typed, and
            // returns only the cookies that login added to that response.
            Func<string, string, HttpCookieCollection> login = (name, pwd) =>
            {
                FakeHttp.Start();
                new PelnolorBll.webMasterBll().login(new WebMasterMdl { user = name, pwd = pwd });
                return HttpContext.Current.Response.Cookies;
            };
            try
            {
                // An empty cookie collection is the refusal. It happens for a wrong password, a
                // switched-off account and an unknown name alike.
                Assert.Empty(login("loginmgr1", "wrong").AllKeys);
                Assert.Empty(login("loginmgr2", "right2").AllKeys);            // the account is switched off
                Assert.Empty(login("nosuchmgr", "right1").AllKeys);
                // On success three cookies are set: the login flag "true", the account name, and
                // the account's city id (1 here).
                HttpCookieCollection cookies = login("loginmgr1", "right1");
                Assert.Equal("true", cookies["MFlag"].Value);
                Assert.Equal("loginmgr1", cookies["MManager"].Value);
                Assert.Equal("1", cookies["MCity"].Value);
            }
            finally { HttpContext.Current = null; }
        }

        [Fact]
        public void SettingsAreSavedWithTheLogoAndTheHomePageShowsThem()
        {
            Browser b = site.Admin();
            b.Get("/siteManage/setting.aspx");
            Assert.Contains("value=\"" + Site.SiteName + "\" name=\"tbWebName\"", b.Html);
            string icp = "湘ICP备" + new Random().Next(100000, 999999) + "号";
            // All current fields are posted unchanged except tbICP, together with a 120×40 picture
            // in fiupModify.
            b.Upload("Button1", "fiupModify", "logo.bmp", Site.Bmp(120, 40), Form(b, "tbICP", icp));
            Assert.Contains("（恭喜，更新成功！）", b.Text);
            // The da_Config row with c_cityId=1 is the one this settings page saves.
            string logo = Value("select c_WebSiteLogo from da_Config where c_cityId=1");
            Assert.StartsWith("/upfile/logo/", logo);
            // The stored path starts with '/'. Path.Combine returns its second argument alone when
            // that argument is rooted, so the slash is trimmed to resolve the file under
            // site.Root.
            Assert.True(System.IO.File.Exists(Path.Combine(site.Root, logo.TrimStart('/'))));
            Assert.Equal(Site.SiteName, Value("select c_WebTitle from da_Config where c_cityId=1"));   // what was not changed stays

            b.Get("/siteManage/setting.aspx");
            Assert.Contains("<img src=\"" + logo + "\" />", b.Html);
            b.Upload("Button1", "fiupModify", "", NoFile, Form(b));            // saved again without a file: the logo stays
            Assert.Equal(logo, Value("select c_WebSiteLogo from da_Config where c_cityId=1"));

            Browser visitor = new Browser(site.BaseUrl);
            visitor.Get("/");
            Assert.Contains("<img src=\"" + logo + "\" alt=\"" + Site.SiteName + "\"", visitor.Html);
            Assert.Contains("ICP备案：" + icp, visitor.Text);
        }

        [Fact]
        public void AdministratorAccountsAreAddedEditedAndGetTheirPayPassword()
        {
            Browser b = site.Admin();
            b.Get("/siteManage/siteManger.aspx?action=add");
            // An empty name and unequal passwords are reported together on one postback, so both
            // checks run before either refuses.
            b.Submit("Button1", "userNm", "", "pwd", "a1", "pwd2", "b2", "ddlCity", "1");
            Assert.Contains("管理员帐号不能为空！", b.Text);
            Assert.Contains("两次密码输入不一致！", b.Text);
            b.Submit("Button1", "userNm", "citymgr1", "pwd", "", "pwd2", "", "ddlCity", "1");
            Assert.Contains("登录密码不能为空！", b.Text);
            // A refused add writes nothing.
            Assert.Equal("0", Value("select count(*) from da_WebMaster where w_user='citymgr1'"));
            b.Submit("Button1", "userNm", "citymgr1", "pwd", "mgr123", "pwd2", "mgr123", "ddlCity", "1");
            Assert.Contains("恭喜，添加成功！", b.Text);
            // The columns are joined with '|' into one value: the MD5 of the password, the working
            // flag 1, and city 1. A new account is switched on.
            Assert.Equal(Md5("mgr123") + "|1|1", Value("select w_pwd||'|'||w_working||'|'||w_cityid from da_WebMaster where w_user='citymgr1'"));
            b.Get("/siteManage/siteManger.aspx");                               // an administrator sees his own account only
            Assert.Contains(Site.AdminUser, b.Text);
            Assert.DoesNotContain("citymgr1", b.Text);

            Browser master = site.Admin("master");                                 // master sees and edits every account
            master.Get("/siteManage/siteManger.aspx");
            // The edit click turns the row into inputs. The update link's target then looks like
            // "g$ctl02$LinkButton1", and removing "$LinkButton1" leaves "g$ctl02", the prefix of
            // that row's fields.
            ClickRow(master, "citymgr1", "编辑");
            string prefix = RowLink(master, "更新", "更新")[0].Replace("$LinkButton1", "");
            ClickRow(master, "更新", "更新", Form(master, prefix + "$newPwd", "mgr456", prefix + "$ctl00", null));
            Assert.Contains("恭喜，修改成功！", master.Text);
            Assert.Equal(Md5("mgr456") + "|0", Value("select w_pwd||'|'||w_working from da_WebMaster where w_user='citymgr1'"));
            ClickRow(master, "citymgr1", "编辑");                                  // the stored password stays on the server
            Assert.DoesNotContain(Md5("mgr456"), master.Html);
            ClickRow(master, "更新", "更新", Form(master, prefix + "$newPwd", "", prefix + "$ctl00", null));
            Assert.Contains("恭喜，修改成功！", master.Text);
            Assert.Equal(Md5("mgr456"), Value("select w_pwd from da_WebMaster where w_user='citymgr1'"));

            string id = Value("select w_id from da_WebMaster where w_user='citymgr1'");
            // The page takes the account id and its name from the query string, and shows the
            // name.
            master.Get("/siteManage/payPwdMdy.aspx?id=" + id + "&manager=citymgr1");
            Assert.Contains("citymgr1", master.Text);
            master.Submit("Button1", "tbOldPwd", "", "tbNewPwd", "pay1", "tbNewPwd2", "pay1");   // master needs no old password
            Assert.Contains("（恭喜，修改成功！）", master.Text);
            Assert.Equal(Md5("pay1"), Value("select w_payPwd from da_WebMaster where w_id=@p0", id));

            Browser own = site.Admin("citymgr1");
            own.Get("/siteManage/payPwdMdy.aspx?id=" + id + "&manager=citymgr1");
            own.Submit("Button1", "tbOldPwd", "wrong", "tbNewPwd", "pay2", "tbNewPwd2", "pay2");
            Assert.Contains("（抱歉，修改失败！）", own.Text);
            own.Submit("Button1", "tbOldPwd", "pay1", "tbNewPwd", "pay2", "tbNewPwd2", "pay3");
            Assert.Contains("（两次密码输入不一致！）", own.Text);
            own.Submit("Button1", "tbOldPwd", "", "tbNewPwd", "", "tbNewPwd2", "");
            Assert.Contains("（旧密码不能为空！）", own.Text);
            Assert.Contains("（新密码不能为空！）", own.Text);
            Assert.Equal(Md5("pay1"), Value("select w_payPwd from da_WebMaster where w_id=@p0", id));
            // The page is loaded again so the last submit posts a fresh form rather than the one
            // holding the refusal messages.
            own.Get("/siteManage/payPwdMdy.aspx?id=" + id + "&manager=citymgr1");
            own.Submit("Button1", "tbOldPwd", "pay1", "tbNewPwd", "pay2", "tbNewPwd2", "pay2");
            Assert.Contains("（恭喜，修改成功！）", own.Text);
            Assert.Equal(Md5("pay2"), Value("select w_payPwd from da_WebMaster where w_id=@p0", id));
        }

        [Fact]
        public void FooterTextAndNotesAreSavedAndShownOnTheFrontPages()
        {
            Browser b = site.Admin();
            // Both da_other texts are saved first and written back in the finally block, because
            // the home, register and loading pages of later tests show them.
            string agreement = Value("select o_memberAgreement from da_other"), notes = Value("select o_footerInfo from da_other");
            try
            {
                b.Get("/siteManage/memberAgreement.aspx");
                b.Submit("Button1", "source", "<p>站底测试：长沙购物网版权所有</p>");
                Assert.Contains("（恭喜，更新成功！）", b.Text);
                b.Get("/siteManage/zysx.aspx");
                b.Submit("Button1", "source", "<b>注意事项测试：密码请勿告诉他人</b>");
                Assert.Contains("（恭喜，更新成功！）", b.Text);
                b.Get("/siteManage/zysx.aspx");
                // The editor page carries the saved text HTML-encoded, so it is decoded before
                // comparing.
                Assert.Contains("注意事项测试：密码请勿告诉他人", WebUtility.HtmlDecode(b.Html));

                Browser visitor = new Browser(site.BaseUrl);
                visitor.Get("/");
                // The text saved through memberAgreement.aspx appears unencoded on the home page.
                // The text from zysx.aspx appears on the register and loading pages.
                Assert.Contains("<p>站底测试：长沙购物网版权所有</p>", visitor.Html);
                visitor.Get("/register/default.aspx");
                Assert.Contains("<b>注意事项测试：密码请勿告诉他人</b>", visitor.Html);
                visitor.Get("/loading/");
                Assert.Contains("<b>注意事项测试：密码请勿告诉他人</b>", visitor.Html);
            }
            finally
            {
                // Scalar serves here to run an update. Its result is ignored.
                site.Db.Scalar("update da_other set o_memberAgreement=@p0, o_footerInfo=@p1", agreement, notes);
            }
        }

        [Fact]
        public void MailServerIsSetOnThePageAndItsTestMailReachesIt()
        {
            Browser b = site.Admin();
            b.Get("/siteManage/PostMail.aspx");
            b.Submit("Button1", "tbUser", "postmaster@shop.example", "tbPwd", "secret", "tbUrl", "127.255.255.254");
            Assert.Contains("（恭喜，更新成功！）", b.Text);
            b.Submit("Button2", "tbReceive", "boss1@shop.example");
            Assert.Contains("邮件发送失败！", b.Text);                          // nothing listens there

            b.Get("/siteManage/PostMail.aspx");
            Assert.Contains("value=\"127.255.255.254\" name=\"tbUrl\"", b.Html);
            // The address is then set to the fixture's mail host, whose received mails
            // site.Mails() lists.
            b.Submit("Button1", "tbUser", "postmaster@shop.example", "tbPwd", "secret", "tbUrl", site.MailHost);
            Assert.Equal(site.MailHost, Value("select p_url from da_PostOffice"));
            // Empty and malformed recipients are refused with their own messages.
            b.Submit("Button2", "tbReceive", "");
            Assert.Contains("（收件人邮箱不能为空！）", b.Text);
            b.Submit("Button2", "tbReceive", "boss1-at-shop");
            Assert.Contains("（收件人邮箱格式不正确！）", b.Text);
            b.Submit("Button2", "tbReceive", "boss1@shop.example");
            Assert.Contains("邮件发送成功！", b.Text);
            // The last mail addressed to this recipient is taken, so mails left by earlier runs or
            // tests do not interfere.
            string mail = site.Mails().Select(MailText.Read).Last(m => m.Contains("boss1@shop.example"));
            Assert.Contains("Subject: 您好，" + Site.SiteName + "邮局配制成功通知！", mail);
            Assert.Contains("您的邮局信息配制完全正确", mail);
        }

        [Fact]
        public void PayInterfacesAreAddedByTheSystemAdministratorAndShownToMembersWhileSwitchedOn()
        {
            Browser sys = site.Admin("lewgum");
            sys.Get("/siteManage/payParameter.aspx?action=add");
            // Unequal keys are refused. The next submit leaves the name, partner id, keys and logo
            // empty, and shows both required-field messages.
            sys.Submit("Button1", "payName", "测试财付通", "tbpayId", "1900", "pwd", "k1", "pwd2", "k2", "tbLogo", "/img/t.gif", "tbMyid", "3");
            Assert.Contains("两次密钥输入不一致！", sys.Text);
            sys.Submit("Button1", "payName", "", "tbpayId", "", "pwd", "", "pwd2", "", "tbLogo", "", "tbMyid", "3");
            Assert.Contains("接口名称不能为空！", sys.Text);
            Assert.Contains("商户密钥不能为空！", sys.Text);
            sys.Submit("Button1", "payName", "测试财付通", "tbpayId", "1900", "pwd", "k1", "pwd2", "k1", "tbLogo", "/img/t.gif", "tbMyid", "3");
            Assert.Contains("恭喜，添加成功！", sys.Text);
            // For this account the list shows name, partner id and key in clear text.
            Assert.Contains("测试财付通 1900 k1", sys.Text);

            Browser admin = site.Admin();                                       // the others see no add link and no keys
            admin.Get("/siteManage/payParameter.aspx");
            Assert.DoesNotContain("添加新支付接口", admin.Text);
            // A plain administrator's list shows asterisks in place of the partner id and the key.
            Assert.Contains("测试财付通 *********** ***********", admin.Text);
            // A new member's account page lists the interface while it is switched on.
            Browser member = site.Member(site.NewMember("paytool1"));
            member.Get("/user/account.aspx");
            Assert.Contains("测试财付通", member.Text);

            ClickRow(admin, "测试财付通", "编辑");
            string prefix = RowLink(admin, "更新", "更新")[0].Replace("$LinkButton1", "");
            Assert.Contains("value=\"1900\" name=\"" + prefix + "$tbPyid\"", admin.Html);
            ClickRow(admin, "更新", "更新", Form(admin, prefix + "$tbpEml", "pay@shop.example", prefix + "$ctl00", null));
            Assert.Contains("恭喜，修改成功！", admin.Text);
            Assert.Equal("k1|0|pay@shop.example", Value("select p_payPwd||'|'||p_working||'|'||p_email from da_payParameter where p_payName='测试财付通'"));
            // Switched off, the interface disappears from the member's account page.
            member.Get("/user/account.aspx");
            Assert.DoesNotContain("测试财付通", member.Text);
        }

        [Fact]
        public void NavigationNamesChangedByTheAdministratorShowOnTheFrontPages()
        {
            Browser b = site.Admin();
            // Row 9's name is saved for the finally block.
            string name = Value("select d_name from da_qn_nav where d_id=9");
            try
            {
                b.Get("/siteManage/navAdmin.aspx");
                // The grid's text reads: id, name, link, order, shown or hidden, and the modify
                // link.
                Assert.Contains("9 " + name + " /muying/index.aspx 9 显示 修改", b.Text);
                b.Get("/siteManage/navAdmin.aspx?action=modify");
                // A modify request without an id ends in an error alert.
                Assert.Contains("alert('操作有误！')", b.Html);
                b.Get("/siteManage/navAdmin.aspx?action=modify&id=9");
                // A non-numeric order is refused with an alert.
                b.Submit("Button2", Form(b, "tbModifyMyid", "九"));
                Assert.Contains("alert('您好，排序必须为数字！')", b.Html);
                b.Get("/siteManage/navAdmin.aspx?action=modify&id=9");
                b.Submit("Button2", Form(b, "tbmodifyName", "母婴用品馆"));
                Assert.Contains("恭喜，修改成功！", b.Text);
                Assert.Contains("9 母婴用品馆 /muying/index.aspx 9 显示 修改", b.Text);
                Browser visitor = new Browser(site.BaseUrl);
                visitor.Get("/");
                Assert.Contains("<a href=\"/muying/index.aspx\">母婴用品馆</a>", visitor.Html);

                b.Get("/siteManage/navAdmin.aspx?action=modify&id=9");
                // Posting the radio group Modifyifshow as rbModifyHide hides the entry. It then
                // reads 隐藏 in the list and is gone from the home page.
                b.Submit("Button2", Form(b, "Modifyifshow", "rbModifyHide"));
                Assert.Contains("9 母婴用品馆 /muying/index.aspx 9 隐藏 修改", b.Text);
                visitor.Get("/");
                Assert.DoesNotContain("母婴用品馆", visitor.Html);
            }
            finally
            {
                // Restores the name and the shown flag. The order needs no restoring, because the
                // edits that were saved posted the existing order back.
                site.Db.Scalar("update da_qn_nav set d_name=@p0, d_show=1 where d_id=9", name);
            }
        }

        [Fact]
        public void BlocksGetTheirNameLinkAndClassesAndTheHomePageShowsThem()
        {
            site.Install();
            // A big class and a small class under it are created, so the block page has a checkbox
            // for a known small class. max(t_id) picks the row just inserted even if earlier runs
            // left rows with the same name.
            site.Db.Scalar("insert into da_taskSortClass (t_className,t_myid,t_suggest,t_suggest2) values ('版块大类',1,0,0)");
            string big = Value("select max(t_id) from da_taskSortClass where t_className='版块大类'");
            site.Db.Scalar("insert into da_taskSort (t_name,t_myid,t_classId,t_show) values ('版块小类',1,@p0,1)", big);
            string small = Value("select max(t_id) from da_taskSort where t_name='版块小类'");
            // Block 6's four columns are joined with '|' so the finally block can restore them.
            string before = Value("select l_Name||'|'||l_MoreLink||'|'||l_num||'|'||l_sorts from da_qn_block where l_id=6");
            Browser b = site.Admin();
            try
            {
                b.Get("/siteManage/blckMdfy.aspx?id=6");
                Assert.Contains("<input type=\"checkbox\" name=\"cbSmlSort\" value=\"" + small + "\"", b.Html);
                // No cbSmlSort is posted, so no class is chosen and the save is refused with an
                // alert.
                b.Submit("Button1", "tbName", "饰品精选", "tbLink", "/pro/list.aspx?b=6", "tbNum", "12");
                Assert.Contains("alert('抱歉，您可能未选择分类。')", b.Html);
                b.Get("/siteManage/blckMdfy.aspx?id=6");
                // The posted cbSmlSort value is the small class's id. It is saved as l_sorts, and
                // the box comes back checked.
                b.Submit("Button1", "tbName", "饰品精选", "tbLink", "/pro/list.aspx?b=6", "tbNum", "12", "cbSmlSort", small);
                Assert.Contains("恭喜，修改成功！", b.Text);
                Assert.Contains("value=\"" + small + "\" checked=\"checked\"", b.Html);
                Assert.Equal("饰品精选|/pro/list.aspx?b=6|12|" + small, Value("select l_Name||'|'||l_MoreLink||'|'||l_num||'|'||l_sorts from da_qn_block where l_id=6"));
                b.Get("/siteManage/blockAdmin.aspx");
                Assert.Contains("6 饰品精选 版块小类 12", b.Text);

                Browser visitor = new Browser(site.BaseUrl);
                visitor.Get("/");
                Assert.Contains("<h2>饰品精选</h2>", visitor.Html);
                Assert.Contains("<a href=\"/pro/list.aspx?b=6\" rel=\"nofollow\">更多 &gt;&gt;</a>", visitor.Html);
            }
            finally
            {
                string[] v = before.Split('|');
                // Splits the saved row back into its four columns, with l_num parsed as an int. A
                // '|' inside a saved name or link would shift the pieces.
                site.Db.Scalar("update da_qn_block set l_Name=@p0, l_MoreLink=@p1, l_num=@p2, l_sorts=@p3 where l_id=6", v[0], v[1], int.Parse(v[2]), v[3]);
            }
        }

        [Fact]
        public void TaskClassesAreAddedWithTheirIconsEditedAndRemoved()
        {
            Browser b = site.Admin();
            b.Get("/siteManage/tskClass.aspx?action=addBig");
            b.Upload("Button1", "flClassPic", "wide.bmp", Site.Bmp(100, 20), Form(b, "tbBigNameAdd", "图标大类", "tbBigMyidAd", "5"));
            Assert.Contains("alert('系统提示：请处理好图片再上传！')", b.Html);
            b.Get("/siteManage/tskClass.aspx?action=addBig");
            // An empty name is refused, and the count check shows nothing was inserted.
            b.Upload("Button1", "flClassPic", "", NoFile, Form(b, "tbBigNameAdd", ""));
            Assert.Contains("大类名不能为空！", b.Text);
            Assert.Equal("0", Value("select count(*) from da_taskSortClass where t_className='图标大类'"));
            b.Upload("Button1", "flClassPic", "big.bmp", Site.Bmp(40, 40), Form(b, "tbBigNameAdd", "图标大类", "tbBigMyidAd", "5", "tjBig", "rbYes"));
            Assert.Contains("恭喜，添加成功！", b.Text);
            string big = Value("select max(t_id) from da_taskSortClass where t_className='图标大类'");
            string bigLogo = Value("select t_logo from da_taskSortClass where t_id=@p0", big);
            Assert.StartsWith("/upfile/taskClassLogo/", bigLogo);
            Assert.True(System.IO.File.Exists(Path.Combine(site.Root, bigLogo.TrimStart('/'))));
            Assert.Contains("<img src=\"" + bigLogo + "\"", b.Html);

            b.Get("/siteManage/tskClass.aspx?action=add");
            // The small class is added under the new big class, coloured green, with both of its
            // recommendation radios set.
            b.Upload("Button2", "flSmlPic", "small.bmp", Site.Bmp(30, 30), Form(b, "ddlBigClass", big, "tbName", "图标小类", "ddlColor", "green", "tjSml", "rbSuggest", "tjSml2", "rbSuggest2"));
            Assert.Contains("恭喜，添加成功！", b.Text);
            Assert.Contains("<a class=\"green\">图标小类</a>", b.Html);
            string small = Value("select max(t_id) from da_taskSort where t_name='图标小类' and t_show=1");
            string smallLogo = Value("select t_logo from da_taskSort where t_id=@p0", small);
            Assert.True(System.IO.File.Exists(Path.Combine(site.Root, smallLogo.TrimStart('/'))));
            Browser visitor = new Browser(site.BaseUrl);
            visitor.Get("/");                                                   // both recommended: the home page lists them
            Assert.Contains("<a href=\"pro/list.aspx?bigid=" + big + "\" rel=\"nofollow\">图标大类</a>", visitor.Html);
            Assert.Contains("<a href=\"pro/list.aspx?smlid=" + small + "\" class=\"green\" rel=\"nofollow\">图标小类</a>", visitor.Html);

            b.Get("/siteManage/tskClass.aspx?id=" + small + "&action=add");
            Assert.Contains("value=\"图标小类\" name=\"tbName\"", b.Html);
            b.Upload("Button2", "flSmlPic", "", NoFile, Form(b, "tbName", "图标小类改", "ddlColor", "red"));
            Assert.Contains("恭喜，修改成功！", b.Text);
            Assert.Equal("图标小类改|red|" + smallLogo, Value("select t_name||'|'||t_color||'|'||t_logo from da_taskSort where t_id=@p0", small));
            b.Get("/siteManage/tskClass.aspx?id=" + big + "&action=addBig");
            b.Upload("Button1", "flClassPic", "", NoFile, Form(b, "tbBigNameAdd", "图标大类改"));
            Assert.Contains("恭喜，修改成功！", b.Text);
            Assert.Equal("图标大类改|" + bigLogo, Value("select t_className||'|'||t_logo from da_taskSortClass where t_id=@p0", big));

            // Deleting hides the small class (t_show becomes False), removes its logo file, and
            // takes it off the home page.
            b.Get("/siteManage/tskClass.aspx?id=" + small + "&action=delSml");
            Assert.Contains("alert('删除成功！')", b.Html);
            Assert.DoesNotContain("图标小类改", b.Text);
            Assert.Equal("False", Value("select t_show from da_taskSort where t_id=@p0", small));
            Assert.False(System.IO.File.Exists(Path.Combine(site.Root, smallLogo.TrimStart('/'))));
            visitor.Get("/");
            Assert.DoesNotContain("smlid=" + small + "\"", visitor.Html);
        }

        [Fact]
        public void BannersAreUploadedEditedAndShownOnTheHomePage()
        {
            Browser b = site.Admin();
            b.Get("/siteManage/banner.aspx?strPage=" + Uri.EscapeDataString("女装") + "&action=add");   // the list of another page
            // The strPage value is preselected in the page list.
            Assert.Contains("<option selected=\"selected\" value=\"女装\">女装</option>", b.Html);
            b.Get("/siteManage/banner.aspx?strPage=" + Uri.EscapeDataString("首页") + "&action=add");
            // A 40×40 picture is refused with an alert, and nothing is saved.
            b.Upload("Button1", "fileUpld", "narrow.bmp", Site.Bmp(40, 40), Form(b, "tbBnrName", "首页横幅甲", "tbLinks", "/pro/list.aspx?bn=1", "tbmyid", "1"));
            Assert.Contains("alert('系统提示：图片宽度不能超过1000像素，请修改！')", b.Html);
            b.Get("/siteManage/banner.aspx?action=add");
            // A non-numeric order is refused, and the count check shows no banner was saved.
            b.Upload("Button1", "fileUpld", "wide.bmp", Site.Bmp(300, 100), Form(b, "tbBnrName", "首页横幅甲", "tbLinks", "/pro/list.aspx?bn=1", "tbmyid", "一"));
            Assert.Contains("alert('您好，排序必须为数字！')", b.Html);
            Assert.Equal("0", Value("select count(*) from da_banner where b_title='首页横幅甲'"));
            b.Get("/siteManage/banner.aspx?action=add");
            b.Upload("Button1", "fileUpld", "wide.bmp", Site.Bmp(300, 100), Form(b, "tbBnrName", "首页横幅甲", "tbLinks", "/pro/list.aspx?bn=1", "tbmyid", "1"));
            Assert.Contains("alert('恭喜，添加成功！')", b.Html);
            string id = Value("select max(b_id) from da_banner where b_title='首页横幅甲'");
            string pic = Value("select b_pic from da_banner where b_id=@p0", id);
            Assert.True(System.IO.File.Exists(Path.Combine(site.Root, pic.TrimStart('/'))));
            Browser visitor = new Browser(site.BaseUrl);
            visitor.Get("/");
            Assert.Contains("<a href=\"/pro/list.aspx?bn=1\" target=\"_blank\" rel=\"nofollow\" title=\"首页横幅甲\"><img alt=\"\" src=\"" + pic + "\" /></a>", visitor.Html);

            b.Get("/siteManage/banner.aspx?action=modify&id=" + id);
            b.Upload("Button2", new[] { File("fiupModify", "", NoFile), File("fiupModify2", "", NoFile) }, Form(b, "tbMny", "一百"));
            Assert.Contains("alert('系统提示：广告费用不正确！')", b.Html);
            b.Get("/siteManage/banner.aspx?action=modify&id=" + id);
            b.Upload("Button2", new[] { File("fiupModify", "", NoFile), File("fiupModify2", "", NoFile) }, Form(b, "tbEndTime", "下个月"));
            Assert.Contains("alert('系统提示：投放时间或结束时间不正确！')", b.Html);
            b.Get("/siteManage/banner.aspx?action=modify&id=" + id);
            b.Upload("Button2", new[] { File("fiupModify", "", NoFile), File("fiupModify2", "second.bmp", Site.Bmp(300, 100)) },
                Form(b, "tbmodifyName", "首页横幅乙", "tbModifylink2", "/about/", "tbMny", "120", "tbBeginTime", "2026-01-01", "tbEndTime", "2099-12-31"));
            Assert.Contains("恭喜，修改成功！", b.Text);
            // The list row shows id, name, the picture links, order and the fee with two decimals.
            Assert.Contains(id + " 首页横幅乙 图1 --- 图2 查看 --- 查看 1 ￥120.00", b.Text);
            string pic2 = Value("select b_pic2 from da_banner where b_id=@p0", id);
            Assert.StartsWith("/upfile/banner2/", pic2);
            Assert.True(System.IO.File.Exists(Path.Combine(site.Root, pic2.TrimStart('/'))));
            Assert.Equal(pic, Value("select b_pic from da_banner where b_id=@p0", id));
            visitor.Get("/");                                                   // bought until 2099: the second picture and link show
            Assert.Contains("<a href=\"/about/\" target=\"_blank\" rel=\"nofollow\" title=\"首页横幅乙\"><img alt=\"\" src=\"" + pic2 + "\" /></a>", visitor.Html);
        }

        [Fact]
        public void AdsAreAddedByTheSystemAdministratorAndTheirSlotShowsOnTheHomePage()
        {
            Browser sys = site.Admin("lewgum");
            sys.Get("/siteManage/ads.aspx?action=add");
            // A title without a picture is refused.
            sys.Upload("Button1", "fileUpld", "", NoFile, Form(sys, "tbBnrName", "顶部通栏甲", "tbSize", "1017*90", "tblinks", "/pro/"));
            Assert.Contains("alert('广告标题，和广告图片不能为空！')", sys.Html);
            sys.Get("/siteManage/ads.aspx?action=add");
            sys.Upload("Button1", "fileUpld", "ad.bmp", Site.Bmp(200, 20), Form(sys, "tbBnrName", "顶部通栏甲", "tbSize", "1017*90", "tblinks", "/pro/"));
            Assert.Contains("alert('恭喜，添加成功！')", sys.Html);
            string pic = Value("select a_pic from da_ads where a_title='顶部通栏甲'");
            Assert.True(System.IO.File.Exists(Path.Combine(site.Root, pic.TrimStart('/'))));

            Browser admin = site.Admin();
            admin.Get("/siteManage/ads.aspx");
            // A plain administrator gets no add link but sees the slot: size, title, picture links
            // and page.
            Assert.DoesNotContain("【添加】", admin.Text);
            Assert.Contains("/ 1017*90 顶部通栏甲 图1 | 图2 首页", admin.Text);
            string first = Value("select min(a_id) from da_ads");               // the first slot on the home page
            admin.Get("/siteManage/ads.aspx?action=modify&id=" + first);
            // A non-numeric fee and an unreadable end time are each refused with their own alert.
            admin.Upload("Button2", new[] { File("fiupModify", "", NoFile), File("fiupModify2", "", NoFile) }, Form(admin, "tbMny", "三百"));
            Assert.Contains("alert('抱歉，广告费用只能为数字')", admin.Html);
            admin.Get("/siteManage/ads.aspx?action=modify&id=" + first);
            admin.Upload("Button2", new[] { File("fiupModify", "", NoFile), File("fiupModify2", "", NoFile) }, Form(admin, "tbEndTime", "明年"));
            Assert.Contains("alert('抱歉，到期时间有误')", admin.Html);
            admin.Get("/siteManage/ads.aspx?action=modify&id=" + first);
            // The second picture and the second link are bought for this slot, with a fee and a
            // time span.
            admin.Upload("Button2", new[] { File("fiupModify", "", NoFile), File("fiupModify2", "bought.bmp", Site.Bmp(200, 20)) },
                Form(admin, "tbmodifyName", "顶部通栏乙", "tbModifylinks2", "http://buyer.example/", "tbMny", "300", "tbBeginTime", "2026-01-01", "tbEndTime", "2099-12-31"));
            Assert.Contains("恭喜，修改成功！", admin.Text);
            string pic2 = Value("select a_pic2 from da_ads where a_id=@p0", first);
            Assert.StartsWith("/upfile/ads2/", pic2);
            Assert.Contains(first + " / ", admin.Text);
            // The fee shows with two decimals, followed by the start and end of the span.
            Assert.Contains("顶部通栏乙 图1 | 图2 首页 链接1 | 链接2 ￥300.00 01/01/2026 12/31/2099", admin.Text);

            Browser visitor = new Browser(site.BaseUrl);                        // bought until 2099: the slot shows the second picture
            visitor.Get("/");
            Assert.Contains("<div class=\"marginTB\"><a href=\"http://buyer.example/\" target=\"_blank\" rel=\"nofollow\"><img src=\"" + pic2 + "\" width=\"1017\" title=\"顶部通栏乙\" /></a></div>", visitor.Html);
        }

        [Fact]
        public void HotSearchKeysAreAddedMovedAndRemovedAndTheFrontPagesFollow()
        {
            Browser b = site.Admin();
            string ssnz = "/siteManage/hotSearchKey.aspx?strPage=" + Uri.EscapeDataString("首页时尚女装");
            b.Get(ssnz + "&action=add");
            Assert.Contains("<option selected=\"selected\" value=\"首页时尚女装\">首页时尚女装</option>", b.Html);
            // An empty key is refused.
            b.Submit("Button1", "tbKey", "", "ddlPage", "首页时尚女装", "tbMyid", "1", "tbLink", "");
            Assert.Contains("关键词不能为空！", b.Text);
            b.Submit("Button1", "tbKey", "热搜裙子", "ddlPage", "首页时尚女装", "tbMyid", "1", "tbLink", "/pro/list.aspx?key=qz");
            Assert.Contains("alert('添加成功！')", b.Html);
            Assert.Contains("热搜裙子 /pro/list.aspx?key=qz 1 首页时尚女装", b.Text);
            Browser visitor = new Browser(site.BaseUrl);
            visitor.Get("/");
            Assert.Contains("<a href=\"/pro/list.aspx?key=qz\" target=\"_blank\" >热搜裙子</a>", visitor.Html);

            b.Get(ssnz);
            ClickRow(b, "热搜裙子", "编辑");
            string prefix = RowLink(b, "更新", "更新")[0].Replace("$LinkButton1", "");
            // The edit row's prefix$ctl00 is the key box. Emptying it is refused with an alert.
            ClickRow(b, "更新", "更新", Form(b, prefix + "$ctl00", ""));
            Assert.Contains("alert('关键词不能为空！')", b.Html);
            b.Get(ssnz);
            ClickRow(b, "热搜裙子", "编辑");
            // Renaming the key and moving it to another page name takes it off the home-page list
            // and shows it under the navigation.
            ClickRow(b, "更新", "更新", Form(b, prefix + "$ctl00", "热搜长裙", prefix + "$ddlPageEditor", "导航下"));
            Assert.Equal("导航下", Value("select h_page from da_hotSearchKey where h_keyName='热搜长裙'"));
            visitor.Get("/");                                                   // under the navigation on every front page
            Assert.DoesNotContain(">热搜裙子</a>", visitor.Html);
            Assert.Contains("<a href=\"/pro/list.aspx?key=qz\">热搜长裙</a>", visitor.Html);

            b.Get("/siteManage/hotSearchKey.aspx?strPage=" + Uri.EscapeDataString("导航下"));
            // Value gives "" both for an empty h_page and for a missing row, so the check holds
            // whether the delete clears the page or removes the row.
            ClickRow(b, "热搜长裙", "删除");
            Assert.Contains("alert('删除成功！')", b.Html);
            Assert.Equal("", Value("select h_page from da_hotSearchKey where h_keyName='热搜长裙'"));
            visitor.Get("/");
            Assert.DoesNotContain("热搜长裙", visitor.Html);
        }

        [Fact]
        public void FriendsLinksAreAddedEditedAndDeletedAndTheHomePageFollows()
        {
            Browser b = site.Admin();
            b.Get("/siteManage/friendsLinks.aspx?action=add");
            // With every field empty, the name and address messages both show.
            b.Submit("Button1", "linkName", "", "linkurl", "", "tbExplain", "", "linklogo", "", "linkType", "rbTxt", "ddlPosition", "1", "tbMyid", "1");
            Assert.Contains("链接词不能为空！", b.Text);
            Assert.Contains("链接地址不能为空！", b.Text);
            // A non-numeric order is refused with an alert.
            b.Submit("Button1", "linkName", "友链商城", "linkurl", "http://friend.example/", "tbExplain", "10001", "linklogo", "", "linkType", "rbTxt", "ddlPosition", "1", "tbMyid", "一");
            Assert.Contains("alert('排序填写有误！')", b.Html);
            b.Get("/siteManage/friendsLinks.aspx?action=add");
            b.Submit("Button1", "linkName", "友链商城", "linkurl", "http://friend.example/", "tbExplain", "10001", "linklogo", "", "linkType", "rbTxt", "ddlPosition", "1", "tbMyid", "1");
            Assert.Contains("恭喜，添加成功！", b.Text);
            Assert.Contains("友链商城 http://friend.example/ 10001 文字 首页", b.Text);
            Browser visitor = new Browser(site.BaseUrl);
            visitor.Get("/");
            Assert.Contains("<a href=\"http://friend.example/\" target=\"_blank\">友链商城</a>", visitor.Html);

            b.Get("/siteManage/friendsLinks.aspx");
            ClickRow(b, "友链商城", "编辑");
            string prefix = RowLink(b, "更新", "更新")[0].Replace("$LinkButton1", "");
            ClickRow(b, "更新", "更新", Form(b, prefix + "$ctl00", ""));
            Assert.Contains("alert('链接词不能为空！')", b.Html);
            b.Get("/siteManage/friendsLinks.aspx");
            ClickRow(b, "友链商城", "编辑");
            ClickRow(b, "更新", "更新", Form(b, prefix + "$linkType", "False", prefix + "$linkPosition", "0", prefix + "$ctl03", "/img/friend.gif"));
            Assert.Contains("恭喜，修改成功！", b.Text);
            Assert.Contains("友链商城 http://friend.example/ 10001 logo 内页 /img/friend.gif", b.Text);
            visitor.Get("/");                                                   // inner pages only now
            Assert.DoesNotContain("友链商城", visitor.Html);

            // Deleting from the same page removes the row from both the grid and da_FriendsLinks.
            ClickRow(b, "友链商城", "删除");
            Assert.Contains("alert('删除成功！')", b.Html);
            Assert.DoesNotContain("友链商城", b.Text);
            Assert.Equal("0", Value("select count(*) from da_FriendsLinks where f_LinkName='友链商城'"));
        }

        [Fact]
        public void NoticeIsWrittenByTheSystemAdministratorAndShownOnItsPage()
        {
            Browser admin = site.Admin();
            admin.Get("/siteManage/notice.aspx");
            // A plain administrator is refused the notice page with an alert.
            Assert.Contains("alert('非法访问！')", admin.Html);
            Browser sys = site.Admin("lewgum");
            sys.Get("/siteManage/notice.aspx");
            // The notice is saved with scroll set to rbYes.
            sys.Submit("Button1", "tbNote", "<b>维护通知：今晚十点</b>", "scroll", "rbYes");
            Assert.Contains("（恭喜，更新成功！）", sys.Text);
            // outNote.aspx then shows the notice inside a marquee, with its publication time.
            admin.Get("/siteManage/outNote.aspx");
            Assert.Contains("<marquee direction=\"left\"", admin.Html);
            Assert.Contains("<b>维护通知：今晚十点</b> 发布时间：", admin.Html);
            sys.Get("/siteManage/notice.aspx");
            // The radio choice comes back checked on reload.
            Assert.Contains("id=\"rbYes\" type=\"radio\" name=\"scroll\" value=\"rbYes\" checked=\"checked\"", sys.Html);
            // With rbNo the notice is written without a marquee.
            sys.Submit("Button1", "tbNote", "维护结束", "scroll", "rbNo");
            admin.Get("/siteManage/outNote.aspx");
            Assert.DoesNotContain("<marquee", admin.Html);
            Assert.Contains("维护结束 发布时间：", admin.Text);
        }

        [Fact]
        public void CitySitesAreAddedOnceEditedAndOfferedToAdministratorAccounts()
        {
            Browser admin = site.Admin();
            admin.Get("/siteManage/sCity.aspx");                                // only the system administrator manages cities
            // A plain administrator is sent away from the city page.
            Assert.DoesNotContain("/siteManage/sCity.aspx", admin.Url);
            Browser sys = site.Admin("lewgum");
            sys.Get("/siteManage/sCity.aspx?action=add");
            sys.Submit("Button1", "tbCity", "", "tbMyid", "2", "tbLink", "", "ifuse", "rbUse");
            Assert.Contains("城市名不能为空！", sys.Text);
            sys.Submit("Button1", "tbCity", "株洲", "tbMyid", "2", "tbLink", "http://zz.shop.example/", "ifuse", "rbUse");
            Assert.Contains("恭喜，添加成功！", sys.Text);
            Assert.Contains("株洲 2 http://zz.shop.example/", sys.Text);
            sys.Submit("Button1", "tbCity", "株洲", "tbMyid", "3", "tbLink", "", "ifuse", "rbUse");
            Assert.Contains("添加失败，城市已经存在！", sys.Text);
            Assert.Equal("1", Value("select count(*) from da_CitySite where c_CityName='株洲'"));
            string id = Value("select c_id from da_CitySite where c_CityName='株洲'");
            admin.Get("/siteManage/siteManger.aspx?action=add");
            // A new working city is offered in the city list of the add-account form.
            Assert.Contains("<option value=\"" + id + "\">株洲</option>", admin.Html);

            sys.Get("/siteManage/sCity.aspx");
            ClickRow(sys, "株洲", "Edit");
            string working = Regex.Match(sys.Html, "name=\"([^\"]+)\" checked=\"checked\" />").Groups[1].Value;   // the edited row's box
            // Posting the edited row's checked box as absent switches the city off. It then
            // disappears from the add-account form.
            ClickRow(sys, "Update", "Update", Form(sys, working, null));
            Assert.Contains("alert('恭喜，修改成功！')", sys.Html);
            Assert.Equal("False", Value("select c_working from da_CitySite where c_id=@p0", id));
            admin.Get("/siteManage/siteManger.aspx?action=add");                // switched off: no longer offered
            Assert.DoesNotContain(">株洲</option>", admin.Html);
        }

        [Fact]
        public void BannedIpsAndForbiddenNamesAreKeptInTheirLists()
        {
            Browser b = site.Admin();
            b.Get("/siteManage/banIp.aspx?action=add");
            b.Submit("Button1", "tbAdd", "");
            Assert.Contains("IP不能为空！", b.Text);
            b.Submit("Button1", "tbAdd", "10.9.8.7");
            Assert.Contains("恭喜，添加成功！", b.Text);
            Assert.Contains("10.9.8.7 Edit", b.Text);
            b.Get("/siteManage/banIp.aspx");
            ClickRow(b, "10.9.8.7", "Edit");
            // The regex finds the edit row's first text box, named gvMenuAdmin$ctlNN$ctl00, and
            // posts the new address in it.
            ClickRow(b, "Update", "Update", Form(b, Regex.Match(b.Html, "name=\"(gvMenuAdmin\\$ctl\\d+\\$ctl00)\"").Groups[1].Value, "10.9.8.6"));
            Assert.Contains("恭喜，修改成功！", b.Text);
            Assert.Equal("1", Value("select count(*) from da_banIp where i_ip='10.9.8.6'"));
            ClickRow(b, "10.9.8.6", "Delete");
            Assert.Contains("alert('删除成功！')", b.Html);
            // The like pattern covers both addresses, so the count shows the edit replaced the row
            // and the delete removed it.
            Assert.Equal("0", Value("select count(*) from da_banIp where i_ip like '10.9.8.%'"));

            b.Get("/siteManage/forbidRegWords.aspx");
            // The forbidden names are saved as one '|'-separated string in da_other, and come back
            // the same on reload.
            b.Submit("Button1", "tbForbitWords", "admin|system|管理员");
            Assert.Contains("（恭喜，更新成功！）", b.Text);
            b.Get("/siteManage/forbidRegWords.aspx");
            Assert.Contains("admin|system|管理员", b.Text);
            Assert.Equal("admin|system|管理员", Value("select o_forbidRegWords from da_other"));
        }
    }
}
