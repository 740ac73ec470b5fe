/*
 * Manages a merchant member's shop advertisement images: it lists them, deletes one, and fills a
 * form for adding or editing. Page_Load requires a logged-in member who passes CheckIfShangjia
 * before getInfo runs. getInfo takes its mode from the query string: "action=add" shows the add
 * panel, "action=delete&id=" removes an owned ad, and an "id" loads that ad into the form and
 * relabels the submit button. btnOk_Click reads that button text back as its mode flag and stores
 * the record through shopAdsBll. It then replaces the image file on disk and refreshes the list.
 * Ownership is checked with saBll.count(member, ad) before an ad is deleted, loaded into the form
 * or modified.
 */
using System;
using System.Data;
using System.IO;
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

	
	
	

namespace ZaldaRio.user
{
    public class sAds : System.Web.UI.Page
    {
        protected mainTop userTopBlock;
        protected safeLft userLeftBlock;
        protected Panel pnlAdd;
        protected HtmlForm uInfoForm;
        protected Literal ltrType;
        protected Label getUrl;
        protected TextBox tbAdsName;
        protected FileUpload fiupModify;
        protected Literal ltrModifyfile;
        protected HiddenField hfoldPic;
        protected HiddenField hfdId;
        protected TextBox tbAdsLink;
        protected Button btnOk;
        protected Literal ltrAdsList;
        protected Repeater rpMyadsList;
        protected ZaldaRio.Public.mainFooter userFooterBlock;
        protected string strWebTitle;

        ////定义对象config
        configMdl cfgMdl = new configMdl();
        GumCitySite2 gc2 = new GumCitySite2();

        CommonClass cc = new CommonClass();

        shopAdsBll saBll = new shopAdsBll();
        /// <summary>
        /// On a postback this is a fresh instance, so btnOk_Click sets the title, link, picture and
        /// user id itself.
        /// </summary>
        shopAdsMdl saMdl = new shopAdsMdl();

        DataTable dt = null;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                CheckLogin.CheckUserLogin();
                CheckLogin.CheckIfShangjia();
                getInfo();
            }
        }



        /// <summary>
        ///  获取信息
        /// </summary>
        public void getInfo()
        {
            string strAction = Request["action"];
            int usid = int.Parse(gum.gumUser.getCookie("usid"));
            // The add panel is shown only for "action=add" and hidden on every other request.
            if (strAction == "add")
            {
                pnlAdd.Visible = true;
            }
            else { pnlAdd.Visible = false; }

            if (strAction == "delete")
            {
                try
                {
                    int x = int.Parse(Request["id"]);
                    // A nonzero count confirms that ad x belongs to this member before it is
                    // deleted.
                    if(saBll.count(usid,x)>0)
                    {
                        int y = saBll.delete(x);
                        if (y > 0)
                        {
                            ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("恭喜，删除成功！", "消息提示框","", "alert"));
                        }
                        else
                        {
                            ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，删除失败！", "消息提示框","back", "warning"));
                        }
                    }
                    else
                    {
                       ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，操作有误！", "消息提示框","back", "warning"));
                    }
                }
                catch
                {
                    // A non-numeric id ends the response here, so the list below is never
                    // rendered.
                    JScript.AlertBack("抱歉，操作有误！");
                    Response.End();
                }
            }

            /////////取站点信息
            cfgMdl = gc2.getInfo();
            strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;

            // A delete request also carries id, so this branch runs after a delete too. Its
            // warning is registered under the same "ErrReturn" key as the delete message, and
            // RegisterStartupScript ignores a repeated type and key, so the delete message is what
            // appears.
            string strId = Request["id"];
            if (!string.IsNullOrEmpty(strId))
            {
                try
                {
                    int id = int.Parse(strId);
                    if (saBll.count(usid, id) > 0)
                    {
                        ltrType.Text = "<h2>广告修改</h2>";
                        saMdl = saBll.getInfo(id);
                        tbAdsName.Text = saMdl.title;
                        // The hidden fields carry the ad id and current picture path into the
                        // btnOk_Click postback.
                        hfdId.Value = id.ToString();
                        hfoldPic.Value = saMdl.pic;
                        tbAdsLink.Text = saMdl.linkUrl;
                        // btnOk_Click uses this exact text to tell an edit from an insert.
                        btnOk.Text = "修改";
                    }
                    else
                    {
                        ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，操作有误！", "消息提示框","back", "warning"));
                    }
                }
                catch { ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，操作有误！", "消息提示框","back", "warning")); }
            }
            else
            {
                ltrType.Text = "<h2>广告添加</h2>";
                // Add mode clears the form.
                tbAdsLink.Text = "";
                tbAdsName.Text = "";
            }

            /////广告列表
            dt = saBll.getList(usid);
            if (dt.Rows.Count > 0)
            {
                // The whole list is bound without paging.
                rpMyadsList.DataSource = dt.DefaultView;
                rpMyadsList.DataBind();
            }
            else
            {
                ltrAdsList.Text = "<tr><td colspan=\"4\"><br>您还没有添加广告图片<br><br></td></tr>";
            }
        }

        /// <summary>
        /// 提交表单页面信息
        /// </summary>
        protected void btnOk_Click(object sender, EventArgs e)
        {
            saMdl.title = cc.FunStr(tbAdsName.Text);
            saMdl.linkUrl = tbAdsLink.Text;

            //////图片判断
            string upfilePath = fiupModify.PostedFile.FileName;
            string oldPicPath = "";
            // The old picture path is looked up only when editing an ad owned by this member.
            // Otherwise it stays empty.
            if (btnOk.Text == "修改" && saBll.count(int.Parse(gum.gumUser.getCookie("usid")), int.Parse(hfdId.Value)) > 0)
            {
                oldPicPath = saBll.getInfo(int.Parse(hfdId.Value)).pic;
            }

            if (!string.IsNullOrEmpty(upfilePath))
            {
                // Only the target path is produced here. The file is written after the database
                // call succeeds.
                saMdl.pic = upfile.upZdyFile(upfilePath, "shopAds");
                ////上传图片
                Stream streamimg = fiupModify.PostedFile.InputStream;
                System.Drawing.Image img = System.Drawing.Image.FromStream(streamimg);
                // Images narrower than 100 or wider than 600 pixels register the size warning.
                if (Convert.ToInt16(img.Width) > 600 || Convert.ToInt16(img.Width) < 100)
                {
                    ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("图片尺寸560px x 300px", "消息提示框","back", "warning"));
                }
            }
            else { saMdl.pic = oldPicPath; }
            // The owner is always taken from the cookie, not from the form.
            saMdl.userId = int.Parse(gum.gumUser.getCookie("usid"));

            int x = 0;
            if (btnOk.Text == "修改")
            {
                int id = int.Parse(hfdId.Value);
                // If the ad is not owned, x stays 0 and the failure message is shown.
                if (saBll.count(saMdl.userId, id) > 0) { x = saBll.modify(saMdl, id); }
            }
            else
            {
                x = saBll.insert(saMdl);
            }
            // Result codes: 1 is success, 0 is failure, 3 means the ad slots are full. Any other
            // value shows no message.
            if (x == 1)
            {
                // Files change only after the record is stored, so a failed store leaves the old
                // picture on disk.
                if (saMdl.pic != oldPicPath) { upfile.delFile(oldPicPath); }
                if (!string.IsNullOrEmpty(upfilePath)) { fiupModify.PostedFile.SaveAs(Server.MapPath(saMdl.pic)); }
                ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("恭喜，操作成功！", "消息提示框","", "alert"));
                // getInfo is called again to refresh the list, because Page_Load skips postbacks.
                getInfo();
            }
            else if (x == 0)
            {
                ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，操作失败！", "消息提示框","back", "warning"));
            }
            else if (x == 3)
            {
                ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，广告位已满，您不能再添广告了！", "消息提示框","back", "warning"));
            }
        }
    }
}
