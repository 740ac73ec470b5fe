/*
 * Drives the running site over HTTP and also reads its database directly. Both tests call Install
 * first. Install runs the wizard only once per shared Site fixture, so the second pass through the
 * wizard below meets a site that is already installed.
 */
using System;
using BririRia;
using EvvoTo;
using Xunit;

namespace ZaldaRio.Tests
{
    /// <summary>The program started as start.sh starts it: the install wizard and the home page.</summary>
    [Collection("site")]
    public class StartTests
    {
        readonly Site site;
        public StartTests(Site site) { this.site = site; }

        [Fact]
        public void InstallWizardCreatesTheTablesTheSiteConfigAndTheAdministrator()
        {
            site.Install();
            // Exactly one administrator row must exist, with the MD5 of the password stored in
            // both the login and the pay password columns; that is why @p1 is used twice.
            Assert.Equal(1, Convert.ToInt32(site.Db.Scalar("select count(*) from da_WebMaster where w_user=@p0 and w_pwd=@p1 and w_payPwd=@p1",
                Site.AdminUser, new CommonClass().toMD5(Site.AdminPwd))));
            Assert.Equal(Site.SiteName, site.Db.Scalar("select c_WebName from da_Config where c_cityId=1"));
            Assert.Contains(Site.SiteName, new Browser(site.BaseUrl).Get("/default.aspx"));
            Browser again = new Browser(site.BaseUrl);
            again.Get("/setup/siteInfoSet.aspx");
            again.Submit("Button1", "tbWebName", "x", "tbWebTitle", "x", "tbAdmUser", "other", "tbAdmPwd", "other");
            // Once installed, siteInfoSet.aspx rejects a second set of site details and answers
            // with this fixed text instead.
            Assert.Contains("已经配制过了", again.Html);
            // On the first run Install waits for setConfig.aspx to answer "1"; after installation
            // the same post returns "3".
            Assert.Equal("3", again.Post("/setup/setConfig.aspx", "sServer", "127.0.0.1," + site.Db.Port, "sDatabase", "zaldario", "sUser", "sa", "sPwd", "sa").Trim());
        }

        [Fact]
        public void HomePageShowsTheNewsTheDatabaseHolds()
        {
            site.Install();
            new NewsInfoDal().insert(new newsMdl { classid = 1, title = "春季新品上市", adder = "admin", source = "", NewsInfo = "正文", pic = "", adDate = DateTime.Now, ifonline = 1 }, 1);
            Browser b = new Browser(site.BaseUrl);
            b.Get("/default.aspx");
            // Browser follows redirects, so Url is where default.aspx finally lands, and that page
            // must show the title inserted above.
            Assert.EndsWith("/index.html", b.Url);
            Assert.Contains("春季新品上市", b.Html);
        }
    }
}
