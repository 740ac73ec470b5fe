/*
 * Shows the logged-in user's message inbox page. On first load it checks the login, deletes the
 * message named by "delId" when "action" is "delpro", then reads the site title settings. It binds
 * the user's messages to a repeater ten at a time and fills the inbox and outbox counters. Each
 * pager change runs the same getInfo again, and getIfRead gives unread rows a bold style in the
 * markup.
 */
using System;
using System.Data;
using PelnolorBll;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using gum;
using BririRia;

namespace ZaldaRio.user
{
    public class uMsg : System.Web.UI.Page
    {
        protected mainTop userTopBlock;
        protected userLft userLeftBlock;
        protected Literal ltrCountSjx;
        protected Literal ltrCountFjx;
        protected Literal ltrNodataMsg;
        protected Repeater rpMycount;
        protected HtmlForm myform;
        protected Wuqi.Webdiyer.AspNetPager AspNetPager1;
        protected ZaldaRio.Public.mainFooter userFooterBlock;
        protected string strWebTitle;
        protected string strWebName;

        BririRia.configMdl cfgMdl = new BririRia.configMdl();
        gum.GumCitySite2 gc2 = new gum.GumCitySite2();
        CommonClass cc = new CommonClass();
        messageBll msgBll = new messageBll();
        messageMdl msgMdl = new messageMdl();
        DataTable dt = null;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                gum.CheckLogin.CheckUserLogin();
                getInfo();
            }
        }
        public void getInfo()
        {
            // The user id comes from the "usid" cookie. int.Parse throws if that cookie is absent
            // or not numeric.
            int liuUserId = int.Parse(gum.gumUser.getCookie("usid"));
            string strAction = Request["action"];
            if (strAction == "delpro")
            {
                // delete returns a count, and any value above zero is treated as success.
                int dNum = msgBll.delete(Request["delId"], liuUserId, "inBox");

                if (dNum > 0)
                {
                    // The success script gets "uMsg.aspx" as its target, while the failure script
                    // below gets "back".
                    ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("恭喜，删除成功！", "消息提示框", "uMsg.aspx", "alert"));
                }
                else
                {
                    ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，删除失败！", "消息提示框", "back", "warning"));
                }
            }
            cfgMdl = gc2.getInfo();
            strWebTitle = "会员管理中心-" + cfgMdl.WebTitle; ;
            strWebName = cfgMdl.WebName;

            dt = msgBll.getList(liuUserId, "inUser");
            if (dt.Rows.Count > 0)
            {
                DataView dv = dt.DefaultView;
                PagedDataSource pds = new PagedDataSource();
                // The pager needs the total row count to work out its pages, so 25 messages give
                // three pages of ten.
                AspNetPager1.RecordCount = dv.Count;
                pds.DataSource = dv;
                pds.AllowPaging = true;
                // The pager counts pages from 1 and PagedDataSource counts from 0. Pager page 3
                // becomes index 2, which shows rows 20 to 29.
                pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
                pds.PageSize = 10;

                rpMycount.DataSource = pds;
                rpMycount.DataBind();
            }
            else
            {
                // With no messages, one table row spanning four columns replaces the repeater
                // output.
                ltrNodataMsg.Text = "<tr><td colspan=\"4\"><br>暂无信息。<br><br></td></tr>";
            }
            // Shows inbox totals as "(all/unread)", for example "(12/3)".
            ltrCountSjx.Text = "<font color=\"red\">（" + msgBll.count(liuUserId, "inBoxAll") + "/" + msgBll.count(liuUserId, "notRead") + "）</font>";
            ltrCountFjx.Text = "<font color=\"red\">（" + msgBll.count(liuUserId, "outBoxAll") + "）</font>";
        }
        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            getInfo();
        }

        /// <summary>
        /// Returns "bold" when the text is empty or converts to false, so unread rows stand out. It
        /// returns "" when the text converts to true, or when Convert.ToBoolean throws on text such
        /// as "yes".
        /// </summary>
        protected string getIfRead(string strRead)
        {
            string style = "";
            if (!String.IsNullOrEmpty(strRead))
            {
                try
                {
                    if (Convert.ToBoolean(strRead))
                    {
                        strRead = "";
                    }
                    else
                    {
                        style = "bold";
                    }
                }
                catch
                {
                    strRead = "";
                }
            }
            else
            {
                style = "bold";
            }
            return style;
        }
    }
}
