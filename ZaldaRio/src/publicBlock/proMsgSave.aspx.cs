/*
 * Saves a product review sent in the request fields msgTxt, proId and msgScore. Without a user
 * cookie it only shows a login alert. Otherwise it parses the product id, score and user id,
 * checks the text length and looks for listed domain suffixes. It stops with an alert at the first
 * failed check, and on success inserts the review through tskMsgBll and reports the result with a
 * startup script.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using PelnolorBll;
using BririRia;
using gum;

namespace ZaldaRio.publicBlock
{
    public class proMsgSave : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        tskMsgBll tmsgBll = new tskMsgBll();
        tskMsgMdl tmsMdl = new tskMsgMdl();
        CommonClass cc = new CommonClass();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                saveMsg();
            }
        }
        protected void saveMsg()
        {
            // Without a referrer this falls back to the literal "back", and it is used only by the
            // success message.
            string backUrl = Request.UrlReferrer != null ? Request.UrlReferrer.ToString() : "back";
            if (String.IsNullOrEmpty(gumUser.getCookie("user")))
            {
                ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("请先登录！", "消息提示框", "back", "warning"));
            }
            else
            {
                tmsMdl.strTitle = "";
                tmsMdl.info = cc.FunStr(Request["msgTxt"]);
                try
                {
                    // Each failed parse shows an alert and calls Response.End, so no later check
                    // or the insert runs with a missing value.
                    tmsMdl.tskId = int.Parse(Request["proId"]);
                }
                catch
                {
                    JScript.AlertBack("抱歉，未获取到产品ID，操作不能继续！");
                    Response.End();
                }
                try
                {
                    tmsMdl.intScore = int.Parse(Request["msgScore"]);
                }
                catch
                {
                    JScript.AlertBack("您好，请评分！");
                    Response.End();
                }
                tmsMdl.addTime = DateTime.Now;
                try
                {
                    // The user id comes from the "usid" cookie, separate from the "user" cookie
                    // checked above; a missing or non-numeric value stops the save.
                    tmsMdl.userId = int.Parse(gumUser.getCookie("usid"));
                }
                catch
                {
                    JScript.AlertBack("您好，此操作需先登录！");
                    Response.End();
                }
                // Length is counted after FunStr, so "ab" (2 characters) is refused and "abc"
                // passes.
                if (tmsMdl.info.Length <3)
                {
                    JScript.AlertBack("评论内容不得少于3个字符！");
                    Response.End();
                }
                // This is a plain substring test anywhere in the text, so "see abc.com" is
                // refused.
                if (tmsMdl.info.Contains(".com") || tmsMdl.info.Contains(".net") || tmsMdl.info.Contains(".cn") || tmsMdl.info.Contains(".org") || tmsMdl.info.Contains(".cc"))
                {
                    JScript.AlertBack("抱歉，评论内容不能含网址！");
                    Response.End();
                }
                else
                {
                    int i = tmsgBll.insert(tmsMdl);
                    // The insert result counts as success only when it is greater than zero.
                    if (i > 0)
                    {
                        ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("恭喜，提交成功，感谢您的评论！", "消息提示框", backUrl, "alert"));
                    }
                    else
                    {
                        ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，提交失败！", "消息提示框", "back", "warning"));
                    }
                }
            }
        }
    }
}
