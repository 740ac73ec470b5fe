/*
 * Makes a random code of the given length and draws it as a PNG image, which is written as the
 * page response. The caller passes the same code to CreateValidateGraphic.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Web.UI;

/// <summary>
/// 验证码
/// </summary>
public class ValidateNumber
{
    /// <summary>
    /// 生成随机验证码
    /// </summary>
    /// <param name="length">位数</param>
    /// <returns></returns>
    public string CreateValidateNumber(int length)
    {
        string strChars = "23456789ABCDEFGHJKLMNPQRSTUVWXYZ";
        Random rnd = new Random();
        char[] code = new char[length];
        for (int i = 0; i < length; i++)
        {
            code[i] = strChars[rnd.Next(strChars.Length)];
        }
        return new string(code);
    }

    /// <summary>
    /// 生成验证码图片（PNG）并输出到页面
    /// </summary>
    /// <param name="containsPage">调用页面</param>
    /// <param name="validateNum">验证码</param>
    public void CreateValidateGraphic(Page containsPage, string validateNum)
    {
        // Width grows by 14 pixels per character plus 10, so 4 characters give a 66 by 24 image.
        using (Bitmap image = new Bitmap(validateNum.Length * 14 + 10, 24))
        using (Graphics g = Graphics.FromImage(image))
        using (Font font = new Font(FontFamily.GenericSansSerif, 13, FontStyle.Bold))
        using (MemoryStream stream = new MemoryStream())
        {
            g.Clear(Color.White);
            g.DrawString(validateNum, font, Brushes.DarkBlue, 3, 2);
            image.Save(stream, ImageFormat.Png);

            // Clears any buffered output first, so the response body holds only the PNG bytes.
            containsPage.Response.ClearContent();
            containsPage.Response.ContentType = "image/png";
            containsPage.Response.BinaryWrite(stream.ToArray());
        }
    }
}
