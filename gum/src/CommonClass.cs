/*
 * Helpers shared by the pages for form input, number and Email checks, MD5 hashing and alert
 * scripts. The alert methods build their script through JScript.getGumJs. isNumber writes its
 * alert through JScript.AlertBack and then ends the response.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

/// <summary>
/// 公共方法：表单输入处理、数字检查、MD5、提示框
/// </summary>
public class CommonClass
{
    /// <summary>
    /// 处理表单输入：去掉首尾空格，转换引号和尖括号；为空时返回"无"
    /// </summary>
    /// <param name="str">输入内容</param>
    /// <returns></returns>
    public string FunStr(string str)
    {
        // Null, empty and all-whitespace input all give "无" instead of an empty string.
        if (string.IsNullOrEmpty(str) || str.Trim() == "")
        {
            return "无";
        }
        str = str.Trim();
        // For example, "<b>" becomes "&lt;b&gt;", and a double quote becomes "&quot;".
        str = str.Replace("<", "&lt;");
        str = str.Replace(">", "&gt;");
        str = str.Replace("'", "&#39;");
        str = str.Replace("\"", "&quot;");
        return str;
    }

    /// <summary>
    /// 处理编辑器内容：保留HTML，去掉首尾空格，转换script标签；为空时返回"无"
    /// </summary>
    /// <param name="str">输入内容</param>
    /// <returns></returns>
    public string FunStrText(string str)
    {
        if (string.IsNullOrEmpty(str) || str.Trim() == "")
        {
            return "无";
        }
        str = str.Trim();
        // Only the opening "<" of script tags is changed, in any letter case. For example,
        // "</SCRIPT>" becomes "&lt;/SCRIPT>" and other HTML stays as it is.
        str = Regex.Replace(str, "<(/?script)", "&lt;$1", RegexOptions.IgnoreCase);
        return str;
    }

    /// <summary>
    /// 检查是否为数字，是则返回原值，否则提示信息并返回上一页
    /// </summary>
    /// <param name="str">要检查的内容</param>
    /// <param name="message">不是数字时的提示信息</param>
    /// <returns></returns>
    public string isNumber(string str, string message)
    {
        // An optional minus sign followed by digits is accepted after trimming, so " -12 " returns
        // "-12". "1.5" and "" are rejected.
        if (string.IsNullOrEmpty(str) || !Regex.IsMatch(str.Trim(), "^-?[0-9]+$"))
        {
            JScript.AlertBack(message);
            // Ends the response so the page stops after the alert script.
            HttpContext.Current.Response.End();
        }
        return str.Trim();
    }

    /// <summary>
    /// MD5加密，返回32位大写十六进制
    /// </summary>
    /// <param name="str">原文</param>
    /// <returns></returns>
    public string toMD5(string str)
    {
        MD5 md5 = MD5.Create();
        byte[] bytes = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
        StringBuilder sb = new StringBuilder();
        foreach (byte b in bytes)
        {
            // Each of the 16 hash bytes becomes two uppercase hex digits, which gives 32
            // characters.
            sb.Append(b.ToString("X2"));
        }
        return sb.ToString();
    }

    /// <summary>
    /// 返回提示框并转到指定页的脚本
    /// </summary>
    /// <param name="message">提示信息</param>
    /// <param name="url">转到的地址</param>
    /// <returns></returns>
    public string MessageBox(string message, string url)
    {
        // Title and kind are passed as empty strings.
        return JScript.getGumJs(message, "", url, "");
    }

    /// <summary>
    /// 返回提示框并返回上一页的脚本
    /// </summary>
    /// <param name="message">提示信息</param>
    /// <returns></returns>
    public string MessageBoxBack(string message)
    {
        return JScript.getGumJs(message, "", "back", "");
    }

    /// <summary>
    /// 检查Email格式
    /// </summary>
    /// <param name="str">Email地址</param>
    /// <returns></returns>
    public bool IsEmail(string str)
    {
        if (string.IsNullOrEmpty(str))
        {
            return false;
        }
        return Regex.IsMatch(str, @"^[\w\.\-]+@[\w\-]+(\.[\w\-]+)+$");
    }

    /// <summary>
    /// 去掉HTML标签
    /// </summary>
    /// <param name="str">HTML内容</param>
    /// <returns></returns>
    public static string DelHTML(string str)
    {
        if (string.IsNullOrEmpty(str))
        {
            return str;
        }
        // Removes anything from "<" to the next ">", so "<b>hi</b>" becomes "hi".
        return Regex.Replace(str, "<[^>]*>", "");
    }
}
