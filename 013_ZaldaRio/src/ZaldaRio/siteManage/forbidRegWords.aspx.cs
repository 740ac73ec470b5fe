/*
 * Edits the comma-separated list of words forbidden at registration, stored under the key
 * "forbitRegWords" through siteHelper. The list loads on first view; on save it is normalised,
 * logged, written and read back.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls; 

using ZaldaRio;

namespace ZaldaRio.siteManage
{
public partial class forbidRegWords : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        siteHelper siteCS = new siteHelper();
        if (!IsPostBack)
        {
            tbForbitWords.Text = siteCS.readStr("forbitRegWords").Trim();
        }
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        siteHelper siteCS = new siteHelper();
        string str = tbForbitWords.Text.Trim();
        // Full-width commas become ASCII commas and "\n" is removed, so "a，b\nc" becomes "a,bc";
        // "\r" is kept.
        str = str.Replace("，",",").Replace("\n","");

        // This needs Session["adminName"]; if it is missing, ToString throws.
        siteCS.writeLog(Session["adminName"].ToString().Trim() + " modify forbitRegWords = " + str);//添加日志

        if (siteCS.writeStr("forbitRegWords", str) == "error")
        {
            showMsg.Text = "<span class='red'>(发生错误)</span>";
        }
        else
        {
            showMsg.Text = "<span class='red'>(修改成功)</span>";
        }

        // The text box is reloaded from storage so it shows what was actually saved.
        tbForbitWords.Text = siteCS.readStr("forbitRegWords").Trim();

    }
}
}
