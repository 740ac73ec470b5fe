/*
 * Runs the data-access classes against the database fixture, one rule per test: a member round
 * trip, reuse of deleted message and product rows, the newest news of a class and city, today's
 * registration count, and name search. Tests in the db collection share one Database, so each uses
 * its own names and compares counts with a count taken before its change rather than with fixed
 * totals.
 */
using System;
using System.Data;
using System.Linq;
using BririRia;
using EvvoTo;
using Xunit;

namespace ZaldaRio.Tests
{
    /// <summary>EvvoTo's own rules, through the SQL Server stand-in and setup/mssql.sql.</summary>
    [Collection("db")]
    public class DataAccessTests
    {
        readonly Database db;
        public DataAccessTests(Database db) { this.db = db; }

        /// <summary>
        /// Fills every field these tests and FrontInfoTests rely on, with the name also forming the
        /// e-mail address; mmoney 12.5 is the value the login test later expects in the userMny
        /// cookie.
        /// </summary>
        public static memberMdl NewMember(string name)
        {
            memberMdl m = new memberMdl();
            m.userName = name; m.pwd = "21232F297A57A5A743894A0E4A801FC3"; m.realName = "张三"; m.email = name + "@example.com";
            m.nowAddress = ""; m.mailCode = ""; m.cmyName = ""; m.telephone = ""; m.celphone = ""; m.QQ = ""; m.msn = ""; m.cmyShortName = "";
            m.photo = ""; m.iddPic = ""; m.alipay = ""; m.talent = ""; m.loadIP = "127.0.0.1"; m.regIP = "127.0.0.1"; m.produce = "";
            m.Province = "430000"; m.city = "430100"; m.area = "430102"; m.strXzlou = "";
            m.iddPass = '0'; m.mailPass = '0'; m.phonePass = '0'; m.alipayPass = '0'; m.mtype = '0';
            m.mmoney = 12.5f; m.jifeng = 3; m.loginTimes = 1; m.regTime = DateTime.Now; m.lastLoginTime = DateTime.Now;
            return m;
        }

        [Fact]
        public void MemberComesBackWithTheValuesItWasRegisteredWith()
        {
            memberDal dal = new memberDal();
            memberMdl m = NewMember("reader1");
            m.ifLock = true;
            Assert.Equal(1, dal.insert(m));
            // Looks the member up by the name in upper case, so lookup by name must ignore case.
            memberMdl back = dal.getInfo("READER1");
            Assert.True(back.id > 0);
            Assert.Equal("reader1", back.userName);
            Assert.Equal(m.pwd, back.pwd);
            Assert.Equal(12.5f, back.mmoney);
            Assert.True(back.ifLock);
            Assert.Equal("张三", dal.getInfo(back.id).realName);
        }

        [Fact]
        public void DeletedMessageLeavesASlotThatTheNextMessageReuses()
        {
            messageDal dal = new messageDal();
            messageMdl msg = new messageMdl { inUserId = 901, outUserId = 902, title = "你好", info = "first" };
            Assert.Equal(0, dal.insert(msg, 0));            // no free slot yet: the caller must fall back to insert(msg)
            Assert.Equal(1, dal.insert(msg));
            int id = Convert.ToInt32(dal.getList(901, "inUser").Rows[0]["m_id"]);
            // delete takes a comma-separated id list; the trailing x piece is not a number, and
            // the call must still report one row.
            Assert.Equal(1, dal.delete(id.ToString() + ",x"));
            Assert.Equal(0, dal.count(901, "inBoxAll"));
            // Counted before the reuse so the next insert can be shown to add no row.
            int rows = Convert.ToInt32(db.Scalar("select count(*) from da_message"));
            msg.inUserId = 903; msg.info = "second";
            Assert.Equal(1, dal.insert(msg, 0));
            Assert.Equal(rows, Convert.ToInt32(db.Scalar("select count(*) from da_message")));
            Assert.Equal("second", dal.getInfo(id).info);
            // The reused row counts as unread for its new recipient.
            Assert.Equal(1, dal.count(903, "notRead"));
        }

        [Fact]
        public void SoftDeletedProductIsCountedAndReusedByInsert2()
        {
            proDal dal = new proDal();
            proMdl p = new proMdl { strTitle = "连衣裙", strShortTitle = "裙", usid = 77, info = "", strImg = "", strBigImg = "", strLink = "http://shop.example/item?id=5", chrType = '0', chrOnline = '0', chrSuggest = '0', strTuanName = "", dtAddtime = DateTime.Now, dtEndtime = DateTime.Now.AddDays(3), blShow = true };
            // Taken before the insert; the numbers below only fit if count() counts rows marked
            // deleted, so it rises by one on delete and falls back when insert2 fills that row.
            int before = dal.count();
            Assert.Equal(1, dal.insert(p));
            // count2 matches a piece of the link, here its query part.
            Assert.Equal(1, dal.count2("item?id=5"));
            Assert.Equal(0, dal.count2(""));                 // an empty link matches nothing
            int id = Convert.ToInt32(db.Scalar("select max(p_id) from da_pro"));
            Assert.Equal(1, dal.delete(id.ToString()));
            Assert.Equal(before + 1, dal.count());
            p.strTitle = "风衣";
            Assert.Equal(1, dal.insert2(p));
            Assert.Equal(before, dal.count());
            Assert.Equal("风衣", dal.getInfo(id).strTitle);
        }

        [Fact]
        public void NewsListTakesTheNewestTopRowsOfItsClassAndCity()
        {
            NewsInfoDal dal = new NewsInfoDal();
            for (int i = 1; i <= 4; i++)
            {
                newsMdl n = new newsMdl { classid = 5, title = "新闻" + i, adder = "a", source = "", NewsInfo = "正文", pic = "", adDate = new DateTime(2026, 1, i), ifonline = 1 };
                dal.insert(n, 1);
            }
            dal.insert(new newsMdl { classid = 5, title = "下线", adder = "a", source = "", NewsInfo = "", pic = "", adDate = new DateTime(2026, 2, 1), ifonline = 0 }, 1);
            dal.insert(new newsMdl { classid = 5, title = "别城", adder = "a", source = "", NewsInfo = "", pic = "", adDate = new DateTime(2026, 2, 1), ifonline = 1 }, 2);
            // The two rows dated in February are newer than the four online January rows but must
            // not appear: one is offline and one was inserted with 2 as the second argument, so
            // the top two are the January 4 and January 3 rows.
            DataTable top = dal.getList(5, 1, 2);
            Assert.Equal(2, top.Rows.Count);
            Assert.Equal("新闻4", top.Rows[0]["n_title"]);
            Assert.Equal("新闻3", top.Rows[1]["n_title"]);
            Assert.IsType<DateTime>(top.Rows[0]["n_date"]);
        }

        [Fact]
        public void TodaysRegistrationsCountOnlyMembersRegisteredToday()
        {
            memberDal dal = new memberDal();
            // CountData answers with text, hence the parsing; the member registered yesterday must
            // leave the count unchanged while the one registered now adds one.
            int before = int.Parse(dal.CountData("dayAddMber"));
            memberMdl old = NewMember("yesterday1");
            old.regTime = DateTime.Now.AddDays(-1);
            dal.insert(old);
            dal.insert(NewMember("today1"));
            Assert.Equal(before + 1, int.Parse(dal.CountData("dayAddMber")));
        }

        [Fact]
        public void MemberSearchMatchesAKeywordAnywhereInTheName()
        {
            memberDal dal = new memberDal();
            dal.insert(NewMember("keyword_abc"));
            // Upper case and a piece from the middle of the name: the search must ignore case and
            // match anywhere in it.
            DataTable found = dal.getList("WORD_A");
            Assert.Contains(found.Rows.Cast<DataRow>(), r => (string)r["m_userName"] == "keyword_abc");
        }
    }
}
