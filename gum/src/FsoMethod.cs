using System.Web;
using System.IO;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;


/// <summary>
/// 文件系统访问方法
/// </summary>
public enum FsoMethod
{
    /// <summary>
    /// 表示文件夹
    /// </summary>
    Folder = 0,
    /// <summary>
    /// 表示文件
    /// </summary>
    File = 1,
    /// <summary>
    /// 表示所有
    /// </summary>
    All = 2
}
