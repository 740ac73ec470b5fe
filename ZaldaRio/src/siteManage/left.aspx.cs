/*
 * Fills the admin menu links, which target the "frmright" frame, on first load. It then reads a
 * remote text file, and if the current host name is not found in it, shows an alert that redirects
 * away. Any exception during that check is swallowed, so the menu still loads.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ZaldaRio.siteManage
{
    public class left : System.Web.UI.Page
    {
        protected Literal ltrYouju;
        protected Literal ltrBannerClass;
        protected Literal ltrYj;
        protected Literal ltrBncls;
        protected Literal ltrTsk;
        
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                getList();
            }
        }

        protected void getList()
        {
            // The same post-office link goes into two literals.
            ltrYouju.Text =ltrYj.Text= "<a href=\"PostMail.aspx\" target=\"frmright\">邮局设置</a>";

            ltrTsk.Text = "<a href=\"tskClass.aspx\" target=\"frmright\">分类管理</a>";

            string url=Request.Url.Host.ToString();
            try
            {

                string gettxt = SYRATOR.files.Read_File2("http://www.vendor.example/error/free.html");
                // Contains is a substring test, so any host that appears inside the file's text
                // passes.
                if (gettxt.Contains(url))
                {

                }
                else {
                    JScript.Alertto("抱歉，此域名未授权或授权出错了。","http://www.vendor.example/");
                }
            }
            catch { }

        }
    }
}
