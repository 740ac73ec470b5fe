/*
 * Answers two AJAX-style requests chosen by the Action request value and writes a raw text or HTML
 * fragment into the response. With "msg" it stores a message from the logged-in user, identified
 * by the usid cookie, through messageBll, then echoes it back as one formatted message block. With
 * "loadMsg" it fetches the next batch of that user's messages from a client-supplied count and
 * returns them as an HTML list, followed by links to the full message page. Both branches build
 * the same block markup, so client script can insert either result into the same list.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using gum;

namespace ZaldaRio.Public
{
    public partial class Default :  System.Web.UI.Page
    {
        /// <summary>
        /// Shared by both actions: add stores a new message and getList returns the batch shown by
        /// loadMsg.
        /// </summary>
        PelnolorBll.messageBll mgBll = new PelnolorBll.messageBll();
        /// <summary>
        /// Supplies the site-specific current date stored as the send time, and the site name
        /// placed in the message title.
        /// </summary>
        gum.GumCitySite2 gc2 = new gum.GumCitySite2();
        protected void Page_Load(object sender, EventArgs e)
        {
            string echoStr = "";
            // The two Action checks are separate ifs, but the values differ, so at most one branch
            // runs per request.
            string Action = Request["Action"];

            if (Action == "msg")
            {
                #region 发送信息
                // A missing or empty usid cookie means no logged-in user, so the reply is a plain
                // sentence instead of HTML, which client code must tell apart from markup.
                if (string.IsNullOrEmpty(gumUser.getCookie("usid")))
                {
                    echoStr = "亲，您还没登录，发送信息失败。";
                }
                else
                {
                    // int.Parse throws on a cookie that is present but not numeric, and nothing in
                    // this method catches it.
                    int loginId = int.Parse(gumUser.getCookie("usid"));
                    string info = Request["info"];
                    if (string.IsNullOrEmpty(info))
                    {
                        echoStr = "亲，没有要发送的信息，发送失败。";
                    }
                    else
                    {
                        //1.显示头像
                        string headImgUrl = gumUser.getPhoto(gumUser.getInfo(gumUser.getCookie("usid"), "photo"));
                        PelnolorBll.memberBll mBll = new PelnolorBll.memberBll();

                        // The display name comes from memberBll here, whereas loadMsg reads it
                        // through gumUser.getInfo with the Name field.
                        string realName = mBll.getInfo(loginId).realName;
                        //2.发送信息
                        string sendTime = DateTime.Now.ToString();
                        // The message is stored with recipient id 0 and marked unread.
                        BririRia.messageMdl mMdl = new BririRia.messageMdl();
                        // The stored time is the site's own date from getCityDate(2), parsed back
                        // into a DateTime, while the echoed block shows the server's DateTime.Now
                        // string, so the two can differ in format or value.
                        mMdl.sendTime = DateTime.Parse(gc2.getCityDate(2));
                        mMdl.info = info;
                        mMdl.outUserId = loginId;
                        mMdl.inUserId = 0;
                        mMdl.ifRead = false;
                        mMdl.title = "预约服务留下的讯息，来自" + gc2.getSiteName();
                        // Any return value above zero from add counts as stored; zero or less
                        // gives the retry message.
                        int sendNum = mgBll.add(mMdl);
                        if (sendNum > 0)
                        {
                            // The reply uses the same defIm2/defIm3/defIm4 structure as the
                            // loadMsg rows, and its detail link calls the client function jvUtoU
                            // with the sender's id.
                            echoStr = "<div class=\"defIm2\"><img src=\"" + headImgUrl + "\" width=\"38\" height=\"38\" alt=\"\"></div><div class=\"defIm3\">" + realName + "  <span class=\"sendTimeAndView\">" + sendTime + "</span><div class=\"defIm4\">";
                            echoStr += HttpUtility.HtmlEncode(info);
                            echoStr += "<span class=\"sendTimeAndView\"><a href=\"javascript:;\" onclick=\"javascript:jvUtoU(" + loginId + ")\">查看详情</a></span></div></div>";
                        }
                        else
                        {
                            echoStr = "亲，发送信息失败，请重试。";
                        }
                    }
                }
                Response.Write(echoStr);
                #endregion
            }
            if (Action == "loadMsg")
            {
                #region 载入信息
                // Without a login the loadMsg reply is empty, which differs from the "load" reply
                // sent when the query finds no rows.
                if (string.IsNullOrEmpty(gumUser.getCookie("usid")))
                {
                    echoStr = "";
                }
                else
                {
                    int loginId = int.Parse(gumUser.getCookie("usid"));
                    string count = Request["count"];

                    echoStr = "";
                    // -1 marks that no count was supplied, in which case no query runs and the
                    // reply stays empty.
                    int countNum = -1;
                    if (string.IsNullOrEmpty(count))
                    {
                    }
                    else
                    {
                        // count goes to getList together with the user id, and it is also the
                        // offset used to number the returned rows.
                        countNum = int.Parse(count);

                        DataTable mdt = mgBll.getList(countNum, loginId);
                        if (mdt.Rows.Count > 0)
                        {
                            System.Text.StringBuilder sb = new System.Text.StringBuilder();
                            sb.Append("<ul>");
                            for (int i = 0; i < mdt.Rows.Count; i++)
                            {
                                // Each row is built inside its own try, so a row that throws, for
                                // example on a failed user lookup, is left out silently and the
                                // loop moves on.
                                try
                                {
                                    string headImgUrl = gumUser.getPhoto(gumUser.getInfo(mdt.Rows[i]["outUserId"].ToString(), "photo"));

                                    string outUserId = mdt.Rows[i]["outUserId"].ToString();
                                    string realName = gumUser.getInfo(mdt.Rows[i]["outUserId"].ToString(), "Name");
                                    // publics.shortTime reformats the stored send time for
                                    // display.
                                    string sendTime = publics.shortTime(mdt.Rows[i]["sendTime"].ToString());
                                    string info = mdt.Rows[i]["info"].ToString();

                                    echoStr = "<div class=\"defIm2\"><img src=\"" + HttpUtility.HtmlAttributeEncode(headImgUrl) + "\" width=\"38\" height=\"38\" alt=\"\"></div><div class=\"defIm3\">" + realName + "  <span class=\"sendTimeAndView\">" + sendTime + "</span><div class=\"defIm4\">";
                                    echoStr += HttpUtility.HtmlEncode(info);
                                    echoStr += "<span class=\"sendTimeAndView\"><a href=\"javascript:;\" onclick=\"javascript:jvUtoU(" + outUserId + ")\">查看详情</a></span></div></div>";

                                    // lwYhm holds the row's running position, i + countNum + 1,
                                    // then "#" and the id of the first row in this batch; with
                                    // count 10 the rows get positions 11, 12, 13 and so on,
                                    // continuing the numbering the client already shows.
                                    sb.Append("<li class=\"defIm\" lwYhm=\"" + (i + countNum + 1) + "#" + mdt.Rows[0]["id"].ToString() + "\">" + echoStr + "</li>");
                                }
                                catch
                                {
                                }
                            }
                            sb.Append("</ul>");

                            // The footer links to the member message page are appended after every
                            // non-empty batch.
                            sb.Append("<div class=\"lookYhm\"><div class=\"hui2\">");
                            sb.Append("<a href=\"/user/mAdmin.aspx?classId=7&Count=0\">查看全部&yhm消息</a>");
                            sb.Append("&nbsp;&nbsp;&nbsp;&nbsp;");
                            sb.Append("<a href=\"/user/mAdmin.aspx?classId=7&Count=0\">");
                            sb.Append("更多消息</a>");
                            sb.Append("</div></div>");
                            echoStr = sb.ToString();
                        }
                        else
                        {
                            // The literal "load" is the reply when the query returns no rows, so
                            // the client can tell an exhausted list from an empty reply.
                            echoStr = "load";
                        }
                    }
                }
                Response.Write(echoStr);
                #endregion
            }
        }
    }
}
