/*
 * Lists every friend link on a page of its own, with a fixed title and a text message shown when
 * the list is empty.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ZaldaRio.about
{
    public class friends : System.Web.UI.Page
    {
        protected string strWebTitle;
        protected mainTop mainTop;
        protected Literal ltrFriendsTxtLnkMsg;
        protected Repeater rpFriendsLnk;
        protected ZaldaRio.Public.mainFooter footerCon;
        PelnolorBll.friendsLinkBll flkBll = new PelnolorBll.friendsLinkBll();
        DataTable dt = null;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                getInfo();
            }
        }

        protected void getInfo()
        {
            strWebTitle = "示例淘宝导购网，最全的网上购物商城！";
            // The full list is fetched with "all". An empty result sets the message literal and
            // leaves the repeater unbound.
            dt = flkBll.getLinkList("all");
            if (dt.Rows.Count > 0)
            {
                rpFriendsLnk.DataSource = dt.DefaultView;
                rpFriendsLnk.DataBind();
            }
            else
            {
                ltrFriendsTxtLnkMsg.Text = "抱歉，暂无相关数据！";
            }
        }
    }
}
