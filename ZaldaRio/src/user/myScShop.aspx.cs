/*
 * Shows the logged-in member's favourite shops and lets one be removed. The favourites are kept as
 * a comma-separated id string under "shopSc" from gumUser.getInfo. A delete request removes the
 * given id from that string and saves it with memberBll.updateFriends before the list is loaded.
 * The remaining string is then prefixed with "0" and handed to memberBll.getList to fetch the
 * shops for the repeater.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using lewgum;
using gum;
using BririRia;
using PelnolorBll;

namespace ZaldaRio.user
{
    public class myScShop : System.Web.UI.Page
    {
        configMdl cfgMdl = new configMdl();
        GumCitySite2 gc2 = new GumCitySite2();
        CommonClass cc = new CommonClass();
        memberBll mbBll = new memberBll();     
        DataTable dt = null;
        protected string strWebTitle;
        protected mainTop userTopBlock;
        protected userLft userLeftBlock;
        protected Literal ltrAdsList;
        protected Repeater rpMyadsList;
        protected ZaldaRio.Public.mainFooter userFooterBlock;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                CheckLogin.CheckUserLogin();//-------登录检测
                getInfo();    
            }
        }
        public void getInfo()
        {
            int userid = int.Parse(gumUser.getCookie("usid"));
            string sqlStr = gumUser.getInfo(userid.ToString(), "shopSc");
            // The delete runs on the same GET before the list is loaded, and sqlStr is updated in
            // place, so the list shown already reflects the removal.
            if (Request["action"] == "delete")
            {
                try
                {
                    string id = Request["id"];
                    // Wrapping the list in commas lets the id match only as a whole item. For a
                    // stored ",12,5" and id 5, list ",12,5," becomes ",12," and then ",12"; id 1
                    // would not match inside 12.
                    string list = sqlStr.TrimEnd(',') + ",";
                    sqlStr = list.Replace("," + id + ",", ",").TrimEnd(',');
                    if (mbBll.updateFriends(sqlStr, userid, "shopSc")>0)
                    {
                        ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("操作成功！", "消息提示框", "", "alert"));
                    }
                    else
                    {
                        ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，操作失败！", "消息提示框", "back","warning"));  
                    }
                }
                catch
                {
                    ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，操作有误！", "消息提示框", "back","warning"));  
                }
            }
            cfgMdl = gc2.getInfo();
            strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;
            if (!string.IsNullOrEmpty(sqlStr))
            {
                try
                {
                    // Prefixing 0 turns a stored ",12,5" into "0,12,5" before it goes to getList.
                    sqlStr = "0" + sqlStr;
                    dt = mbBll.getList(sqlStr,"scShop");
                    if (dt.Rows.Count > 0)
                    {
                        rpMyadsList.DataSource = dt.DefaultView;
                        rpMyadsList.DataBind();
                    }
                    else
                    {
                        ltrAdsList.Text = "<tr><td colspan=\"4\"><br>您还没有收藏店铺。<br><br></td></tr>";
                    }
                }
	            catch
	            {
                    // Any failure while loading shows the same empty-list message.
                    ltrAdsList.Text = "<tr><td colspan=\"4\"><br>您还没有收藏店铺。<br><br></td></tr>";
	            }
            }
            else
            {
                ltrAdsList.Text = "<tr><td colspan=\"4\"><br>您还没有收藏店铺。<br><br></td></tr>";
            }
        }
    }
}
