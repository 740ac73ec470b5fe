/*
 * Drives the member centre of the running site through Browser sessions from the shared Site
 * fixture and checks both the rendered pages and the rows each action leaves. Rows are seeded
 * directly through site.Db or the EvvoTo data classes. site.NewMember installs the site first, and
 * site.Member returns a browser that already carries login cookies, so most tests never fill in
 * the login form. LogsIn goes through the real form when the password itself must be checked. All
 * tests share one server and database, so every test registers members under names of its own and
 * reads ids back from its own rows.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using BririRia;
using Xunit;

namespace ZaldaRio.Tests
{
    /// <summary>
    /// The member centre (user/): dashboard, logout, account, profile, password, security, messages, favourites,
    /// friends, customers, product comments and the link check: what a member does there and what the pages then show.
    /// </summary>
    [Collection("site")]
    public class MemberTests
    {
        /// <summary>
        /// Supplied by xUnit from the "site" collection fixture, so every test in the collection
        /// talks to the same server and database, and rows written here stay for later tests.
        /// </summary>
        readonly Site site;
        public MemberTests(Site site) { this.site = site; }

        /// <summary>
        /// Runs a scalar query and returns it as text; a null result becomes the empty string
        /// through Convert.ToString, which the favourites test relies on when it expects "".
        /// </summary>
        string Value(string sql, params object[] values) { return Convert.ToString(site.Db.Scalar(sql, values)); }


        /// <summary>
        /// Inserts a shown, undeleted product for the member with fixed prices and the same time as
        /// start and end. The id is read back as the member's highest p_id, which is the new row as
        /// long as ids grow and no other product of this member is inserted meanwhile.
        /// </summary>
        int ProductOf(memberMdl m, string title, string online, string link)
        {
            site.Db.Scalar("insert into da_pro (p_title,p_userId,p_online,p_show,p_delete,p_type,p_money,p_yuanjia,p_link,p_addTime,p_endTime) values (@p0,@p1,@p2,1,0,'1',88,120,@p3,@p4,@p4)",
                title, m.id, online, link, DateTime.Now);
            return Convert.ToInt32(site.Db.Scalar("select max(p_id) from da_pro where p_userId=@p0", m.id));
        }

        /// <summary>The member login page (loading/default.aspx) with a name and password; true when it logged in.</summary>
        bool LogsIn(string name, string pwd)
        {
            // A fresh browser with no cookies, so this login neither uses nor disturbs the cookies
            // of the test's own browser.
            Browser b = new Browser(site.BaseUrl);
            b.Get("/loading/");
            // The login button is an image button: Web Forms recognises its click from the name.x
            // and name.y coordinates, so a null button name plus those two fields stands for the
            // click.
            b.Submit(null, "tbUwer", name, "tbPwd", pwd, "imgLoadBtn.x", "3", "imgLoadBtn.y", "3");
            // A successful login is read from the UFlag cookie, the same cookie site.Member sets
            // by hand.
            return b.Cookie("UFlag") == "true";
        }

        [Fact]
        public void DashboardGreetsTheMemberWithUnreadMessagesAndProducts()
        {
            memberMdl m = site.NewMember("dash1"), other = site.NewMember("dash2");
            ProductOf(m, "仪表盘的裙子", "0", "");
            // The message is inserted directly rather than sent through the write page, and the
            // dashboard is expected to count it as unread.
            new EvvoTo.messageDal().insert(new messageMdl { inUserId = m.id, outUserId = other.id, title = "你好", info = "内容" });
            Browser b = site.Member(m);
            b.Get("/user/Default.aspx");
            Assert.Contains("欢迎您！dash1", b.Text);
            Assert.Contains("您有 1 条未读站内信息", b.Text);
            Assert.Contains("淘客产品（ 1 ）", b.Text);
            Assert.Contains("/shop1/?id=" + m.id, b.Html);
        }

        [Fact]
        public void EveryMemberPageSendsAVisitorToTheLoginPageAndLogoutEndsTheLogin()
        {
            // No member is created before the visitor loop, so the site is installed explicitly;
            // otherwise the member pages could not be reached yet.
            site.Install();
            // The ids in the query strings need not exist, because a visitor is expected to be
            // sent away before the page reads them.
            foreach (string page in new[] { "Default.aspx", "account.aspx", "uInfo.aspx", "uPwd.aspx", "safe.aspx", "uMsg.aspx", "uMsgWrite.aspx",
                "uMsg_view.aspx?id=1", "uOutMsg.aspx", "uOutMsg_view.aspx?id=1", "myScPro.aspx", "myScShop.aspx", "smyFrnds.aspx", "myCustomer.aspx", "tskMsg.aspx?tskid=1" })
            {
                Browser visitor = new Browser(site.BaseUrl);
                visitor.Get("/user/" + page);
                // Send follows redirects, so Url is the final address; the page name goes into the
                // failure message to show which page let the visitor stay.
                Assert.True(visitor.Url.EndsWith("/loading/"), page + " → " + visitor.Url);
            }
            Browser b = site.Member(site.NewMember("logout1"));
            b.Get("/user/out.aspx");
            // IsNullOrEmpty accepts both a removed cookie, for which Cookie returns null, and one
            // blanked out by logout.
            Assert.True(string.IsNullOrEmpty(b.Cookie("UFlag")));
            Assert.True(string.IsNullOrEmpty(b.Cookie("usid")));
            b.Get("/user/Default.aspx");
            Assert.EndsWith("/loading/", b.Url);
        }

        [Fact]
        public void AccountShowsTheBalanceAndThePayToolsInUse()
        {
            memberMdl m = site.NewMember("acct1");
            // Two pay tools, one with p_working=1 and one with 0; only the first is expected on
            // the account page.
            site.Db.Scalar("insert into da_payParameter (p_payName,p_payId,p_payPwd,p_myid,p_working,p_img,p_email) values ('测试支付甲','1','k',1,1,'',''),('测试支付乙','2','k',2,0,'','')");
            Browser b = site.Member(m);   // the login keeps the balance (12.5) in a cookie
            b.Get("/user/account.aspx");
            Assert.Contains("用户名： acct1", b.Text);
            Assert.Contains("帐户金额： ￥12.50", b.Text);
            Assert.Contains("测试支付甲", b.Text);
            Assert.DoesNotContain("测试支付乙", b.Text);
        }

        [Fact]
        public void ProfileIsSavedWithItsPhotoAndTheDashboardShowsThePhoto()
        {
            memberMdl m = site.NewMember("prof1");
            Browser b = site.Member(m);
            b.Get("/user/uInfo.aspx");
            Assert.Contains("value=\"prof1@example.com\"", b.Html);
            // 170×120 is the only size the profile page accepts for a photo (see the rejection
            // message in the next test). The radio group "sex" posts the chosen button's name.
            b.Upload("btnOk", "fiupModify", "me.bmp", Site.Bmp(170, 120), "sex", "rbWoman", "tbRealName", "王小丽", "tbBornDate", "1985-03-04",
                "SelProvince", "430000", "SelCity", "430100", "SelArea", "430102", "tbTel", "0731-8888888", "tbCelPhone", "13800000000",
                "tbQQ", "12345", "tbMsn", "http://prof.example", "tbAddress", "五一路1号");
            Assert.Contains("恭喜，修改成功！", b.Html);
            // One concatenated row checks several columns at once: rbWoman is stored as sex 0,
            // SelCity lands in m_city, and the e-mail from registration is left unchanged.
            Assert.Equal("王小丽|0|0731-8888888|13800000000|12345|五一路1号|430100|prof1@example.com",
                Value("select m_realName||'|'||m_sex||'|'||m_telephone||'|'||m_celphone||'|'||m_QQ||'|'||m_nowAddress||'|'||m_city||'|'||m_email from da_member where m_id=@p0", m.id));
            Assert.Equal(new DateTime(1985, 3, 4), Convert.ToDateTime(site.Db.Scalar("select m_bornDate from da_member where m_id=@p0", m.id)));
            string photo = Value("select m_photo from da_member where m_id=@p0", m.id);
            Assert.StartsWith("/upfile/userPhoto/", photo);
            // m_photo is a site-relative web path; it is resolved against the fixture's copy of
            // the site root, where the server writes its uploads.
            Assert.True(File.Exists(Path.Combine(site.Root, photo.TrimStart('/'))));
            b.Get("/user/Default.aspx");
            Assert.Contains("src=\"" + photo + "\"", b.Html);
        }

        [Fact]
        public void ProfileRejectsAPhotoOfTheWrongSizeAndADateItCannotRead()
        {
            memberMdl m = site.NewMember("prof2");
            Browser b = site.Member(m);
            b.Get("/user/uInfo.aspx");
            // A 300-pixel-wide picture instead of the required 170×120.
            b.Upload("btnOk", "fiupModify", "wide.bmp", Site.Bmp(300, 120), "sex", "rbMan", "tbRealName", "李四", "tbBornDate", "1990-01-02", "tbQQ", "777");
            Assert.Contains("系统提示：图片尺寸为：170×120 像素，请修改！", b.Html);
            Assert.Equal("|777", Value("select m_photo||'|'||m_QQ from da_member where m_id=@p0", m.id));   // the rest is saved, the photo is not

            b.Get("/user/uInfo.aspx");
            // No file is sent, and the birth date "明天" cannot be parsed; unlike the photo error,
            // this error saves nothing, so QQ keeps 777 instead of becoming 888.
            b.Upload("btnOk", "fiupModify", "", new byte[0], "sex", "rbMan", "tbRealName", "李四", "tbBornDate", "明天", "tbQQ", "888");
            Assert.Contains("抱歉，出生年月格式有误。", b.Html);
            Assert.Equal("777", Value("select m_QQ from da_member where m_id=@p0", m.id));
        }

        [Fact]
        public void PasswordChangesOnlyWithTheCurrentPasswordAndTheNewOneLogsIn()
        {
            memberMdl m = site.NewMember("pwd1");   // password "admin"
            Browser b = site.Member(m);
            b.Get("/user/uPwd.aspx");
            b.Submit("btnOk", "tbOldPwd", "wrong", "tbNewPwd", "newpass1", "tbNewPwd2", "newpass1");
            Assert.Contains("抱歉，旧密码不正确，密码修改失败！", b.Html);
            // A rejected change leaves the old password working.
            Assert.True(LogsIn("pwd1", "admin"));

            b.Get("/user/uPwd.aspx");
            b.Submit("btnOk", "tbOldPwd", "admin", "tbNewPwd", "newpass1", "tbNewPwd2", "newpass1");
            Assert.Contains("恭喜，修改成功！", b.Html);
            // The column is compared with CommonClass().toMD5 of the new password, so it holds
            // that hash and not the plain text.
            Assert.Equal(new CommonClass().toMD5("newpass1"), Value("select m_pwd from da_member where m_id=@p0", m.id));
            Assert.True(LogsIn("pwd1", "newpass1"));
            // After the change the old password no longer logs in.
            Assert.False(LogsIn("pwd1", "admin"));
        }

        [Fact]
        public void SecurityPageCountsTheVerifiedItems()
        {
            memberMdl m = site.NewMember("safe1");
            // Both pass columns are set to '3', which this test treats as two verified items; with
            // them the page is expected to show safe2.gif and the rating 一般.
            site.Db.Scalar("update da_member set m_mailPass='3',m_phonePass='3',m_telephone='0731-1234',m_loginTimes=5 where m_id=@p0", m.id);
            Browser b = site.Member(m);
            b.Get("/user/safe.aspx");
            Assert.Contains("safe2.gif", b.Html);
            Assert.Contains("一般", b.Text);
            Assert.Contains("用户名： safe1", b.Text);
            Assert.Contains("电话： 0731-1234", b.Text);
            Assert.Contains("登录次数： 5", b.Text);
        }

        [Fact]
        public void MessageIsSentReadAndDeleted()
        {
            memberMdl from = site.NewMember("msgfrom1"), to = site.NewMember("msgto1");
            Browser a = site.Member(from), b = site.Member(to);
            a.Get("/user/uMsgWrite.aspx");
            // The send button is an image button, posted as its .x/.y coordinates like the login
            // button.
            a.Submit(null, "tbTitle", "周末聚会", "tbUser", "msgto1", "tbTxt", "周六下午三点见", "ibSendBtn.x", "3", "ibSendBtn.y", "3");
            Assert.Contains("恭喜，短信发送成功！", a.Html);
            a.Get("/user/uOutMsg.aspx");
            Assert.Contains("周末聚会", a.Text);
            Assert.Contains("发信箱 （1）", a.Text);
            // The message id is taken from the outbox link and reused on the receiver's side,
            // because one da_message row serves both boxes.
            string id = Regex.Match(a.Html, "uOutMsg_view.aspx\\?id=(\\d+)").Groups[1].Value;
            a.Get("/user/uOutMsg_view.aspx?id=" + id);
            Assert.Contains("周六下午三点见", a.Text);

            b.Get("/user/uMsg.aspx");
            // A new, unread message is counted 1/1 in the inbox and its row is rendered bold.
            Assert.Contains("收信箱 （1/1）", b.Text);
            Assert.Contains("<tr class=\"bold\">", b.Html);
            b.Get("/user/uMsg_view.aspx?id=" + id);
            Assert.Contains("周六下午三点见", b.Text);
            // The reply link carries the sender's member id, not the message id.
            Assert.Contains("uMsgWrite.aspx?id=" + from.id, b.Html);
            b.Get("/user/Default.aspx");
            // Opening the message on the inbox view page is expected to mark it read, so the
            // dashboard count drops to 0.
            Assert.Contains("您有 0 条未读站内信息", b.Text);

            b.Get("/user/uMsgWrite.aspx?id=" + from.id);     // the reply link names the sender
            Assert.Contains("回复站内信", b.Html);
            Assert.Contains("value=\"msgfrom1\"", b.Html);

            // Deleting works through the query string: action=delpro with the message id in delId.
            b.Get("/user/uMsg.aspx?action=delpro&delId=" + id);
            Assert.Contains("恭喜，删除成功！", b.Html);
            Assert.Contains("暂无信息", b.Text);
            Assert.Equal(0, Convert.ToInt32(site.Db.Scalar("select count(*) from da_message where m_inUserId=@p0", to.id)));
        }

        [Fact]
        public void MessageNeedsAnotherExistingMemberAndOnlyItsOwnersSeeIt()
        {
            memberMdl m = site.NewMember("msgrule1"), other = site.NewMember("msgrule2"), third = site.NewMember("msgrule3");
            Browser b = site.Member(m);
            b.Get("/user/uMsgWrite.aspx");
            b.Submit(null, "tbTitle", "t", "tbUser", "nobody-here", "tbTxt", "x", "ibSendBtn.x", "3", "ibSendBtn.y", "3");
            Assert.Contains("抱歉，未找到收信人信息！", b.Html);
            b.Get("/user/uMsgWrite.aspx");
            b.Submit(null, "tbTitle", "t", "tbUser", "msgrule1", "tbTxt", "x", "ibSendBtn.x", "3", "ibSendBtn.y", "3");
            Assert.Contains("抱歉，不能给自己发送短信哦！", b.Html);
            // Neither refused send stored a message from this member.
            Assert.Equal(0, Convert.ToInt32(site.Db.Scalar("select count(*) from da_message where m_outUserId=@p0", m.id)));

            // A message between two other members, which the logged-in member must not be able to
            // open or delete.
            new EvvoTo.messageDal().insert(new messageMdl { inUserId = other.id, outUserId = third.id, title = "私信", info = "别人的信" });
            string id = Value("select max(m_id) from da_message where m_inUserId=@p0", other.id);
            b.Get("/user/uMsg_view.aspx?id=" + id);
            Assert.Contains("操作有误！", b.Html);
            Assert.DoesNotContain("别人的信", b.Html);
            b.Get("/user/uOutMsg_view.aspx?id=" + id);
            Assert.Contains("操作有误！", b.Html);
            Assert.DoesNotContain("别人的信", b.Html);
            b.Get("/user/uMsg.aspx?action=delpro&delId=" + id);                   // nor delete it from either box
            Assert.Contains("抱歉，删除失败！", b.Html);
            b.Get("/user/uOutMsg.aspx?action=delpro&delId=" + id);
            Assert.Contains("抱歉，删除失败！", b.Html);
            // The refused deletes left the row in place with its receiver unchanged.
            Assert.Equal(other.id.ToString(), Value("select m_inUserId from da_message where m_id=@p0", id));
        }

        [Fact]
        public void InboxShowsTenMessagesAPageAndDeletesSeveralAtOnce()
        {
            memberMdl m = site.NewMember("inbox1"), other = site.NewMember("inbox2");
            // Twelve messages titled 第00封 to 第11封; the two-digit padding keeps a title such as 第1封
            // from matching inside 第11封.
            for (int i = 0; i < 12; i++)
                new EvvoTo.messageDal().insert(new messageMdl { inUserId = m.id, outUserId = other.id, title = "第" + i.ToString("00") + "封", info = "x" });
            Browser b = site.Member(m);
            b.Get("/user/uMsg.aspx");
            // The first page is expected to show the newest ten, 第11封 down to 第02封; the last two
            // move to page 2.
            Assert.Contains("第11封", b.Text);
            Assert.Contains("第02封", b.Text);
            Assert.DoesNotContain("第01封", b.Text);
            // The pager is a postback link, so page 2 is asked for with __EVENTTARGET AspNetPager1
            // and argument "2", together with the current page's hidden fields.
            b.PostBack("AspNetPager1", "2");
            Assert.Contains("第01封", b.Text);
            Assert.Contains("第00封", b.Text);
            Assert.DoesNotContain("第02封", b.Text);

            MatchCollection ids = Regex.Matches(b.Html, "uMsg_view.aspx\\?id=(\\d+)");
            // Several ids can go in one delId, separated by commas; here they are the first two
            // message links on page 2.
            b.Get("/user/uMsg.aspx?action=delpro&delId=" + ids[0].Groups[1].Value + "," + ids[1].Groups[1].Value);
            Assert.Contains("恭喜，删除成功！", b.Html);
            // 12 − 2 = 10 messages remain, none of them read, so the box shows 10/10.
            Assert.Contains("收信箱 （10/10）", b.Text);
        }

        [Fact]
        public void FavouriteProductsShopsAndFriendsAreListedAndRemoved()
        {
            memberMdl m = site.NewMember("fav1"), shop = site.NewMember("fav2"), friend = site.NewMember("fav3");
            // For example, with p1=5 the second product becomes 5007, and with shop id 3 the
            // friend becomes 3007. Removing 5 or 3 from a comma list must then leave 5007 or 3007
            // whole.
            int p1 = ProductOf(shop, "收藏的皮鞋", "1", ""), p2 = p1 * 1000 + 7, f = shop.id * 1000 + 7;   // ids that begin with the other's digits
            site.Db.Scalar("update da_pro set p_id=@p0 where p_id=@p1", p2, ProductOf(shop, "收藏的帽子", "1", ""));
            site.Db.Scalar("update da_member set m_id=@p0 where m_id=@p1", f, friend.id);
            // The lists are stored with a leading comma before every id, e.g. ",5,5007" and
            // ",3,3007".
            site.Db.Scalar("update da_member set m_proShouCang=@p0,m_shopShouCang=@p1,m_friends=@p2 where m_id=@p3",
                "," + p1 + "," + p2, "," + shop.id, "," + shop.id + "," + f, m.id);
            site.Db.Scalar("update da_member set m_shopTitle='收藏的小店',m_cmyShortName='小店简称' where m_id=@p0", shop.id);
            Browser b = site.Member(m);

            b.Get("/user/myScPro.aspx");
            Assert.Contains("收藏的皮鞋", b.Text);
            Assert.Contains("收藏的帽子", b.Text);
            b.Get("/user/myScPro.aspx?action=delete&id=" + p1);
            Assert.DoesNotContain("收藏的皮鞋", b.Text);
            Assert.Contains("收藏的帽子", b.Text);
            // Removing p1 leaves only ",p2", so 5007 survived the removal of 5.
            Assert.Equal("," + p2, Value("select m_proShouCang from da_member where m_id=@p0", m.id));

            b.Get("/user/myScShop.aspx");
            Assert.Contains("收藏的小店", b.Text);
            b.Get("/user/myScShop.aspx?action=delete&id=" + shop.id);
            Assert.Contains("您还没有收藏店铺", b.Text);
            Assert.Equal("", Value("select m_shopShouCang from da_member where m_id=@p0", m.id));

            b.Get("/user/smyFrnds.aspx");
            Assert.Contains("小店简称", b.Text);
            // The friend's link uses the renumbered member id f.
            Assert.Contains("/" + f + "/", b.Html);
            // Deleting friend shop.id must leave ",f", even though f begins with shop.id's digits.
            b.Get("/user/smyFrnds.aspx?action=delete&id=" + shop.id);
            Assert.Equal("," + f, Value("select m_friends from da_member where m_id=@p0", m.id));
            b.Get("/user/smyFrnds.aspx");
            Assert.DoesNotContain("小店简称", b.Text);
        }

        [Fact]
        public void CustomerAccountIsOpenedPaidForMailedAndListed()
        {
            memberMdl m = site.NewMember("cust1");
            site.Db.Scalar("update da_member set m_money=20 where m_id=@p0", m.id);
            // Points the site's outgoing mail at the mail server the fixture runs on MailHost, so
            // the welcome mail can be checked.
            site.Db.Scalar("update da_PostOffice set p_user='noreply@example.com',p_pwd='x',p_url=@p0", site.MailHost);
            // The account fee is read from the city-1 configuration rather than fixed, so the test
            // follows whatever the install put there.
            double fee = Convert.ToDouble(site.Db.Scalar("select c_proDay from da_Config where c_cityId=1"));
            Browser b = site.Member(m);
            b.Get("/user/myCustomer.aspx?action=add");
            Assert.Contains("帐户余额： 20 元", b.Text);
            b.Submit("ImageButton1", "tbUser", "cust1new", "pass", "cust123", "pass1", "cust123", "tbCmyName", "客户公司", "tbLxr", "客户",
                "tbTel", "0731-5555", "mail", "cust1new@example.com");
            Assert.Contains("恭喜，开设成功！", b.Html);
            // The new member is tied to its opener through m_usid and flagged with m_shangjia 1.
            Assert.Equal(m.id + "|1|客户公司", Value("select m_usid||'|'||m_shangjia||'|'||m_cmyName from da_member where m_userName='cust1new'"));
            // The fee is taken from the opener's balance and logged once in da_moneyDetail as
            // 开设新会员.
            Assert.Equal(20 - fee, Convert.ToDouble(site.Db.Scalar("select m_money from da_member where m_id=@p0", m.id)));
            Assert.Equal("开设新会员", Value("select m_info from da_moneyDetail where m_userId=@p0", m.id));
            Assert.Equal(fee, Convert.ToDouble(site.Db.Scalar("select m_money from da_moneyDetail where m_userId=@p0", m.id)));
            // The mail server writes each received mail with an X-Envelope-To header naming the
            // recipient.
            Assert.Contains(site.Mails(), x => x.Contains("X-Envelope-To: <cust1new@example.com>"));
            Assert.True(LogsIn("cust1new", "cust123"));
            b.Get("/user/myCustomer.aspx");
            Assert.Contains("cust1new", b.Text);
            Assert.Contains("客户公司", b.Text);
        }

        [Fact]
        public void CustomerAccountNeedsMatchingPasswordsAndEnoughMoney()
        {
            memberMdl m = site.NewMember("cust2");
            site.Db.Scalar("update da_member set m_money=20 where m_id=@p0", m.id);
            Browser b = site.Member(m);
            b.Get("/user/myCustomer.aspx?action=add");
            b.Submit("ImageButton1", "tbUser", "cust2new", "pass", "cust123", "pass1", "cust124", "mail", "cust2new@example.com");
            Assert.Contains("错误提示：两次密码输入不一致，请修改。", b.Html);
            // The password mismatch stops everything: no member is created and the balance stays
            // 20.
            Assert.Equal(0, Convert.ToInt32(site.Db.Scalar("select count(*) from da_member where m_userName='cust2new'")));
            Assert.Equal(20.0, Convert.ToDouble(site.Db.Scalar("select m_money from da_member where m_id=@p0", m.id)));

            site.Db.Scalar("update da_member set m_money=1 where m_id=@p0", m.id);
            b.Get("/user/myCustomer.aspx?action=add");
            // With a balance of 1 the page renders the submit button disabled with the text 余额不足
            // instead of taking the form.
            Assert.Matches("<input type=\"submit\" name=\"ImageButton1\" value=\"余额不足\"[^>]*disabled", b.Html);
        }

        [Fact]
        public void ProductCommentsAreRepliedToAndDeletedByTheProductsOwner()
        {
            memberMdl m = site.NewMember("tsk1"), buyer = site.NewMember("tsk2");
            // The member's own product is online ("1") so it can take comments; the buyer's
            // product is not online.
            int pid = ProductOf(m, "留言的连衣裙", "1", ""), others = ProductOf(buyer, "别人的产品", "0", "");
            Browser shopper = site.Member(buyer);   // visitors comment on approved products only
            shopper.Get("/pro/cdetail.aspx?id=" + pid);
            // Posts the product page's comment form directly with action=msgSave.
            shopper.Post("/pro/cdetail.aspx?id=" + pid + "&action=msgSave", "proId", pid.ToString(), "msgTitle", "好评", "msgTxt", "质量很好推荐购买", "msgScore", "5");
            Assert.Contains("评论提交成功，感谢您的参与！", shopper.Html);
            string tid = Value("select max(t_id) from da_tskMsg where t_tskId=@p0", pid);
            Browser b = site.Member(m);
            b.Get("/user/tskMsg.aspx?tskid=" + pid);
            Assert.Contains("【留言的连衣裙】", b.Text);
            Assert.Contains("tsk2", b.Text);
            Assert.Contains("质量很好推荐购买", b.Text);

            // This comment is written by the logged-in member but belongs to the buyer's product,
            // so being its author is not enough to reply to it or delete it.
            new EvvoTo.tskMsgDal().insert(new tskMsgMdl { userId = m.id, tskId = others, info = "别人产品的评论", addTime = DateTime.Now, strTitle = "", intScore = 3 });
            string foreign = Value("select max(t_id) from da_tskMsg where t_tskId=@p0", others);
            b.Post("/user/tskMsg.aspx?action=reply&tskid=" + pid, "slRply", "不是我的", "hdnId", foreign);   // a comment on another's product, through one's own
            Assert.Contains("抱歉，回复失败！", b.Html);
            b.Get("/user/tskMsg.aspx?action=delete&id=" + foreign + "&tskid=" + pid);
            Assert.Contains("抱歉，删除失败！", b.Html);
            // The comment kept its product and got no reply; coalesce turns a null reply into ""
            // so the concatenation still yields text.
            Assert.Equal(others + "|", Value("select t_tskId||'|'||coalesce(t_reply,'') from da_tskMsg where t_id=@p0", foreign));

            b.Post("/user/tskMsg.aspx?action=reply&tskid=" + pid, "slRply", "谢谢惠顾", "hdnId", tid);
            Assert.Contains("回复成功！", b.Html);
            // After replying, the page shows the reply inside the reply textarea.
            Assert.Contains(">谢谢惠顾</textarea>", b.Html);
            Assert.Equal("谢谢惠顾", Value("select t_reply from da_tskMsg where t_id=@p0", tid));

            b.Get("/user/tskMsg.aspx?action=delete&id=" + tid + "&tskid=" + pid);
            Assert.Contains("删除成功！", b.Html);
            // Deleting the buyer's only comment leaves no comments on the product.
            Assert.Equal(0, Convert.ToInt32(site.Db.Scalar("select count(*) from da_tskMsg where t_tskId=@p0", pid)));

            // Opening another member's product comment page is refused, and that product's title
            // is not shown.
            b.Get("/user/tskMsg.aspx?tskid=" + others);
            Assert.Contains("操作有误!", b.Html);
            Assert.DoesNotContain("别人的产品", b.Html);
        }

        [Fact]
        public void LinkCheckTellsWhetherAProductAlreadyHasTheLink()
        {
            ProductOf(site.NewMember("link1"), "有链接的产品", "0", "http://shop.example/item.htm?id=98765");
            // A browser without login cookies: the link check answers visitors too.
            Browser b = new Browser(site.BaseUrl);
            // The handler answers with the string 222222 when a product already has the link and
            // with 0 when none has it; Trim drops whitespace around the answer.
            Assert.Equal("222222", b.Get("/user/checkIfExist.ashx?STxt=" + Uri.EscapeDataString("http://shop.example/item.htm?id=98765")).Trim());
            Assert.Equal("0", b.Get("/user/checkIfExist.ashx?STxt=" + Uri.EscapeDataString("http://other.example/nothing.htm?id=1")).Trim());
        }
    }
}
