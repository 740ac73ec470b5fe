using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace ZaldaRio.Tests
{
    /// <summary>
    /// The whole program, started by start.sh on free ports: the SQL Server stand-in with an empty database, the SMTP
    /// stand-in (port 25, as gum's Mail sends), fastcgi-mono-server4 on a copy of the site root (the site writes into
    /// it), and nginx in front. Install() runs the install wizard once, as a new user would.
    /// </summary>
    public class Site : IDisposable
    {
        public const string AdminUser = "siteadmin", AdminPwd = "admin123", SiteName = "长沙购物网";
        public readonly Database Db;
        public readonly string Root, MailFolder, BaseUrl;
        /// <summary>The loopback address the SMTP stand-in listens on (port 25): the mail server to set on siteManage/PostMail.aspx.</summary>
        public readonly string MailHost = "127." + new Random().Next(1, 255) + "." + new Random().Next(1, 255) + ".1";
        readonly string folder;
        readonly Process start;
        bool installed;

        public Site()
        {
            folder = Path.Combine(Path.GetTempPath(), "zaldario-site-" + Guid.NewGuid().ToString("N"));
            Root = Path.Combine(folder, "site");
            MailFolder = Path.Combine(folder, "mail");
            Copy(Path.Combine(Database.Root, "ZaldaRio/src"), Root);
            int sql = Database.FreePort(), fcgi = Database.FreePort(), web = Database.FreePort();
            start = Database.Start("bash", Database.Quote(Path.Combine(Database.Root, "start.sh")), Database.Root, "SITE", Root, "DATA", folder,
                "PORT", web.ToString(), "SQLPORT", sql.ToString(), "SMTPPORT", "25", "FCGIPORT", fcgi.ToString(), "SMTPHOST", MailHost);
            Database.WaitForPort(25, MailHost);
            Database.WaitForPort(fcgi);
            Database.WaitForPort(web);
            Db = new Database(sql);
            BaseUrl = "http://127.0.0.1:" + web;
        }

        /// <summary>The install wizard: setup/index.html → setConfig.aspx → creatBase.aspx?action=sql → siteInfoSet.aspx.</summary>
        public void Install()
        {
            lock (this)
            {
                if (installed) return;
                Browser b = new Browser(BaseUrl);
                Assert.Contains("setConfig.aspx", b.Get("/setup/index.html"));
                // Saving web.config restarts the application, sometimes before setConfig's answer is sent: ask again.
                for (int i = 0; i < 10 && b.Post("/setup/setConfig.aspx", "sServer", "127.0.0.1," + Db.Port, "sDatabase", "zaldario", "sUser", "sa", "sPwd", "sa").Trim() != "1"; i++) Thread.Sleep(500);
                Assert.Equal("1", b.Html.Trim());
                for (int i = 0; i < 100 && !b.Get("/setup/creatBase.aspx?action=sql").Contains("恭喜"); i++) Thread.Sleep(300);
                Assert.Contains("恭喜", b.Html);
                b.Get("/setup/siteInfoSet.aspx");
                b.Submit("Button1", "tbWebName", SiteName, "tbWebTitle", SiteName, "tbAdmUser", AdminUser, "tbAdmPwd", AdminPwd);
                Assert.Contains("finished.aspx", b.Url);
                installed = true;
            }
        }

        /// <summary>
        /// A browser holding the cookies that the administrator login (webMasterBll.login) sets for that account (some
        /// pages open more to the accounts named lewgum or master, the system administrators). The login page itself
        /// asks for the captcha image's text as well; its other paths have tests of their own.
        /// </summary>
        public Browser Admin(string name = AdminUser)
        {
            Install();
            Browser b = new Browser(BaseUrl);
            b.SetCookie("MFlag", "true");
            b.SetCookie("MManager", name);
            b.SetCookie("MCity", "1");
            return b;
        }

        /// <summary>A browser holding the cookies that the member login (memberBll.login) sets for this member.</summary>
        public Browser Member(BririRia.memberMdl m)
        {
            Install();
            Browser b = new Browser(BaseUrl);
            b.SetCookie("UFlag", "true");
            b.SetCookie("usid", m.id.ToString());
            b.SetCookie("loginName", Uri.EscapeDataString(m.userName));
            b.SetCookie("userMny", m.mmoney.ToString());
            b.SetCookie("uCntMny", m.cannotUseMny.ToString());
            return b;
        }

        /// <summary>Registers a member through EvvoTo, as register/default.aspx stores one, and returns it with its id.</summary>
        public BririRia.memberMdl NewMember(string name)
        {
            Install();
            BririRia.memberMdl m = DataAccessTests.NewMember(name);
            new EvvoTo.memberDal().insert(m);
            m.id = new EvvoTo.memberDal().getInfo(name).id;
            return m;
        }

        /// <summary>A 24-bit BMP of the given size: the upload pages measure pictures with System.Drawing.</summary>
        public static byte[] Bmp(int width, int height)
        {
            int row = (width * 3 + 3) / 4 * 4, size = 54 + row * height;
            byte[] b = new byte[size];
            b[0] = (byte)'B'; b[1] = (byte)'M';
            BitConverter.GetBytes(size).CopyTo(b, 2);
            BitConverter.GetBytes(54).CopyTo(b, 10);
            BitConverter.GetBytes(40).CopyTo(b, 14);
            BitConverter.GetBytes(width).CopyTo(b, 18);
            BitConverter.GetBytes(height).CopyTo(b, 22);
            BitConverter.GetBytes((short)1).CopyTo(b, 26);
            BitConverter.GetBytes((short)24).CopyTo(b, 28);
            BitConverter.GetBytes(row * height).CopyTo(b, 34);
            return b;
        }

        /// <summary>The mails the SMTP stand-in received, oldest first.</summary>
        public string[] Mails()
        {
            string[] files = Directory.GetFiles(MailFolder);
            Array.Sort(files);
            return Array.ConvertAll(files, File.ReadAllText);
        }

        static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
        }

        public void Dispose()
        {
            try { Process.Start("kill", "-TERM " + start.Id).WaitForExit(); start.WaitForExit(10000); } catch (Exception) { }
            Db.Dispose();
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<Site> { }

    /// <summary>
    /// A visitor: keeps cookies, follows redirects, posts Web Forms back with the page's hidden fields
    /// (__VIEWSTATE, __EVENTVALIDATION …) and the clicked button's name.
    /// </summary>
    public class Browser
    {
        readonly string baseUrl;
        public readonly CookieContainer Cookies = new CookieContainer();
        public string Html = "", Url = "";
        /// <summary>When set, sent as the Referer header (pages that send the visitor back to where the form was).</summary>
        public string Referer;

        public Browser(string baseUrl) { this.baseUrl = baseUrl; }

        public string Get(string path) { return Send("GET", Absolute(path), null, null); }

        /// <summary>Posts name/value pairs as a plain form.</summary>
        public string Post(string path, params string[] nameValues)
        {
            return Send("POST", Absolute(path), Encode(Pairs(nameValues)), "application/x-www-form-urlencoded");
        }

        /// <summary>Posts the current page back: its hidden fields, the given fields and the clicked button.</summary>
        public string Submit(string button, params string[] nameValues)
        {
            Dictionary<string, string> form = Hidden();
            foreach (KeyValuePair<string, string> kv in Pairs(nameValues)) form[kv.Key] = kv.Value;
            if (button != null) form[button] = "submit";
            return Send("POST", Url, Encode(form), "application/x-www-form-urlencoded");
        }

        /// <summary>A __doPostBack(target, argument) from the current page (link buttons, the pager).</summary>
        public string PostBack(string target, string argument, params string[] nameValues)
        {
            List<string> all = new List<string>(nameValues) { "__EVENTTARGET", target, "__EVENTARGUMENT", argument };
            return Submit(null, all.ToArray());
        }

        /// <summary>Posts the current page back as multipart/form-data with one file.</summary>
        public string Upload(string button, string fileField, string fileName, byte[] content, params string[] nameValues)
        {
            return Upload(button, new[] { Tuple.Create(fileField, fileName, content) }, nameValues);
        }

        /// <summary>Posts the current page back as multipart/form-data with several file fields (field, file name, content).</summary>
        public string Upload(string button, Tuple<string, string, byte[]>[] files, params string[] nameValues)
        {
            Dictionary<string, string> form = Hidden();
            foreach (KeyValuePair<string, string> kv in Pairs(nameValues)) form[kv.Key] = kv.Value;
            form[button] = "submit";
            string boundary = "----zaldario" + Guid.NewGuid().ToString("N");
            MemoryStream body = new MemoryStream();
            Action<string> write = s => { byte[] b = Encoding.UTF8.GetBytes(s); body.Write(b, 0, b.Length); };
            foreach (KeyValuePair<string, string> kv in form)
                write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + kv.Key + "\"\r\n\r\n" + kv.Value + "\r\n");
            foreach (Tuple<string, string, byte[]> file in files)
            {
                write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + file.Item1 + "\"; filename=\"" + file.Item2 + "\"\r\nContent-Type: application/octet-stream\r\n\r\n");
                body.Write(file.Item3, 0, file.Item3.Length);
                write("\r\n");
            }
            write("--" + boundary + "--\r\n");
            return Send("POST", Url, body.ToArray(), "multipart/form-data; boundary=" + boundary);
        }

        /// <summary>
        /// Asks for a captcha picture (/images.aspx) in this browser's session and reads its code off it as a visitor
        /// does: character by character, the one whose drawing (same font and place as the picture's) matches best.
        /// </summary>
        public string Captcha()
        {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(baseUrl + "/images.aspx");
            req.CookieContainer = Cookies;
            using (WebResponse res = req.GetResponse())
            using (Bitmap shown = new Bitmap(res.GetResponseStream()))
            {
                string code = "";
                for (int i = 0; i < 4; i++)
                    code += "23456789ABCDEFGHJKLMNPQRSTUVWXYZ".OrderBy(c => Mismatch(shown, code + c)).First();
                return code;
            }
        }

        /// <summary>Pixels that differ between the picture and the text drawn alone, up to the text's last inked column.</summary>
        static int Mismatch(Bitmap shown, string text)
        {
            using (Bitmap drawn = new Bitmap(shown.Width, shown.Height))
            using (Graphics g = Graphics.FromImage(drawn))
            using (Font font = new Font(FontFamily.GenericSansSerif, 13, FontStyle.Bold))
            {
                g.Clear(Color.White);
                g.DrawString(text, font, Brushes.DarkBlue, 3, 2);
                int white = Color.White.ToArgb(), last = 0, diff = 0;
                for (int x = 0; x < drawn.Width; x++)
                    for (int y = 0; y < drawn.Height; y++)
                        if (drawn.GetPixel(x, y).ToArgb() != white) last = x;
                for (int x = 0; x <= last; x++)
                    for (int y = 0; y < drawn.Height; y++)
                        if (drawn.GetPixel(x, y).ToArgb() != shown.GetPixel(x, y).ToArgb()) diff++;
                return diff;
            }
        }

        /// <summary>The page's text without tags, scripts' text kept (alerts carry the pages' messages).</summary>
        public string Text { get { return WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(Html, "<[^>]+>", " "), "\\s+", " ")); } }

        public string Cookie(string name)
        {
            Cookie c = Cookies.GetCookies(new Uri(baseUrl))[name];
            return c == null ? null : Uri.UnescapeDataString(c.Value);
        }

        public void SetCookie(string name, string value) { Cookies.Add(new Uri(baseUrl), new Cookie(name, value, "/")); }

        public Dictionary<string, string> Hidden()
        {
            Dictionary<string, string> form = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(Html, "<input[^>]*type=\"hidden\"[^>]*>", RegexOptions.IgnoreCase))
            {
                Match name = Regex.Match(m.Value, "name=\"([^\"]*)\""), value = Regex.Match(m.Value, "value=\"([^\"]*)\"");
                if (name.Success) form[WebUtility.HtmlDecode(name.Groups[1].Value)] = value.Success ? WebUtility.HtmlDecode(value.Groups[1].Value) : "";
            }
            return form;
        }

        string Absolute(string path) { return path.StartsWith("http") ? path : baseUrl + path; }

        static List<KeyValuePair<string, string>> Pairs(string[] nv)
        {
            List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
            for (int i = 0; i + 1 < nv.Length; i += 2) list.Add(new KeyValuePair<string, string>(nv[i], nv[i + 1]));
            return list;
        }

        static byte[] Encode(IEnumerable<KeyValuePair<string, string>> form)
        {
            List<string> parts = new List<string>();
            foreach (KeyValuePair<string, string> kv in form) parts.Add(Uri.EscapeDataString(kv.Key) + "=" + Uri.EscapeDataString(kv.Value ?? ""));
            return Encoding.ASCII.GetBytes(string.Join("&", parts));
        }

        string Send(string method, string url, byte[] body, string contentType)
        {
            for (int hop = 0; hop < 10; hop++)
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.Method = method;
                req.AllowAutoRedirect = false;
                req.CookieContainer = Cookies;
                req.Timeout = 120000;
                if (Referer != null) req.Referer = Referer;
                if (body != null)
                {
                    req.ContentType = contentType;
                    using (Stream s = req.GetRequestStream()) s.Write(body, 0, body.Length);
                }
                HttpWebResponse res;
                try { res = (HttpWebResponse)req.GetResponse(); }
                catch (WebException e) when (e.Response != null) { res = (HttpWebResponse)e.Response; }
                using (res)
                {
                    byte[] bytes;
                    using (MemoryStream ms = new MemoryStream()) { res.GetResponseStream().CopyTo(ms); bytes = ms.ToArray(); }
                    int code = (int)res.StatusCode;
                    if (code >= 300 && code < 400 && res.Headers["Location"] != null)
                    {
                        url = new Uri(new Uri(url), res.Headers["Location"]).ToString();
                        method = "GET"; body = null;
                        continue;
                    }
                    string head = Encoding.ASCII.GetString(bytes, 0, Math.Min(bytes.Length, 3000)).ToLowerInvariant();
                    Encoding enc = (res.ContentType ?? "").ToLowerInvariant().Contains("gb2312") || (!(res.ContentType ?? "").ToLowerInvariant().Contains("utf-8") && head.Contains("charset=gb2312"))
                        ? Encoding.GetEncoding("GB2312") : Encoding.UTF8;
                    Url = url;
                    Html = enc.GetString(bytes);
                    if (code >= 500) throw new Exception("HTTP " + code + " from " + url + "\n" + Text);
                    return Html;
                }
            }
            throw new Exception("too many redirects: " + url);
        }
    }
}
