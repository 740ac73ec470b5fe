using System;
using System.Web;

/// <summary>
/// 弹出提示框的脚本
/// </summary>
public class JScript
{
    /// <summary>
    /// 弹出提示框
    /// </summary>
    /// <param name="message">提示信息</param>
    public static void Alert(string message)
    {
        HttpContext.Current.Response.Write(getGumJs(message, "", "", ""));
    }

    /// <summary>
    /// 弹出提示框并返回上一页
    /// </summary>
    /// <param name="message">提示信息</param>
    public static void AlertBack(string message)
    {
        HttpContext.Current.Response.Write(getGumJs(message, "", "back", ""));
    }

    /// <summary>
    /// 弹出提示框并转到指定页
    /// </summary>
    /// <param name="message">提示信息</param>
    /// <param name="url">转到的地址</param>
    public static void Alertto(string message, string url)
    {
        HttpContext.Current.Response.Write(getGumJs(message, "", url, ""));
    }

    /// <summary>
    /// 弹出提示框并关闭窗口
    /// </summary>
    /// <param name="message">提示信息</param>
    public static void AlertClose(string message)
    {
        HttpContext.Current.Response.Write("<script type=\"text/javascript\">alert('" + HttpUtility.JavaScriptStringEncode(message) + "');window.close();</script>");
    }

    /// <summary>
    /// 返回提示框脚本，供RegisterStartupScript及本类、CommonClass的提示框使用
    /// </summary>
    /// <param name="message">提示信息</param>
    /// <param name="title">提示框标题</param>
    /// <param name="url">转到的地址，"back"为返回上一页，空为停留本页</param>
    /// <param name="kind">提示类型（alert、warning）</param>
    /// <returns></returns>
    public static string getGumJs(string message, string title, string url, string kind)
    {
        // title and kind only named the look of the dialog; the plain alert box shows neither.
        string strJs = "alert('" + HttpUtility.JavaScriptStringEncode(message) + "');";
        if (url == "back")
        {
            strJs += "history.back();";
        }
        else if (!string.IsNullOrEmpty(url))
        {
            strJs += "location.href='" + HttpUtility.JavaScriptStringEncode(url) + "';";
        }
        return "<script type=\"text/javascript\">" + strJs + "</script>";
    }
}
