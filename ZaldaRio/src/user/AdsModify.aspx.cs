/*
 * Lets a logged-in member edit one of their own ads. getInfo loads the ad named by the id query
 * value, stops with an alert unless its owner id equals the member's usid cookie, and fills the
 * form and preview image. On submit, ownership is checked again against a stored copy of the ad,
 * and an optional new image is decoded and checked for a matching extension and an allowed width.
 * The record is then updated, and only after that are the old image deleted and the new file
 * saved.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Drawing;
namespace ZaldaRio.user
{
    public class AdsModify : System.Web.UI.Page
    {
        private CommonClass cc = new CommonClass();
        private gum.GumCitySite2 gc2 = new gum.GumCitySite2();
        private BririRia.configMdl cfgMdl = new BririRia.configMdl();
        private DataTable dt = null;
        private PelnolorBll.adsBll asBll = new PelnolorBll.adsBll();
        private BririRia.adsMdl asMdl = new BririRia.adsMdl();
        private BririRia.memberMdl mbMdl = new BririRia.memberMdl();
        private PelnolorBll.memberBll mbBll = new PelnolorBll.memberBll();
        private PelnolorBll.moneyDetailBll mnydetailBll = new PelnolorBll.moneyDetailBll();
        private BririRia.moneyDetailMdl mnydetailMdl = new BririRia.moneyDetailMdl();

        protected mainTop userTopBlock;
        protected AccountLft userLeftBlock;
        protected HtmlForm formPay;
        protected Literal ltrPosition;
        protected TextBox tbAdsName;
        protected HiddenField hdfPic;
        protected HiddenField hdfMny;
        protected Literal ltrSize;
        protected HiddenField hfdId;
        protected Literal ltrMny;
        protected FileUpload FileUpload1;
        protected TextBox tbLinks;
        protected RequiredFieldValidator rfv;
        protected Button submit1;
        protected Literal ltrYpic;
        protected ZaldaRio.Public.mainFooter userFooterBlock;

        protected string strWebTitle;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                getInfo();
            }
        }

        protected void getInfo()
        {
            gum.CheckLogin.CheckUserLogin();
            cfgMdl = gc2.getInfo();
            strWebTitle = "会员管理中心-" + cfgMdl.WebName;
            // The id query value passes through cc.isNumber, with an error message, before
            // int.Parse.
            int intId = int.Parse(cc.isNumber(Request["id"], "抱歉，ID有误！"));
            asMdl = asBll.getAds(intId);
            // int.Parse throws if the usid cookie value is not a number.
            int intUsId = int.Parse(gum.gumUser.getCookie("usid"));
            if (intUsId != asMdl.intUsid)
            {
                JScript.AlertBack("抱歉，您没有权限修改此广告！");
                Response.End();                
            }
            ltrPosition.Text = asMdl.className;
            tbAdsName.Text = asMdl.title;
            ltrSize.Text = asMdl.size;
            ltrMny.Text = gum.gumUser.getMoney(asMdl.fltAdsPrice.ToString());
            // The id is kept in a hidden field so the click handler can reload the same ad.
            hfdId.Value = intId.ToString();
            hdfPic.Value = asMdl.pic2;
            tbLinks.Text = asMdl.link2;
            ltrYpic.Text = "<img src=\"" + gum.publics.retunAdsPic(gum.publics.returnZt(asMdl.dtEndTime.ToString()),asMdl.pic2,asMdl.pic) + "\" >";
        }

        /// <summary>
        /// asMdl is this request's freshly constructed field, not the one getInfo filled, so only
        /// link2, title and pic2 are set on it before MdfyAds.
        /// </summary>
        protected void submit1_Click(object sender, EventArgs e)
        {
            int intUsId = int.Parse(gum.gumUser.getCookie("usid"));
            asMdl.link2 = tbLinks.Text;
            asMdl.title = cc.FunStr(tbAdsName.Text);
            // The id comes from the posted hidden field, so ownership is checked again against the
            // stored ad rather than relying on the check in getInfo.
            int intId = int.Parse(hfdId.Value);
            BririRia.adsMdl oldMdl = asBll.getAds(intId);
            if (intUsId != oldMdl.intUsid)
            {
                JScript.AlertBack("抱歉，您没有权限修改此广告！");
                Response.End();
            }
            string strOldPic2 = oldMdl.pic2;
            string strNewPic2 = FileUpload1.PostedFile.FileName;
            string strPic = "";

            // When no file is selected, the existing image path is kept.
            if (string.IsNullOrEmpty(strNewPic2))
            {
                asMdl.pic2 = strOldPic2;
            }
            else
            {
                try
                {
                    Stream stream = FileUpload1.PostedFile.InputStream;
                    System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
                    // The image has already decoded at this point; this check also requires the
                    // file's extension to be one claimed by the decoder for the decoded format, so
                    // a PNG named .jpg is rejected.
                    if (!extensionMatchesImage(strNewPic2, image))
                    {
                        JScript.AlertBack("图片已损坏，请用Photoshop处理好再上传。");
                        Response.End();
                    }
                    // The value returned by upZdyFile becomes the stored pic2 and, after a
                    // successful update, the path given to SaveAs.
                    strPic = upfile.upZdyFile(strNewPic2, "ads");
                    asMdl.pic2 = strPic;
                    // Widths from 70 to 1250 pixels pass; a width of 1300 or 60 ends the request
                    // before any database change.
                    if (Convert.ToInt16(image.Width) > 1250 || Convert.ToInt16(image.Width) < 70)
                    {
                        Response.Write(cc.MessageBoxBack("请按广告尺寸投放广告，谢谢！"));
                        Response.End();
                    }
                }
                catch (System.Threading.ThreadAbortException)
                {
                    throw;
                }
                catch
                {
                    JScript.AlertBack("图片已损坏，请用Photoshop处理好再上传。");
                    Response.End();
                }
            }
            int intback = asBll.MdfyAds(asMdl, intId);
            if (intback > 0)
            {
                // Files are touched only after the update returns a positive count, and only when
                // the path changed, so a failed update leaves the old image in place.
                if (asMdl.pic2 != strOldPic2)
                {
                    upfile.delFile(strOldPic2);
                    FileUpload1.PostedFile.SaveAs(Server.MapPath(asMdl.pic2));
                }
                JScript.Alertto("修改成功，感谢您的支持！", "AdsModify.aspx?id=" + intId);
            }
        }

        /// <summary>
        /// Checks that fileName's extension appears in the FilenameExtension list of any installed
        /// decoder whose format matches the image's RawFormat. For example, "a.JPEG" with a JPEG
        /// image gives "*.JPEG", which matches an entry in the JPEG decoder's semicolon-separated
        /// list, ignoring case. A name with no extension returns false at once.
        /// </summary>
        private static bool extensionMatchesImage(string fileName, System.Drawing.Image image)
        {
            string ext = Path.GetExtension(fileName);
            if (string.IsNullOrEmpty(ext))
            {
                return false;
            }
            foreach (System.Drawing.Imaging.ImageCodecInfo codec in System.Drawing.Imaging.ImageCodecInfo.GetImageDecoders())
            {
                if (codec.FormatID == image.RawFormat.Guid && !string.IsNullOrEmpty(codec.FilenameExtension))
                {
                    foreach (string pattern in codec.FilenameExtension.Split(';'))
                    {
                        if (string.Equals("*" + ext, pattern.Trim(), StringComparison.OrdinalIgnoreCase))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
    }
}
