/*
 * Handles three logged-in actions chosen by the action request value, each appending an id to a
 * comma-separated list in the member's profile and writing a plain text result into the response.
 * "add" extends the friends list, "yhjSc" adds a coupon id to the yhjSc list, and "proAddSc" adds
 * a product id to the proSc list. All three read the current list through gumUser.getInfo, treat a
 * value containing 未知 as empty, reject an id already present, then save the extended list through
 * memberBll.updateFriends under the matching field name. The work runs only on the first request,
 * not on postbacks.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using gum;

namespace ZaldaRio.Public
{
    public class addItems : System.Web.UI.Page
    {
        /// <summary>
        /// updateFriends writes whichever list field its third argument names, so this one instance
        /// serves all three actions.
        /// </summary>
        PelnolorBll.memberBll mbBll = new PelnolorBll.memberBll();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                getInfo();
            }
        }
        protected void getInfo()
        {
            string action = Request["action"];
            string echoStr = "";
            // The login check comes before any action, so an anonymous request gets the login
            // prompt whatever action it asked for.
            if (string.IsNullOrEmpty(gumUser.getCookie("usid")))
            {
                Response.Write("抱歉,您还没登录，请先登录！");
                return;
            }
            // A usid cookie that is present but not numeric makes int.Parse throw here.
            int loginId = int.Parse(gumUser.getCookie("usid"));
            if (action == "add")
            {
                #region 添加好友
                string friends = "";
                string FUID = Request["uid"];
                // When uid is missing, the add branch writes an empty reply.
                if (!string.IsNullOrEmpty(FUID))
                {
                    friends = gumUser.getInfo(loginId.ToString(), "friends");
                    // A 未知 value from getInfo is treated as having no friends yet, so the new list
                    // starts from empty.
                    if (friends.Contains("未知"))
                    {
                        friends = "";
                    }
                    if (!string.IsNullOrEmpty(friends))
                    {
                        // Matching is an exact string comparison per element: for friends ",12,34"
                        // and uid "34" the split gives "", "12" and "34", and the third element
                        // matches.
                        string[] friendsArray = friends.Split(',');
                        for (int i = 0; i < friendsArray.Length; i++)
                        {
                            if (friendsArray[i] == FUID)
                            {
                                echoStr = "抱歉,您已经加了该会员为好友了<br>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;不能重复添加！";
                                break;
                            }
                        }
                    }
                    // echoStr is still empty only when no duplicate was found, so it doubles as
                    // the duplicate flag.
                    if (string.IsNullOrEmpty(echoStr))
                    {
                        // The self-check runs only when the id is not already in the list.
                        if (loginId.ToString() == FUID)
                        {
                            echoStr = "抱歉,您不能加自己为好友！";
                        }
                        else
                        {
                            // The id is appended after a leading comma even when the list is
                            // empty, so an empty list plus uid 12 is saved as ",12"; the split
                            // above then yields an empty first element, which never matches a
                            // non-empty id.
                            string newfriends = friends + "," + FUID;
                            int updateNum = mbBll.updateFriends(newfriends, loginId, "friend");
                            if (updateNum > 0)
                            {
                                echoStr = "添加好友成功！";
                            }
                            else
                            {
                                echoStr = "抱歉,添加好友失败！";
                            }
                        }
                    }
                }
                Response.Write(echoStr);
                #endregion
            }
            // Unlike add, the coupon branch answers a missing shpId with an error message, and it
            // has no self-check.
            if (action == "yhjSc")
            {
                #region 优惠券收藏
                string yhjSc = "";
                string Sid = Request["shpId"];
                if (!string.IsNullOrEmpty(Sid))
                {
                    yhjSc = gumUser.getInfo(loginId.ToString(), "yhjSc");
                    if (yhjSc.Contains("未知"))
                    {
                        yhjSc = "";
                    }
                    if (!string.IsNullOrEmpty(yhjSc))
                    {
                        string[] yhjScArray = yhjSc.Split(',');
                        for (int i = 0; i < yhjScArray.Length; i++)
                        {
                            if (yhjScArray[i] == Sid)
                            {
                                echoStr = "抱歉,您已经收藏了该券<br>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;不能重复添加收藏！";
                                break;
                            }
                        }
                    }
                    if (string.IsNullOrEmpty(echoStr))
                    {
                        // Same list format as friends, a comma and then the id, saved under the
                        // yhjSc field.
                        string newScfriends = yhjSc + "," + Sid;
                        int updateNum = mbBll.updateFriends(newScfriends, loginId, "yhjSc");
                        if (updateNum > 0)
                        {
                            echoStr = "收藏成功！";
                        }
                        else
                        {
                            echoStr = "抱歉,收藏失败！";
                        }
                    }
                }
                else
                {
                    echoStr = "抱歉,操作有误！";
                }
                Response.Write(echoStr);
                #endregion
            }
            // Same steps as the coupon branch, but reading and writing the proSc field; the local
            // variable names reuse the coupon wording.
            if (action == "proAddSc")
            {
                #region 产品收藏
                string yhjSc = "";
                string Sid = Request["shpId"];
                if (!string.IsNullOrEmpty(Sid))
                {
                    yhjSc = gumUser.getInfo(loginId.ToString(), "proSc");
                    if (yhjSc.Contains("未知"))
                    {
                        yhjSc = "";
                    }
                    if (!string.IsNullOrEmpty(yhjSc))
                    {
                        string[] yhjScArray = yhjSc.Split(',');
                        for (int i = 0; i < yhjScArray.Length; i++)
                        {
                            if (yhjScArray[i] == Sid)
                            {
                                echoStr = "抱歉,您已经收藏了该产品<br>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;不能重复添加收藏！";
                                break;
                            }
                        }
                    }
                    if (string.IsNullOrEmpty(echoStr))
                    {
                        string newScfriends = yhjSc + "," + Sid;
                        int updateNum = mbBll.updateFriends(newScfriends, loginId, "proSc");
                        if (updateNum > 0)
                        {
                            echoStr = "收藏成功！";
                        }
                        else
                        {
                            echoStr = "抱歉,收藏失败！";
                        }
                    }
                }
                else
                {
                    echoStr = "抱歉,操作有误！";
                }
                Response.Write(echoStr);
                #endregion
            }
        }
    }
}
