/*
 * Member page that shows the user's friends and removes one on request. Friends are stored on the
 * member record as one comma-separated id string. getInfo turns that string into a list query and
 * binds the result. On the first request, delete runs after getInfo when the query string has
 * action=delete and an id. It rewrites the string, saves it and calls getInfo again so the list
 * reflects the removal.
 */
namespace ZaldaRio.user
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using gum;
    using PelnolorBll;
    using BririRia;
    using Public;
    using Wuqi.Webdiyer;
    using lewgum;

    public partial class smyFrnds : System.Web.UI.Page
    {
        protected string strWebTitle;
        protected mainTop userTopBlock;
        protected safeLft userLeftBlock;
        protected Literal ltrAdsList;
        protected Repeater rpMyadsList;
        protected mainFooter userFooterBlock;

        configMdl cfgMdl = new configMdl();
        GumCitySite2 gc2 = new GumCitySite2();
        CommonClass cc = new CommonClass();
        memberBll mbBll = new memberBll();
        DataTable dt = null;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                CheckLogin.CheckUserLogin();
                getInfo();
                // Runs after getInfo, so a successful removal rebinds the list itself.
                delete();
            }
        }

        /// <summary>
        /// 得到基本信息
        /// </summary>
        public void getInfo()
        {
            int userId = int.Parse(gumUser.getCookie("usid"));
            cfgMdl = gc2.getInfo();
            strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;
            string members = mbBll.getInfo(userId, "friends");
            // The list is queried only when the stored string contains a comma. Otherwise the "no
            // friends" message is shown.
            if (members.Contains(","))
            {
                // Adds "0" in front and ",0" at the end. A stored value ",3,7" becomes "0,3,7,0".
                members = "0" + members + ",0";
                dt = mbBll.getList(members, "scShop");
                if (dt.Rows.Count > 0)
                {
                    this.rpMyadsList.DataSource = dt.DefaultView;
                    this.rpMyadsList.DataBind();
                }
                else
                {
                    // Shown when the ids match no members.
                    this.ltrAdsList.Text = "<tr><td colspan=\"4\"><br>您还没有添加好友。<br><br></td></tr>";
                }
            }
            else
            {
                this.ltrAdsList.Text = "<tr><td colspan=\"4\"><br>您还没有添加好友。<br><br></td></tr>";
            }
        }

        /// <summary>
        /// 删除好友
        /// </summary>
        protected void delete()
        {
            string DelID = Request["action"];
            if (DelID == "delete")
            {
                try
                {
                    int userId = int.Parse(gumUser.getCookie("usid"));
                    string friends = mbBll.getInfo(userId, "friends");
                    string fId = Request["id"];
                    // Without an id, nothing is changed and no message appears.
                    if (!string.IsNullOrEmpty(fId))
                    {
                        // Adds one trailing comma so that even the last id is wrapped in commas,
                        // then removes every ",id," match and trims trailing commas. Friends
                        // ",3,7,9" with id 7 becomes ",3,7,9,", then ",3,9,", then ",3,9".
                        friends = (friends.TrimEnd(',') + ",").Replace("," + fId + ",", ",").TrimEnd(',');
                        // A result above 0 counts as success.
                        int result = mbBll.updateFriends(friends, userId, "friend");
                        if (result > 0)
                        {
                            // All three outcomes register under the key "ErrReturn", so only one
                            // script with that key is emitted per request.
                            ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("删除成功！", "消息提示框", "", "alert"));
                            getInfo();
                        }
                        else
                        {
                            ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，删除失败！", "消息提示框", "back", "warning"));
                        }
                    }
                }
                catch
                {
                    Response.Write("cc");
                    // Any exception in the removal, including a bad usid cookie, ends here with a
                    // warning.
                    ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，操作有误！", "消息提示框", "back", "warning"));
                }
            }
        }
    }
}
