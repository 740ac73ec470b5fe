/*
 * Saves a message left for a shop owner, taking the text and ownerId from the request and the
 * writer's id from a cookie, then shows the outcome in a startup-script popup. The checks run in
 * order: the user is logged in, both ids are non-zero, the writer is not the owner, and the text
 * is not the rejected marker; only then does the insert run. On success the popup returns to the
 * referring page; each failure path goes back instead.
 */
using System;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ZaldaRio.publicBlock
{
    public partial class msgSave :System.Web.UI.Page
    {
        /// <summary>
        /// This model is filled field by field and passed to the insert.
        /// </summary>
        BririRia.shopBookMdl spBkMdl = new BririRia.shopBookMdl();
        PelnolorBll.shopBookBll spbkBll = new PelnolorBll.shopBookBll();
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
            //跳转到当前页
            string rutUrl = Request.UrlReferrer != null ? Request.UrlReferrer.ToString() : "back";
            // No user cookie means the user is not logged in, and nothing is saved.
            if (string.IsNullOrEmpty(gum.gumUser.getCookie("user")))
            {
                ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("请先登录！", "消息提示框", "back", "warning"));
            }
            else
            {
                spBkMdl.info = cc.FunStr(Request["msgTxt"]);
                // Parse failures for ownerId or the usid cookie are swallowed; the id keeps its
                // prior value, and the check below rejects zero.
                try
                {
                    spBkMdl.ownerId = int.Parse(Request["ownerId"]);
                    spBkMdl.writeUserId = int.Parse(gum.gumUser.getCookie("usid"));
                }
                catch { }

                if (spBkMdl.ownerId == 0 || spBkMdl.writeUserId == 0)
                {
                    ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("提交失败！1", "消息提示框", "back", "warning"));
                }
                else
                {
                    // Leaving a message on one's own shop is refused.
                    if(spBkMdl.writeUserId == spBkMdl.ownerId)
                    {
                        ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("提交失败，不能给自己店铺留言！", "消息提示框", "back", "warning"));
                    }
                    else
                    {
                        // Text equal to the literal 无 after FunStr is rejected.
                        if (spBkMdl.info == "无")
                        {
                            ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("提交失败！2", "消息提示框", "back", "warning"));
                        }
                        else
                        {
                            // The insert result is read as a count; anything above zero counts as
                            // success.
                            int j = spbkBll.insert(spBkMdl);
                            if (j > 0)
                            {
                                ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("提交成功！3", "消息提示框", rutUrl, "alert"));
                            }
                            else
                            {
                                ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("提交失败！4", "消息提示框", "back", "warning"));
                            }
                        }
                    }
                }
            }
        }
    }
}
