/*
 * Shows the logged-in user's sent messages as a table of 10 rows per page, after handling an
 * optional delete request from the query string. getInfo loads site settings, the message list and
 * the folder counts. Page_Load runs it only on the first request, after the login check. Pager
 * clicks run it again, and the repeater template uses getIfRead to bold some rows.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Security.Cryptography;
using PelnolorBll;
using BririRia;
using gum;
using Wuqi.Webdiyer;
	
	


namespace ZaldaRio.user
{
    public class uOutMsg : System.Web.UI.Page
    {
        protected string strWebTitle;
        protected string strWebName;
        protected mainTop userTopBlock;
        protected userLft userLeftBlock;
        protected Literal ltrCountSjx;
        protected Literal ltrCountFjx;
        protected Literal ltrNodataMsg;
        protected Repeater rpMycount;
        protected HtmlForm myform;
        protected AspNetPager AspNetPager1;
        protected ZaldaRio.Public.mainFooter userFooterBlock;

        ////定义对象config
        configMdl cfgMdl = new configMdl();
        GumCitySite2 gc2 = new GumCitySite2();

        CommonClass cc = new CommonClass();

        //////定义对象 
        messageBll msgBll = new messageBll();
        messageMdl msgMdl = new messageMdl();

        DataTable dt = null;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Postbacks such as pager clicks skip this block, so the login check and the first
            // load run only on the initial GET.
            if (!IsPostBack)
            {
                CheckLogin.CheckUserLogin();
                getInfo();
            }
        }



        /// <summary>
        ///  获取信息
        /// </summary>
        public void getInfo()
        {
            int iduser = int.Parse(gum.gumUser.getCookie("usid"));
            // A request with action=delpro deletes the message named by delId from this user's
            // outbox before the list is read, so the list shown afterwards already leaves it out.
            string strAction = Request["action"];
            if (strAction == "delpro")
            {

                int x = msgBll.delete(Request["delId"], iduser, "outBox");
                if (x > 0)
                {
                    ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("删除成功！", "消息提示框","uOutMsg.aspx", "alert"));
                }
                else
                {
                    ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，删除失败！", "消息提示框","back", "warning"));
                }
            }
            /////////取站点信息
            cfgMdl = gc2.getInfo();
            strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;
            strWebName = cfgMdl.WebName;
            dt = msgBll.getList(iduser, "outUser");
            if (dt.Rows.Count > 0)
            {
                DataView dv = dt.DefaultView;
                PagedDataSource objPage = new PagedDataSource();
                // The pager needs the full row count to work out the number of pages, for example
                // 25 rows at 10 per page gives 3 pages.
                AspNetPager1.RecordCount = dv.Count;
                objPage.DataSource = dv;
                objPage.AllowPaging = true;
                // AspNetPager counts pages from 1 and PagedDataSource from 0, so page 3 becomes
                // index 2, which holds rows 20–29.
                objPage.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
                objPage.PageSize = 10;

                rpMycount.DataSource = objPage;
                rpMycount.DataBind();
            }
            else
            {
                ltrNodataMsg.Text = "<tr><td colspan=\"4\"><br>暂无信息。<br><br></td></tr>";
            }

            // The inbox label shows all inbox messages and the unread ones as (total/unread). The
            // outbox label shows only the outbox total.
            ltrCountSjx.Text = "<font color=\"red\">（" + msgBll.count(iduser, "inBoxAll") 
                + "/" + msgBll.count(iduser, "notRead") + "）</font>";
            ltrCountFjx.Text = "<font color=\"red\">（" + msgBll.count(iduser, "outBoxAll") + "）</font>";
        }

        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            getInfo();
        }

        /// <summary>
        /// Returns "bold" when the read flag is empty or parses as false. It returns "" when the
        /// flag is true or cannot be parsed as a boolean.
        /// </summary>
        protected string getIfRead(string strRead)
        {
            string strr = "";
            if (!string.IsNullOrEmpty(strRead)) {
                try
                {
                    if (Convert.ToBoolean(strRead))
                    {
                        strRead = "";
                    }
                    else {
                        strr = "bold";
                    }
                }
                catch { strRead = ""; }
            }
            else
            {
                strr = "bold";
            }
            return strr;
        }
    }
}
