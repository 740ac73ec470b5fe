using System;
using System.Web;

namespace gum
{
    /// <summary>
    /// 登录检测
    /// </summary>
    public static class CheckLogin
    {
        /// <summary>
        /// 检测管理员是否登录，未登录转到后台登录页
        /// </summary>
        public static void CheckManagerLogin()
        {
            if (lewgum.Cookie.GetCookie("MFlag") != "true")
            {
                // The back office runs in frames, so the whole window goes to the login page.
                HttpContext.Current.Response.Write("<script type=\"text/javascript\">top.location.href='/siteManage/default.aspx';</script>");
                HttpContext.Current.Response.End();
            }
        }

        /// <summary>
        /// 检测会员是否登录，未登录转到会员登录页
        /// </summary>
        public static void CheckUserLogin()
        {
            if (lewgum.Cookie.GetCookie("UFlag") != "true")
            {
                HttpContext.Current.Response.Redirect("/loading/");
            }
        }

        /// <summary>
        /// 检测是否登录，未登录转到会员登录页
        /// </summary>
        public static void CheckIfLogin()
        {
            CheckUserLogin();
        }

        /// <summary>
        /// 检测会员是否为商家，不是则提示并转到会员中心
        /// </summary>
        public static void CheckIfShangjia()
        {
            if (gumUser.getInfo(gumUser.getCookie("usid"), "ifshangjia") != "True")
            {
                JScript.Alertto("抱歉，您还不是商家，不能使用此功能！", "/user/");
                HttpContext.Current.Response.End();
            }
        }
    }
}
