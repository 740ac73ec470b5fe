/*
 * On first request the page redirects the browser to a static help page built from the id query
 * value. getInfo loads a help item by classid or id and fills the title, description and body
 * strings. It then binds related items of the same class to the repeater, or shows a notice when
 * there are none. Any exception inside getInfo, such as a non-numeric id, ends in an alert and a
 * halted response.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using PelnolorBll;
using BririRia;

namespace ZaldaRio.help
{
    public partial class info : System.Web.UI.Page
    {
        BririRia.configMdl cfgMdl = new BririRia.configMdl();
        HelpInfoBll hibll = new HelpInfoBll();
        HelpInfoMdl hiMdl = new BririRia.HelpInfoMdl();
        gum.GumCitySite2 gc2 = new gum.GumCitySite2();
        protected mainTop mainTop;
        DataTable dt = null;
        protected QuateTra.help.helpLft helpLeft;
        protected System.Web.UI.WebControls.Literal ltrOtherNewsListMsg;
        protected System.Web.UI.WebControls.Repeater rpOtherNewsList;
        protected ZaldaRio.Public.mainFooter footerCon;
        /// <summary>
        /// These strings are protected so the page class generated from the markup, which derives
        /// from this one, can read them.
        /// </summary>
        protected string strWebTitle;
        protected string strTitle;
        protected string strDiscription;
        protected string strContent;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // For id=12 the target is help12.html; with no id the target becomes help.html.
                // Redirect ends the request, so nothing after this runs on a first load.
                Response.Redirect("help" + Request["id"] + ".html");
            }
        }
        protected void getInfo()
        {
            try
            {
                cfgMdl = gc2.getInfo();
                // classid is checked first, so when both classid and id are present id is ignored.
                // When neither is present, hiMdl stays the empty model created with the field.
                if (!string.IsNullOrEmpty(Request["classid"]))
                {
                    // int.Parse throws on a non-numeric value, which jumps to the catch block
                    // below.
                    int classId = int.Parse(Request["classid"]);
                    hiMdl = hibll.getInfo(classId, 1);
                }
                else if (!string.IsNullOrEmpty(Request["id"]))
                {
                    int _id = int.Parse(Request["id"]);
                    hiMdl = hibll.getInfo(_id);
                }
                strWebTitle = hiMdl.title + "-帮助中心-" + cfgMdl.WebName;
                strTitle = hiMdl.title;
                strContent = hiMdl.info;
                // The description is the body text with HTML stripped, handed to ShortTitle with
                // 250 as the length argument.
                strDiscription= gum.publics.ShortTitle(CommonClass.DelHTML(hiMdl.info),250);
                // The related list is keyed by the loaded item's classid, so it comes from the
                // same class as the item shown.
                dt = hibll.getList(hiMdl.classid,6);
                if (dt.Rows.Count>0)
                {
                    rpOtherNewsList.DataSource = dt.DefaultView;
                    rpOtherNewsList.DataBind();
                }
                else
                {
                    ltrOtherNewsListMsg.Text = "<div align=\"center\"><br /><br />抱歉，暂无其它相关问题。<br /><br /></div>";
                }
            }
            catch
            {
                // This alert covers every failure in the try block, including parse errors and a
                // null result from the data calls.
                JScript.AlertBack("查无相关问题。");
                Response.End();
            }
        }
    }
}
