/*
 * Handles two actions for the logged-in member whose id comes from the "usid" cookie: adding
 * another member as a friend, and bookmarking a shop. Both actions read a comma-separated id list
 * from the member record and reject duplicates and self-targets. They then append the new id and
 * write the whole list back through memberBll.updateFriends, passing the key of the column to
 * update. The outcome is written straight into the response as plain text. Nothing runs on a
 * postback.
 */
using System;
using System.Linq;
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
	
	

namespace ZaldaRio
{
    public class addItems : System.Web.UI.Page
    {
        //////定义对象 memberBll
        memberBll mbBll = new memberBll();


        /// <summary>
        /// Actions run only on the first request, so a postback returns nothing from this class.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                getInfo();
            }
        }



        /// <summary>
        ///  输出信息到页面
        /// </summary>
        protected void getInfo()
        {
            string strAction = Request["action"];
            string msg = "";
            // Without the cookie there is no id to parse, so the request stops at the
            // not-logged-in message.
            if (string.IsNullOrEmpty(gumUser.getCookie("usid")))
            {
                Response.Write("抱歉,您还没登录，请先登录！");
            }
            else
            {
                int usid = int.Parse(gumUser.getCookie("usid"));
                if (strAction == "add")
                {
                    string oldFriendsId = "";
                    string uid = Request["uid"];
                    if (!string.IsNullOrEmpty(uid))
                    {
                        oldFriendsId = gum.gumUser.getInfo(usid.ToString(), "friends");
                        // A stored value containing the "未知" marker is treated as an empty list,
                        // so the new id starts a fresh list.
                        if (oldFriendsId.Contains("未知")) { oldFriendsId = ""; }
                        if (!string.IsNullOrEmpty(oldFriendsId))
                        {
                            string[] friendsId = oldFriendsId.Split(',');
                            // Entries are matched as exact strings. For list "3,17" and uid "7",
                            // "17" does not match "7", so 7 is not taken as a duplicate.
                            for (int i = 0; i < friendsId.Length; i++)
                            {
                                if (friendsId[i] == uid)
                                {
                                    msg = "抱歉,您已经加了该会员为好友了<br>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;不能重复添加！";
                                    break;
                                }
                            }
                        }
                        if (string.IsNullOrEmpty(msg))
                        {
                            if (usid.ToString() == uid) { msg = "抱歉,您不能加自己为好友！"; }
                            else
                            {
                                // With old list "3,7" and uid "9" the result is "3,7,9". With an
                                // empty old list it is ",9", which splits into an empty entry and
                                // "9", so later duplicate checks still find 9.
                                string newfriendsId = oldFriendsId + "," + uid;
                                int x = mbBll.updateFriends(newfriendsId, usid, "friend");
                                if (x > 0) { msg = "添加好友成功！"; }
                                else { msg = "抱歉,添加好友失败！"; }
                            }
                        }
                    }
                    // When uid is missing, msg is still empty and the client gets an empty body.
                    Response.Write(msg);
                }
                //////////////////////////////////收藏本店铺
                if (strAction == "shopAddSc")
                {
                    string oldFriendsId = "";
                    string shpId = Request["shpId"];
                    if (!string.IsNullOrEmpty(shpId))
                    {
                        // The shop id is compared with the member's own id, so a member cannot
                        // bookmark the shop stored under their own id.
                        if (shpId == usid.ToString()) { msg = "您好,没必要收藏自己的店铺！"; }
                        else
                        {
                            oldFriendsId = gum.gumUser.getInfo(usid.ToString(), "shopSc");
                            if (oldFriendsId.Contains("未知")) { oldFriendsId = ""; }
                            if (!string.IsNullOrEmpty(oldFriendsId))
                            {
                                string[] friendsId = oldFriendsId.Split(',');
                                for (int i = 0; i < friendsId.Length; i++)
                                {
                                    if (friendsId[i] == shpId)
                                    {
                                        msg = "抱歉,您已经收藏了该店铺<br>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;不能重复添加收藏！";
                                        break;
                                    }
                                }
                            }
                            if (string.IsNullOrEmpty(msg))
                            {
                                string newfriendsId = oldFriendsId + "," + shpId;
                                // Uses the same list handling as friends, stored under the
                                // "shopSc" key.
                                int x = mbBll.updateFriends(newfriendsId, usid, "shopSc");
                                if (x > 0) { msg = "收藏成功！"; }
                                else { msg = "抱歉,收藏失败！"; }
                            }
                        }
                    }
                    else { msg = "抱歉,操作有误！"; }
                    Response.Write(msg);
                }
            }
        }
    }
}
