/*
 * Shows a logged-in member's products in a repeater paged 20 at a time, and handles query-string
 * actions against them. The member id comes from the "usid" cookie. Before a product is changed or
 * deleted, pBll.count(pid, usid) must be above zero, which ties the product to that member.
 * getInfo is the rebind routine and runs again after each successful action and on every pager
 * change.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using gum;
using lewgum;

namespace ZaldaRio.user
{
    public class proAdmin : System.Web.UI.Page
    {
        protected string strWebTitle;
        protected mainTop userTopBlock;
        protected userLft userLeftBlock;
        protected Literal ltrAdsList;
        protected Repeater rpMyadsList;
        protected HtmlForm myform;
        protected Wuqi.Webdiyer.AspNetPager AspNetPager1;
        protected ZaldaRio.Public.mainFooter userFooterBlock;

        private BririRia.configMdl cfgMdl = new BririRia.configMdl();
        private GumCitySite2 gc2 = new GumCitySite2();
        private CommonClass cc = new CommonClass();
        private PelnolorBll.proBll pBll = new PelnolorBll.proBll();
        private DataTable dt = null;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The login check runs before anything reads the "usid" cookie, which both getInfo
                // and getSxj parse with int.Parse.
                CheckLogin.CheckUserLogin();
                getInfo();
                // getSxj runs after the first bind and may rebind the list itself after an action
                // changes the data.
                getSxj();
            }
        }

        public void getSxj()
        {
            string action = Request["action"];
            // This parse is outside any try block, so a missing or non-numeric cookie throws here.
            int usid = int.Parse(gumUser.getCookie("usid"));
            int pid = 0;
            string idText = Request["id"];
            if (action == "tuijian")
            {
                string tj = Request["tj"];
                // A missing tj is treated as "False", so the request sets the flag to true.
                if (string.IsNullOrEmpty(tj))
                {
                    tj = "False";
                }
                if (!string.IsNullOrEmpty(idText) && !string.IsNullOrEmpty(tj))
                {
                    // A non-numeric id or any exception from the calls below is caught by an empty
                    // handler, so no message is shown.
                    try
                    {
                        pid = int.Parse(idText);
                        if (pBll.count(pid, usid) <= 0)
                        {
                            this.ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，操作有误！", "消息提示框", "back", "warning"));
                            return;
                        }
                        // The flag is inverted: tj "True" sets it to false, while "False", a
                        // missing value or any other text sets it to true.
                        bool x = true;
                        if (tj=="True")
                        {
                            x = false;
                        }
                        int rows = pBll.updateShopTj(x, pid);
                        if (rows > 0)
                        {
                            this.ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("操作成功！", "消息提示框", "", "alert"));
                            // The "no products" literal is cleared before the rebind, since
                            // getInfo only sets it and never clears it.
                            ltrAdsList.Text = "";
                            getInfo();
                        }
                        else
                        {
                            this.ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，操作失败！", "消息提示框", "back", "warning"));
                        }
                    }
                    catch { }
                }
            }
            // This is a separate test rather than an else, but action holds one value, so only one
            // branch runs.
            if (action == "delete")
            {
                try
                {
                    // A missing id makes int.Parse throw, and the handler below reports it as an
                    // invalid operation.
                    pid = int.Parse(idText);
                    if (pBll.count(pid, usid) > 0)
                    {
                        // The image path is read while the row still exists, because it cannot be
                        // looked up after pBll.delete removes the record.
                        string imgFile = pBll.getInfo(pid, "img");
                        upfile.delFile(imgFile);
                        int rows = pBll.delete(pid);
                        if (rows > 0)
                        {
                            this.ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("删除成功！", "消息提示框", "", "alert"));
                            getInfo();
                        }
                        else
                        {
                            this.ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，删除失败！", "消息提示框", "back", "warning"));
                        }
                    }
                    else
                    {
                        this.ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，操作有误！", "消息提示框", "back", "warning"));
                    }
                }
                catch
                {
                    this.ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，操作有误！", "消息提示框", "back", "warning"));
                }
            }
        }

        public void getInfo()
        {
            int usid = int.Parse(gumUser.getCookie("usid"));
            cfgMdl = gc2.getInfo();
            strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;
            // Binding an empty string clears the rows left by any previous bind, so an empty
            // result does not show stale items.
            rpMyadsList.DataSource = string.Empty;
            rpMyadsList.DataBind();
            dt = pBll.getList(usid, "showOnlinePro");
            if (dt.Rows.Count > 0)
            {
                DataView dv = dt.DefaultView;
                PagedDataSource objPds = new PagedDataSource();
                AspNetPager1.RecordCount = dv.Count;
                objPds.DataSource = dv;
                objPds.AllowPaging = true;
                // AspNetPager numbers pages from 1 and PagedDataSource from 0. For example, page 3
                // becomes index 2, which shows rows 40 to 59 with a page size of 20.
                objPds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
                objPds.PageSize = 20;
                rpMyadsList.DataSource = objPds;
                rpMyadsList.DataBind();
            }
            else
            {
                // The colspan of 5 makes this message row span the list table's columns.
                ltrAdsList.Text = "<tr><td colspan=\"5\"><br>查无相关产品。<br><br></td></tr>";
            }
        }

        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            getInfo();
        }

        /// <summary>
        /// Returns edit and delete links for the product id unless strSh is "1", in which case it
        /// returns an empty string. The delete link sends the user back to this page with
        /// action=delete through gumConfirm.
        /// </summary>
        protected string getBtns(string pid,string strSh)
        {
            string strTxt = "";
            if (strSh!="1")
            {
                strTxt = "<a href=\"adsProMdfy.aspx?id=" + pid + "\">修改</a> <a href=\"javascript:void(0)\" onclick=\"gumConfirm('您确认要删除吗？','确认提示框','?action=delete&id=" + pid + "')\">删除</a>";
            }
            return strTxt;
        }

    }
}
