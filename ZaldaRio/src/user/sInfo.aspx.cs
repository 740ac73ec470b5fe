/*
 * Lets a logged-in merchant view and edit the shop profile: name, keywords, description, banner
 * image, welcome text, video, address and company names. getInfo loads the member by the usid
 * cookie and fills the form, disabling the name, keyword and description boxes once their stored
 * text is longer than 12 characters. btnOk_Click reads the form back, limits keyword and
 * description lengths, handles an optional new banner, and saves through memberBll.modify with
 * "shopInfo". The banner file is written to disk, and the old one deleted, only after the save
 * reports success.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BririRia;
using PelnolorBll;
using Wuqi.Webdiyer;
using gum;

namespace ZaldaRio.user
{
    public class sInfo : System.Web.UI.Page
    {
        configMdl cfgMdl = new configMdl();
        GumCitySite2 gc2 = new GumCitySite2();
        memberBll mbBll = new memberBll();
        memberMdl mbMdl = new memberMdl();
        CommonClass cc = new CommonClass();
        protected string strWebTitle;
        protected mainTop userTopBlock;
        protected safeLft userLeftBlock;
        protected Literal ltrMsgShow;
        protected HtmlForm uInfoForm;
        protected HiddenField hfdSp;
        protected TextBox tbShopName;
        protected TextBox tbKeyWords;
        protected TextBox tbDiscription;
        protected TextBox tbWecomeTxt;
        protected TextBox tbVideo;
        protected FileUpload fiupModify;
        protected Literal ltrModifyfile;
        protected HiddenField hfoldPic;
        protected HiddenField hfdId;
        protected TextBox tbCmyName;
        protected TextBox tbShrtCmyName;
        protected TextBox tbRoad;
        protected TextBox tbLou;
        protected TextBox source;
        protected Button btnOk;
        protected ZaldaRio.Public.mainFooter userFooterBlock;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                CheckLogin.CheckUserLogin();
                CheckLogin.CheckIfShangjia();
                getInfo();
            }
        }
        public void getInfo()
        {
            cfgMdl = gc2.getInfo();
            strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;
            try
            {
                mbMdl = mbBll.getInfo(int.Parse(gumUser.getCookie("usid")));
                tbShopName.Text = mbMdl.shopName;
                // A stored value longer than 12 characters locks the box; for example, a
                // 13-character shop name can no longer be edited here.
                if (mbMdl.shopName.Length > 12)
                {
                    tbShopName.Enabled = false;
                }
                tbKeyWords.Text = mbMdl.shopKeywords;
                if (mbMdl.shopKeywords.Length > 12)
                {
                    tbKeyWords.Enabled = false;
                }
                tbDiscription.Text = mbMdl.shopDiscription;
                if (mbMdl.shopDiscription.Length > 12)
                {
                    tbDiscription.Enabled = false;
                }
                hfoldPic.Value = mbMdl.shopBnr;
                source.Text = mbMdl.produce;
                // The merchant flag is kept in a hidden field so that btnOk_Click can send it back
                // into the model on postback.
                hfdSp.Value = mbMdl.shangjia.ToString();
                tbWecomeTxt.Text = mbMdl.strShopGgao;
                tbVideo.Text = mbMdl.strShopVideo;
                tbRoad.Text = mbMdl.strJiedao;
                tbLou.Text = mbMdl.strXzlou;
                tbCmyName.Text = mbMdl.cmyName;
                tbShrtCmyName.Text = mbMdl.cmyShortName;
                // This only changes the label: "提交" (submit) before the shop is opened and "修改"
                // (modify) after.
                if (!mbMdl.openShop)
                {
                    btnOk.Text = "提交";
                }
                else
                {
                    btnOk.Text = "修改";
                }
            }
            catch
            {
                // Any load failure, such as an unparsable usid cookie, sends the user to /loading/
                // with a timeout alert.
                JScript.Alertto("超时啦！", "/loading/");
            }
           
        }
        protected void btnOk_Click(object sender, EventArgs e)
        {

            int userId = int.Parse(gumUser.getCookie("usid"));
            #region  //获取基本资料
            mbMdl.shopName = cc.FunStr(tbShopName.Text);
            mbMdl.produce = cc.FunStrText(source.Text);
            mbMdl.shopKeywords = cc.FunStr(tbKeyWords.Text);
            // The limits apply to the text after FunStr: keywords up to 80 characters and the
            // description up to 200.
            if (mbMdl.shopKeywords.Length > 80)
            {
                JScript.AlertBack("关键词太多，范围5-8个词。");
                Response.End();
            }
            mbMdl.shopDiscription = cc.FunStr(tbDiscription.Text);
            if (mbMdl.shopDiscription.Length > 200)
            {
                JScript.AlertBack("描述内容太多，请保持在200字之内。");
                Response.End();
            }
            mbMdl.strShopVideo = tbVideo.Text;
            mbMdl.strShopGgao = tbWecomeTxt.Text;
            mbMdl.cmyShortName = cc.FunStr(tbShrtCmyName.Text);
            mbMdl.cmyName = cc.FunStr(tbCmyName.Text);
            mbMdl.strJiedao = cc.FunStr(tbRoad.Text);
            mbMdl.strXzlou = cc.FunStr(tbLou.Text);
            #endregion
            try
            {
                // An unreadable hidden value falls back to false rather than failing the save.
                mbMdl.shangjia = Convert.ToBoolean(hfdSp.Value);
            }
            catch
            {
                mbMdl.shangjia = false;
            }
            string str = fiupModify.PostedFile.FileName;
            // The stored banner is read fresh from the database rather than from hfoldPic, and it
            // is kept when no file was chosen.
            string oldpic = mbBll.getInfo(userId).shopBnr;
            if (!string.IsNullOrEmpty(str))
            {
                // The returned path becomes shopBnr and is later passed to Server.MapPath when the
                // upload is saved.
                mbMdl.shopBnr = upfile.upZdyFile(str, "shopTopBanner");
                Stream stream = fiupModify.PostedFile.InputStream;
                System.Drawing.Image img = System.Drawing.Image.FromStream(stream);
                if ((Convert.ToInt16(img.Width) > 220) || (Convert.ToInt16(img.Height) < 80))
                {
                    ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("logo尺寸范围：80 - 220 像素，请修改！", "消息提示框", "back", "warning"));
                }
            }
            else
            {
                mbMdl.shopBnr = oldpic;
            }
            int result = mbBll.modify(mbMdl, userId, "shopInfo");
            if (result > 0)
            {
                // The old file is removed only when the banner path actually changed, so an
                // unchanged banner stays on disk.
                if (mbMdl.shopBnr != oldpic)
                {
                    upfile.delFile(oldpic);
                }
                if (!string.IsNullOrEmpty(str))
                {
                    fiupModify.PostedFile.SaveAs(Server.MapPath(mbMdl.shopBnr));
                }
                ltrMsgShow.Text = "<font color=\"red\">（恭喜，修改成功！）</font>";
                // Reloads the form from the database so it shows the saved values and the current
                // lock states.
                getInfo();
            }
            else
            {
                // Any non-positive result is reported as the shop not being open.
                JScript.AlertBack("抱歉，修改失败，店铺未开通！");
            }
        }
    }
}
