/*
 * Static helpers for files belonging to the web application. They map a virtual path to a physical
 * folder and create it, write and delete a file, and read text from disk or over a web request.
 * Writing and both readers use the GB2312 encoding, so text written by CreateFile reads back
 * unchanged through Read_File. The two readers report any failure as null instead of throwing,
 * while CreateFile and DeleteFile rethrow the exception.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using System.Text;
using System.Net;

namespace SYRATOR
{
    /// <summary> 
    /// 文件处理类 
    /// </summary> 
    public class files
    {
        /// <summary> 
        /// 初始化存放上传文件的路径 
        /// </summary> 
        public static string InitFolderPath(string path)
        {
            // MapPath depends on HttpContext.Current, so this works only while a request is being
            // handled; the virtual path becomes a physical one.
            string strFolderPath = System.Web.HttpContext.Current.Server.MapPath(path);
            if (!Directory.Exists(strFolderPath))
            {
                // CreateDirectory also creates any missing parent folders, so a nested path is
                // built in one call.
                Directory.CreateDirectory(strFolderPath);
            }
            return strFolderPath;
        }

        /// <summary> 
        /// 创建一个文件 
        /// </summary> 
        /// <param name="filePath">文件路径</param> 
        public static void CreateFile(string filePath,string text)
        {
            try
            {
                // The false argument makes an existing file be overwritten rather than appended
                // to.
                StreamWriter sr = new StreamWriter(filePath, false, Encoding.GetEncoding("GB2312"));
                // WriteLine adds a line terminator after the text, so the written file ends with a
                // newline.
                sr.WriteLine(text);
                sr.Flush();
                sr.Close();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary> 
        /// 删除一个文件 
        /// 文件路径 
        /// </summary> 
        public static void DeleteFile(string filePath)
        {
            try
            {
                // File.Delete does not throw when the file is absent, so deleting the same path
                // twice is harmless.
                File.Delete(filePath);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary> 
        /// 读取本地文件 
        /// </summary> 
        public static string Read_File(string path)
        {
            StringBuilder Sb = new StringBuilder();
            try
            {
                using (StreamReader myFile = new StreamReader(path, Encoding.GetEncoding("GB2312")))
                {
                    // Peek returns -1 at the end of the stream, so this loop copies one character
                    // at a time until the whole file has been read.
                    while (myFile.Peek() >= 0)
                    {
                        Sb.Append(((char)myFile.Read()).ToString());
                    }
                }//然后自动释放。不过非托管的资源还是要先声明再用using，防止出现异常而不能释放。 
            }
            catch
            {
                // Null reports a failure such as a missing file or denied access; an empty file
                // instead yields an empty string.
                return null;

            }
            return Sb.ToString();
        }
        /// <summary> 
        /// 通过Http请求读取文件 
        /// </summary> 
        public static string Read_File2(string path)
        {
            StringBuilder Sb = new StringBuilder();
            try
            {

                WebRequest wr = WebRequest.Create(path);
                WebResponse ws = wr.GetResponse();
                using (StreamReader myFile = new StreamReader(ws.GetResponseStream(), Encoding.GetEncoding("GB2312")))
                {
                    while (myFile.Peek() >= 0)
                    {

                        Sb.Append(myFile.ReadToEnd().ToString());
                    }
                }//然后自动释放。不过非托管的资源还是要先声明再用using，防止出现异常而不能释放。 
            }
            catch
            {

                // As in Read_File, any failure in the request or the read yields null.
                return null;
            }
            return Sb.ToString();
        }
    }
}
