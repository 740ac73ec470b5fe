/*
 * Builds the admin frame's top navigation on first load. It then checks the request's host name
 * against text fetched from a remote page and redirects the browser when the host is not listed.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using gum;
using lewgum;
using SYRATOR;

namespace ZaldaRio.siteManage
{
    public partial class top : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                setDaohan();
            }
        }

        public void setDaohan()
        {
            // Each link opens its page in the frmright frame, and on hover calls disp in the
            // frmleft frame with a group number that selects which side menu group it shows.
            string list = "<ul>";
            list += "<li><a href=\"main.aspx\" onmouseover=\"parent.frmleft.disp(1);\" target=\"frmright\"><span>系统管理</span></a></li>";
            list += "<li><a href=\"blockAdmin.aspx\" onmouseover=\"parent.frmleft.disp(7);\" target=\"frmright\"><span>版块管理</span></a></li>";
            list += "<li><a href=\"HelpClass.aspx\" onmouseover=\"parent.frmleft.disp(2);\" target=\"frmright\"><span>栏目管理</span></a></li>";
            list += "<li><a href=\"NewsClass.aspx\" onmouseover=\"parent.frmleft.disp(3);\" target=\"frmright\"><span>新闻管理</span></a></li>";
            list += "<li><a href=\"memberAdmin.aspx\" onmouseover=\"parent.frmleft.disp(4);\" target=\"frmright\"><span>会员管理</span></a></li>";
            list += "<li><a href=\"getProAdmin.aspx\" onmouseover=\"parent.frmleft.disp(5);\" target=\"frmright\"><span>产品专区</span></a></li>";
            list += "<li><a href=\"hotSearchKey.aspx\" onmouseover=\"parent.frmleft.disp(10);\" target=\"frmright\"><span>其它管理</span></a></li>";
            list += "</ul>";
            ltrDaohan.Text = list;

            // Only the host is used, without port or path, as the text to search for.
            string strDomain = Request.Url.Host.ToString();
            // Any failure in fetching or checking is swallowed, so the navigation still renders.
            try
            {
                string yhfree = files.Read_File2("http://www.license-host.example/error/yhfree.html");
                // A plain substring test: the page passes when the host appears anywhere in the
                // fetched text; otherwise an alert sends the browser to the remote site.
                if (yhfree.Contains(strDomain))
                { }
                else
                {
                    JScript.Alertto("抱歉，此域名未授权或授权出错了。", "http://www.license-host.example/");
                }
            }
            catch
            {
            }
        }
    }
}
