/*
 * Turns a client file name into a site path under /upfile/ and deletes files by site path;
 * upZdyFile names each file by the current time to the millisecond plus its original extension.
 */
using System;
using System.IO;
using System.Web;

/// <summary>
/// 上传文件路径与删除
/// </summary>
public class upfile
{
    /// <summary>
    /// 上传文件存放的根目录
    /// </summary>
    private const string upRoot = "/upfile/";

    /// <summary>
    /// 为上传文件生成站内路径（/upfile/目录/时间.扩展名），并建好目录；文件由调用处SaveAs保存
    /// </summary>
    /// <param name="fileName">客户端文件名</param>
    /// <param name="folder">存放目录</param>
    /// <returns>站内路径</returns>
    public static string upZdyFile(string fileName, string folder)
    {
        string strFolder = upRoot + folder + "/";
        SYRATOR.files.InitFolderPath(strFolder);
        // Example: folder "logo" and file "a.JPG" give /upfile/logo/<yyyyMMddHHmmssfff>.JPG; the
        // extension keeps its dot and case, and a name without one gets none.
        return strFolder + DateTime.Now.ToString("yyyyMMddHHmmssfff") + Path.GetExtension(fileName);
    }

    /// <summary>
    /// 为网站Logo生成站内路径（/upfile/logo/时间.扩展名）
    /// </summary>
    /// <param name="fileName">客户端文件名</param>
    /// <returns>站内路径</returns>
    public static string upNewFile(string fileName)
    {
        return upZdyFile(fileName, "logo");
    }

    /// <summary>
    /// 删除站内文件
    /// </summary>
    /// <param name="filePath">站内路径</param>
    public static void delFile(string filePath)
    {
        // A null or empty path returns without touching the disk.
        if (string.IsNullOrEmpty(filePath))
        {
            return;
        }
        string strPath = HttpContext.Current.Server.MapPath(filePath);
        // A path whose file does not exist is ignored.
        if (File.Exists(strPath))
        {
            SYRATOR.files.DeleteFile(strPath);
        }
    }
}
