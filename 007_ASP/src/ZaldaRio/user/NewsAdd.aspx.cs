/*
 * Lets staff publish or edit a news item. On first load the category drop-down is filled from the
 * NewsClass table. On submit, an empty hidden id creates a new item and a filled one updates the
 * item with that id. Either way a result message goes into Session["ErrorInfo"] and the browser is
 * redirected to the shared staff result page.
 */
namespace ZaldaRio.user
{
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    using gum.Support;
    using System.Data.SqlClient;

    using dk = PelnolorBll.Task.UDataKits;

    public partial class newsAdd : PageBase
    {
        protected void btnOk_Click(object sender, EventArgs e)
        {
            string id = hfdId.Value;
            string title = tbTitle.Text.Trim();
            string lstId = ddlLst.SelectedValue;
            // The publish time is the current server time as text, and it is also reset on every
            // update.
            string addTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            string content = source.Text;
            string pubId = Profile.SStaffId;
            string pubUser = tbAdder.Text.Trim();

            // Only empty content is rejected here; the title and the placeholder category "0" are
            // not checked before saving.
            if (content.Length == 0)
            {
                this.Session["ErrorInfo"] = "- 对不起，详情内容不能为空";
                this.Response.Redirect("../co/staffUserPageLast.aspx");
                return;
            }

            if (string.IsNullOrEmpty(id))
            {
                // Any non-null return from InsertNewsInfo counts as a successful insert.
                if (dk.InsertNewsInfo(title, lstId, addTime, content, pubUser, pubId) != null)
                {
                    this.Session["ErrorInfo"] = "- 恭喜，信息发布成功";
                }
                else
                {
                    this.Session["ErrorInfo"] = "- 对不起，信息发布失败";
                }
            }
            else
            {
                //update
                if (dk.UpdateNewsInfo(id, title, lstId, addTime, content, pubUser, pubId))
                {
                    this.Session["ErrorInfo"] = "- 恭喜，信息更新成功";
                }
                else
                {
                    this.Session["ErrorInfo"] = "- 对不起，信息更新失败";
                }                
            }
            // Both branches end here, so the result page can read whichever message was stored
            // above.
            this.Response.Redirect("../co/staffUserPageLast.aspx");
        }


        /// <summary>
        /// 为ddlLst绑定新闻分类
        /// </summary>
        protected void GetNewsClass()
        {
            this.ddlLst.Items.Clear();
            // The "0" entry is the default selection, shown before any real category.
            this.ddlLst.Items.Add(new ListItem("请选择分类", "0"));
            string cmdText = @"select LstId, ChnName, OrderId from NewsClass";
            SqlDataReader sdr = DbHelper.ExecuteReader(IdentityString, CommandType.Text, cmdText);
            while (sdr.Read())
            {
                this.ddlLst.Items.Add(new ListItem(sdr["ChnName"].ToString(), sdr["LstId"].ToString()));
            }
            sdr.Close();
        }
        /// <summary>
        /// 页面加载函数
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Categories are bound only on the first request, because clearing and refilling the
            // list on postback would lose the user's selected category before btnOk_Click reads
            // it.
            if (!this.IsPostBack)
            {
                GetNewsClass();
            }
        }
    }//end of class
}
