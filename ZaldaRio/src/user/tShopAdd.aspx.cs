/*
 * Adds or edits a shop entry for the logged-in user. With an id in the query, getInfo loads the
 * record, maps strDengji to one of 21 radio buttons and renames the button to "修改". Without an id,
 * RadioButton13 starts checked. btnOk_Click reads the form, takes an uploaded icon or keeps the
 * stored one, turns the checked radio back into a strDengji code, and calls modify or insert
 * depending on the button text. After a successful write it deletes a replaced icon, saves the new
 * upload and registers a script pointing to shopAdmin.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ZaldaRio.user
{
    public class tShopAdd : System.Web.UI.Page
    {
        protected string strWebTitle;
        protected string strHide;
        protected mainTop userTopBlock;
        protected userLft userLeftBlock;
        protected HtmlForm uInfoForm;
        protected TextBox tbTitle;
        protected TextBox tbShortTitle;
        protected FileUpload fiupModify;
        protected HiddenField hfdid;
        protected HiddenField hfdImg;
        protected RadioButton RadioButton1;
        protected RadioButton RadioButton2;
        protected RadioButton RadioButton3;
        protected RadioButton RadioButton4;
        protected RadioButton RadioButton5;
        protected RadioButton RadioButton6;
        protected RadioButton RadioButton7;
        protected RadioButton RadioButton8;
        protected RadioButton RadioButton9;
        protected RadioButton RadioButton10;
        protected RadioButton RadioButton11;
        protected RadioButton RadioButton12;
        protected RadioButton RadioButton13;
        protected RadioButton RadioButton14;
        protected RadioButton RadioButton15;
        protected RadioButton RadioButton16;
        protected RadioButton RadioButton17;
        protected RadioButton RadioButton18;
        protected RadioButton RadioButton19;
        protected RadioButton RadioButton20;
        protected RadioButton RadioButton21;
        protected TextBox source;
        protected Literal ltrMsgShow;
        protected Button btnOk;
        protected ZaldaRio.Public.mainFooter userFooterBlock;

        BririRia.configMdl cfgMdl = new BririRia.configMdl();
        gum.GumCitySite2 gc2 = new gum.GumCitySite2();
        PelnolorBll.CitySiteBll cstBll = new PelnolorBll.CitySiteBll();

        PelnolorBll.taoShopBll tspBll = new PelnolorBll.taoShopBll();
        BririRia.taoShopMdl tspMdl = new BririRia.taoShopMdl();
        CommonClass cc = new CommonClass();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                gum.CheckLogin.CheckUserLogin();
                getInfo();
                // hfdid is only filled by getInfo when an id is given, so an empty value means a
                // new entry, which defaults to cup3.
                if (string.IsNullOrEmpty(hfdid.Value)) RadioButton13.Checked = true;
                // Only usid "1" passes without an alert, and no Response.End follows it.
                if (gum.gumUser.getCookie("usid") == "1")
                {
                }
                else
                {
                    JScript.AlertBack("操作有误");

                }
            }
        }

        /// <summary>
        /// 取得用户资料
        /// </summary>
        public void getInfo()
        {

            cfgMdl = gc2.getInfo();
            strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;
            // Anything other than the exact string "True" disables the upload. It also sets
            // strHide to an inline style that hides whatever element the markup writes it into.
            string canAdd = gum.gumUser.getInfo(gum.gumUser.getCookie("usid"), "canAddAdsPro");
            if (canAdd != "True")
            {
                fiupModify.Enabled = false;
                strHide = "style=\"display:none\"";
            }
            string tshopid = Request["id"];
            if (!string.IsNullOrEmpty(tshopid))
            {
                // int.Parse throws on a non-numeric id, and the returned model is used without a
                // null check.
                tspMdl = tspBll.getInfo(int.Parse(tshopid));
                tbTitle.Text = tspMdl.strTitle;
                tbShortTitle.Text = tspMdl.strLink;
                hfdid.Value = tshopid;
                hfdImg.Value = tspMdl.strShopImg;
                // hart1–5 map to buttons 1–5, zuan1–5 to 6–10, cup1–5 to 11–15, s_crown_1–5 to
                // 16–20, and anything else to 21. btnOk_Click reverses this mapping, and button 21
                // saves as "order_mall". For example, an unknown code loads as button 21 and is
                // saved back as "order_mall".
                switch (tspMdl.strDengji)
                {
                    case "hart1":
                        this.RadioButton1.Checked = true;
                        break;
                    case "hart2":
                        this.RadioButton2.Checked = true;
                        break;
                    case "hart3":
                        this.RadioButton3.Checked = true;
                        break;
                    case "hart4":
                        this.RadioButton4.Checked = true;
                        break;
                    case "hart5":
                        this.RadioButton5.Checked = true;
                        break;

                    case "zuan1":
                        this.RadioButton6.Checked = true;
                        break;
                    case "zuan2":
                        this.RadioButton7.Checked = true;
                        break;
                    case "zuan3":
                        this.RadioButton8.Checked = true;
                        break;
                    case "zuan4":
                        this.RadioButton9.Checked = true;
                        break;
                    case "zuan5":
                        this.RadioButton10.Checked = true;
                        break;

                    case "cup1":
                        this.RadioButton11.Checked = true;
                        break;
                    case "cup2":
                        this.RadioButton12.Checked = true;
                        break;
                    case "cup3":
                        this.RadioButton13.Checked = true;
                        break;
                    case "cup4":
                        this.RadioButton14.Checked = true;
                        break;
                    case "cup5":
                        this.RadioButton15.Checked = true;
                        break;

                    case "s_crown_1":
                        this.RadioButton16.Checked = true;
                        break;
                    case "s_crown_2":
                        this.RadioButton17.Checked = true;
                        break;
                    case "s_crown_3":
                        this.RadioButton18.Checked = true;
                        break;
                    case "s_crown_4":
                        this.RadioButton19.Checked = true;
                        break;
                    case "s_crown_5":
                        this.RadioButton20.Checked = true;
                        break;

                    default:
                        this.RadioButton21.Checked = true;
                        break;
                }
                source.Text = tspMdl.strShopInfo;
                // This button text is the add/edit switch that btnOk_Click checks.
                btnOk.Text = "修改";
            }
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            tspMdl.strTitle = cc.FunStr(tbTitle.Text);
            tspMdl.strLink = tbShortTitle.Text;
            tspMdl.strShopInfo = cc.FunStr(source.Text);
            // The currently stored icon path is re-read from the database rather than taken from
            // hfdImg. It is empty for a new entry.
            string img = string.IsNullOrEmpty(hfdid.Value) ? "" : tspBll.getInfo(int.Parse(hfdid.Value)).strShopImg;
            string id = hfdid.Value;

            if (!string.IsNullOrEmpty(id)) tspMdl.id = int.Parse(id);

            string strPath = "";
            try
            {
                // If PostedFile is unavailable, the exception is swallowed and strPath stays
                // empty. An empty file name also counts as no upload.
                strPath = fiupModify.PostedFile.FileName;
            }
              
            catch { }
            try
            {
                // If the cookie is missing or does not parse, intUsid keeps the model's default.
                tspMdl.intUsid = int.Parse(gum.gumUser.getCookie("usid"));
            }
            catch { }
            if (!string.IsNullOrEmpty(strPath))
            {
                // The stored path is produced before the width check. The file itself is only
                // saved after a successful write.
                tspMdl.strShopImg = upfile.upZdyFile(strPath, "shopIcon");
                System.IO.Stream stream = this.fiupModify.PostedFile.InputStream;
                System.Drawing.Image img_upload = System.Drawing.Image.FromStream(stream);
                // The width must be between 30 and 80 pixels inclusive, and the height is not
                // checked. For example, a width of 67 passes, while 90 ends the request.
                if (Convert.ToInt16(img_upload.Width) > 80 || Convert.ToInt16(img_upload.Width) < 30)
                {
                    JScript.AlertBack("系统提示：图尺寸范围：67 x 48");
                    Response.End();
                }

            }
            else
            {
                tspMdl.strShopImg = img;
            }
            // The chain below overwrites this starting value. The final else gives "order_mall"
            // when none of buttons 1–20 is checked.
            string strDengji = "hart1";
            if (RadioButton1.Checked)
            {
                strDengji = "hart1";
            }
            else if (RadioButton2.Checked)
            {
                strDengji = "hart2";
            }
            else if (RadioButton3.Checked)
            {
                strDengji = "hart3";
            }
            else if (RadioButton4.Checked)
            {
                strDengji = "hart4";
            }
            else if (RadioButton5.Checked)
            {
                strDengji = "hart5";
            }
            else if (RadioButton6.Checked)
            {
                strDengji = "zuan1";
            }
            else if (RadioButton7.Checked)
            {
                strDengji = "zuan2";
            }
            else if (RadioButton8.Checked)
            {
                strDengji = "zuan3";
            }
            else if (RadioButton9.Checked)
            {
                strDengji = "zuan4";
            }
            else if (RadioButton10.Checked)
            {
                strDengji = "zuan5";
            }

            else if (RadioButton11.Checked)
            {
                strDengji = "cup1";
            }
            else if (RadioButton12.Checked)
            {
                strDengji = "cup2";
            }
            else if (RadioButton13.Checked)
            {
                strDengji = "cup3";
            }
            else if (RadioButton14.Checked)
            {
                strDengji = "cup4";
            }
            else if (RadioButton15.Checked)
            {
                strDengji = "cup5";
            }
            else if (RadioButton16.Checked)
            {
                strDengji = "s_crown_1";
            }
            else if (RadioButton17.Checked)
            {
                strDengji = "s_crown_2";
            }
            else if (RadioButton18.Checked)
            {
                strDengji = "s_crown_3";
            }
            else if (RadioButton19.Checked)
            {
                strDengji = "s_crown_4";
            }
            else if (RadioButton20.Checked)
            {
                strDengji = "s_crown_5";
            }
            else
            {
                strDengji = "order_mall";
            }
            tspMdl.strDengji = strDengji;

            // Every entry saved from this page gets type '0'.
            tspMdl.chrType = '0';
            int result = 0;
            // Depends on the button text set by getInfo surviving the postback in view state.
            if (btnOk.Text == "修改")
            {
                result = tspBll.modify(tspMdl, tspMdl.id);
            }
            else
            {
                result = tspBll.insert(tspMdl);
            }
            if (result > 0)
            {
                // The old icon is deleted only when the new path differs. For example, old "a.jpg"
                // with a new upload "b.jpg" deletes a.jpg and saves b.jpg. With no upload, both
                // paths are equal and neither step runs. A failed write leaves the files
                // untouched.
                if (!string.IsNullOrEmpty(img) && img != tspMdl.strShopImg) upfile.delFile(img);
                if (!string.IsNullOrEmpty(tspMdl.strShopImg) && tspMdl.strShopImg != img)
                    this.fiupModify.PostedFile.SaveAs(Server.MapPath(tspMdl.strShopImg));


                // Success points the script to shopAdmin.aspx, while failure uses "back".
                ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("恭喜，操作成功！", "消息提示框", "shopAdmin.aspx", "alert"));
            }
            else
            {
                ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，操作失败！", "消息提示框", "back", "warning"));
            }
        }

    }
}
