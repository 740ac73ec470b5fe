using System;
using System.Web;

namespace lewgum
{
    /// <summary>
    /// Cookie读写
    /// </summary>
    public static class Cookie
    {
        /// <summary>
        /// 取cookie值，不存在返回null
        /// </summary>
        /// <param name="name">cookie名</param>
        /// <returns></returns>
        public static string GetCookie(string name)
        {
            HttpContext context = HttpContext.Current;
            // A cookie written earlier in this request is read back from the response, so a login
            // page sees the cookies that the login just set (Mono does not copy them into Request).
            HttpCookie cookie;
            if (Array.IndexOf(context.Response.Cookies.AllKeys, name) >= 0)
            {
                cookie = context.Response.Cookies[name];
            }
            else
            {
                cookie = context.Request.Cookies[name];
            }
            if (cookie == null)
            {
                return null;
            }
            return cookie.Value;
        }

        /// <summary>
        /// 保存cookie（浏览器关闭即失效）
        /// </summary>
        /// <param name="name">cookie名</param>
        /// <param name="value">值</param>
        public static void SaveCookie(string name, string value)
        {
            SaveCookie(name, value, 0);
        }

        /// <summary>
        /// 保存cookie，days为保存天数，0为浏览器关闭即失效
        /// </summary>
        /// <param name="name">cookie名</param>
        /// <param name="value">值</param>
        /// <param name="days">天数</param>
        public static void SaveCookie(string name, string value, int days)
        {
            HttpCookie cookie = new HttpCookie(name, value);
            if (days > 0)
            {
                cookie.Expires = DateTime.Now.AddDays(days);
            }
            HttpContext.Current.Response.Cookies.Set(cookie);
        }

        /// <summary>
        /// 设置cookie值（浏览器关闭即失效）
        /// </summary>
        /// <param name="name">cookie名</param>
        /// <param name="value">值</param>
        public static void SetCookie(string name, string value)
        {
            SaveCookie(name, value, 0);
        }

        /// <summary>
        /// 清除cookie
        /// </summary>
        /// <param name="name">cookie名</param>
        public static void ClearCookie(string name)
        {
            HttpCookie cookie = new HttpCookie(name, "");
            cookie.Expires = DateTime.Now.AddDays(-1);
            HttpContext.Current.Response.Cookies.Set(cookie);
        }
    }
}
