/*
 * Admin page that loads the site-wide settings record into a form and writes the edited values
 * back. On first load, ShowInfo copies model_siteinfo into the controls and keeps the current logo
 * name in hfoldPic. On save, Button1_Click may upload a new logo named after the sanitized site
 * name, then updates the record. It deletes the old logo file only after a successful update, and
 * then logs the change.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;//文件处理相关类
namespace ZaldaRio.siteManage
{
    public partial class setting : SitePage
    {
        #region list sql field
        protected void Page_Load(object sender, EventArgs e)
        {
            // The literal is cleared on every request so an alert from the previous postback does
            // not show again.
            showMsg.Text = "";
            // The form is filled only on the first request; refilling on postback would overwrite
            // the user's edits before Button1_Click reads them.
            if (!IsPostBack)
            {
                ShowInfo();
            }
        }

        /// <summary>
        /// 更新基本配置信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Button1_Click(object sender, EventArgs e)
        {
            string newPic = "";

            if (!string.IsNullOrWhiteSpace(fiupModify.FileName))
            {
                // 后缀，图片格式
                UploadHelper up = new UploadHelper();
                up.file = fiupModify;
                // 1 * 1024 * 1024 = 1,048,576 bytes.
                up.MaxSize = 1 * 1024 * 1024;//设定上传大小 //1M  

                up.Proportion = true;
                up.AllowExtTemp = new string[] { ".jpg", ".gif" };

                // The saved name always ends in ".gif", even for a .jpg upload; for example,
                // "My/Site" becomes "My_Site.gif".
                string frilename = ToFileName(tbWebName.Text.Trim());
                string PicName = frilename + ".gif";

                up.UploadPath = "siteManage/";

                if (!up.SavePicture(PicName))
                {
                    // A failed save is tolerated when the computed name equals the logo name
                    // stored in record 1; in that case processing continues to the assignment
                    // below.
                    if (PicName != bll_siteinfo.GetModel(1).webLogo)  //如果跟原来文件名不同
                    {
                        showMsg.Text = Alert(up.ErrMsg);//报错
                        return;
                    }
                    
                }

                // The picture name is read before UploadFile is called.
                model_siteinfo.webLogo = up.GetPictureName; //图片名称
                newPic = up.GetPictureName;
                up.UploadFile();

            } 
                // Every field is taken straight from its box, so a blank box stores an empty
                // string over the old value.
                model_siteinfo.Domain = tbDomain.Text.Trim();
                model_siteinfo.webName = tbWebName.Text.Trim();
                model_siteinfo.webTitle = tbWebTitle.Text.Trim();
                model_siteinfo.keyWords = tbKeyWords.Text.Trim();
                model_siteinfo.Discription = tbDiscription.Text.Trim();
                model_siteinfo.vipPrice = GetDecimal(Trim(tbVip.Text), default(decimal));
                model_siteinfo.starPrice = GetDecimal(Trim(tbStar.Text), default(decimal));
                 
                model_siteinfo.ProtectDay = GetInt(Trim(tbProDay.Text), default(int));
                                
                model_siteinfo.Company = tbCompany.Text.Trim();
                // Only rbShow maps to 1; any other state stores 0, which ShowInfo shows as
                // rbHidden.
                if (rbShow.Checked == true)
                {
                    model_siteinfo.isRegAllow = 1;
                }
                else
                {
                    model_siteinfo.isRegAllow = 0;
                }
                model_siteinfo.HotTelephone = tbHotTelephone.Text.Trim();
                model_siteinfo.OpenShoplv = tbOpenShopLy.Text.Trim();
                model_siteinfo.Telephone = tbTelephone.Text.Trim();
                model_siteinfo.Fax = tbFax.Text.Trim();
                model_siteinfo.WorkTime = tbServiceTime.Text.Trim();
                model_siteinfo.EmbedVideo = tbYhjVideo.Text.Trim();
                model_siteinfo.Address = tbAddress.Text.Trim();
                model_siteinfo.Email = tbMail.Text.Trim();
                model_siteinfo.QQ = tbQQ.Text.Trim();
                model_siteinfo.Visitors = tbLiuliang.Text.Trim();
                model_siteinfo.ICP = tbICP.Text.Trim();
                bool result = bll_siteinfo.Update(model_siteinfo);

                // The old logo is removed only when the update succeeded, a new name was produced
                // and that name differs from the old one, so a logo that kept its name is not
                // deleted.
                if (result && newPic != "" && newPic != hfoldPic.Value)
                {
                    this.DeleteFile(hfoldPic.Value);
                }
                showMsg.Text = Alert(result);
                // The log entry is written whether or not the update succeeded.
                bll_operationlog.Insert("更新基本配置");
       
        }
        #endregion

        #region private void ShowInfo() {显示信息}
        /// <summary>
        /// 显示信息
        /// </summary>
        private void ShowInfo()
        {
            tbDomain.Text = model_siteinfo.Domain;
            tbWebName.Text = model_siteinfo.webName;
            tbWebTitle.Text = model_siteinfo.webTitle;
            tbKeyWords.Text = model_siteinfo.keyWords;
            tbDiscription.Text = model_siteinfo.Discription;
            // "#.##" drops trailing zeros and keeps two decimals, so 12.50 shows as "12.5" and 0
            // shows as an empty box.
            tbVip.Text = model_siteinfo.vipPrice.ToString("#.##");
            tbStar.Text = model_siteinfo.starPrice.ToString("#.##");
            tbProDay.Text = model_siteinfo.ProtectDay + "";                                   
            tbCompany.Text = model_siteinfo.Company;

            // Any value other than 1 selects rbHidden.
            if (model_siteinfo.isRegAllow == 1)
            {
                rbShow.Checked = true;
            }
            else
            {
                rbHidden.Checked = true;
            }
            tbHotTelephone.Text = model_siteinfo.HotTelephone ;
            tbOpenShopLy.Text = model_siteinfo.OpenShoplv;
            tbTelephone.Text = model_siteinfo.Telephone;
            tbFax.Text = model_siteinfo.Fax;
            tbServiceTime.Text = model_siteinfo.WorkTime;
            tbYhjVideo.Text = model_siteinfo.EmbedVideo;
            tbAddress.Text = model_siteinfo.Address;
            tbMail.Text = model_siteinfo.Email;
            tbQQ.Text = model_siteinfo.QQ;
            tbLiuliang.Text = model_siteinfo.Visitors;
            tbICP.Text = model_siteinfo.ICP;

            // Built like PicName in Button1_Click, but without the ToFileName character
            // replacement.
            hfdid.Value = model_siteinfo.webName+".gif";//显示原来名称
            // The image URL uses the same folder that DeleteFile removes files from.
            ltrLogo.Text = "<img src='/webFile/siteManage/" + model_siteinfo.webLogo + "'>";
            // This keeps the current logo name across the postback so Button1_Click can delete it
            // after a replacement.
            hfoldPic.Value = model_siteinfo.webLogo;
            ltrModifyfile.Text = "";

        }
        #endregion

        #region 从硬盘上删除文件
        /// <summary>
        /// 从硬盘上删除文件
        /// </summary>
        /// <param name="filename"></param>
        protected void DeleteFile(string filename)
        {
            // An empty name means there is no old logo, so nothing is deleted.
            if( filename == "" )
            {
                return;
            }
            string path = "/webFile/siteManage/";
            try
            {
                // Path.GetFileName drops any directory part of the hidden-field value, so only a
                // file directly in /webFile/siteManage/ is targeted.
                FileInfo file = new FileInfo(Server.MapPath(path + Path.GetFileName(filename)));
                file.Delete();
            }
            catch { }

        }

        /// <summary>
        /// Replaces each character that is not allowed in a file name with '_', so "a/b" becomes
        /// "a_b". The length stays the same and an empty input returns an empty string.
        /// </summary>
        private static string ToFileName(string name)
        {
            char[] invalid = Path.GetInvalidFileNameChars();
            char[] chars = name.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (Array.IndexOf(invalid, chars[i]) >= 0)
                {
                    chars[i] = '_';
                }
            }
            return new string(chars);
        }
        #endregion
    }
}
