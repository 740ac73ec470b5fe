/*
 * Manager page for the site-wide settings. On first load it copies every config value from
 * configBll into the form and shows the current logo. When the cookie marks the test account, the
 * save button is disabled. On save it builds a config from the form and falls back to defaults for
 * bad numbers. It keeps the old logo unless a file was chosen. When modify succeeds, it swaps the
 * logo file and replaces the shared config in GumCitySite.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ZaldaRio.siteManage
{
    public class setting : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected Literal showMsg;
        protected TextBox tbWebName;
        protected FileUpload fiupModify;
        protected Literal ltrModifyfile;
        protected HiddenField hfoldPic;
        protected HiddenField hfdid;
        protected Literal ltrLogo;
        protected TextBox tbDomain;
        protected TextBox tbWebTitle;
        protected TextBox tbKeyWords;
        protected TextBox tbDiscription;
        protected TextBox tbVip;
        protected TextBox tbStar;
        protected TextBox tbProDay;
        protected TextBox tbCompany;
        protected RadioButton rbShow;
        protected RadioButton rbHidden;
        protected TextBox tbHotTelephone;
        protected TextBox tbOpenShopLy;
        protected TextBox tbTelephone;
        protected TextBox tbFax;
        protected TextBox tbServiceTime;
        protected TextBox tbYhjVideo;
        protected TextBox tbAddress;
        protected TextBox tbMail;
        protected TextBox tbQQ;
        protected TextBox tbLiuliang;
        protected TextBox tbICP;
        protected Button Button1;

        PelnolorBll.configBll cbl = new PelnolorBll.configBll();
        BririRia.configMdl cml = new BririRia.configMdl();
        CommonClass cc = new CommonClass();

        protected void Page_Load(object sender, EventArgs e)
        {
            gum.CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                getInfo();
            }
        }
        protected void getInfo()
        {
            cml = cbl.getInfo();
            // A null config leaves every field empty.
            if (cml != null)
            {
                tbAddress.Text = cml.address;
                tbProDay.Text = cml.proDay.ToString();
                tbCompany.Text = cml.company;
                tbDiscription.Text = cml.discription;
                tbDomain.Text = cml.domain;
                if (String.IsNullOrEmpty(cml.WebSiteLogo))
                {
                    ltrLogo.Text = "暂无";
                }
                else
                {
                    ltrLogo.Text = "<img src=\"" + cml.WebSiteLogo + "\" />";
                }
                // The hidden field keeps the current logo path alongside the preview.
                hfoldPic.Value = cml.WebSiteLogo;
                tbFax.Text = cml.fax;
                tbServiceTime.Text = cml.serviceTime;
                tbHotTelephone.Text = cml.HotTelephone;
                tbICP.Text = cml.ICP;
                tbKeyWords.Text = cml.KeyWords;
                tbLiuliang.Text = cml.Liuliang;
                tbMail.Text = cml.Mail;
                tbQQ.Text = cml.QQ;
                tbTelephone.Text = cml.telephone;
                tbWebName.Text = cml.WebName;
                tbWebTitle.Text = cml.WebTitle;
                tbVip.Text = cml.vipMny.ToString();
                tbStar.Text = cml.starMny.ToString();
                tbOpenShopLy.Text = cml.openShpLy;
                tbYhjVideo.Text = cml.strYhjVideo;
                if (cml.indexMsgBox)
                {
                    rbShow.Checked = true;
                }
                else
                {
                    rbHidden.Checked = true;
                }
                // For the test account the button is disabled, and the click handler also refuses
                // the save.
                if (lewgum.Cookie.GetCookie("MManager") == "admin")
                {
                    Button1.Text = "测试帐号-禁止修改";
                    Button1.Enabled = false;
                    Button1.Width = 150;
                }
            }
        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            // getInfo runs only on first load, so on this postback cml is the fresh instance made
            // with the page. The values sent to modify come from the fields set below.
            cml.address = tbAddress.Text;
            cml.company = cc.FunStr(tbCompany.Text);
            try
            {
                // Non-numeric input such as "abc" makes int.Parse throw, so proDay becomes 7.
                cml.proDay = int.Parse(tbProDay.Text);
            }
            catch
            {
                cml.proDay = 7;
            }
            cml.discription = cc.FunStr(tbDiscription.Text);
            cml.domain = cc.FunStr(tbDomain.Text);
            cml.fax = tbFax.Text;
            cml.serviceTime = tbServiceTime.Text;
            cml.HotTelephone = tbHotTelephone.Text;
            cml.ICP = cc.FunStr(tbICP.Text);
            cml.KeyWords = cc.FunStr(tbKeyWords.Text);
            cml.Liuliang = tbLiuliang.Text;
            cml.Mail = tbMail.Text;
            cml.QQ = tbQQ.Text;
            cml.telephone = tbTelephone.Text;
            cml.WebName = cc.FunStr(tbWebName.Text);
            cml.openShpLy = tbOpenShopLy.Text;
            cml.WebTitle = cc.FunStr(tbWebTitle.Text);
            cml.strYhjVideo = tbYhjVideo.Text;
            string strFileName = fiupModify.PostedFile.FileName;
            // The old logo is read again from storage, because the value loaded on first view is
            // not kept on postback.
            string oldPic = cbl.getInfo().WebSiteLogo;
            string newPic = "";
            if (String.IsNullOrEmpty(strFileName))
            {
                cml.WebSiteLogo = oldPic;
            }
            else
            {
                // upNewFile only supplies the new path; the uploaded file itself is written later,
                // after modify succeeds.
                newPic = upfile.upNewFile(strFileName);
                cml.WebSiteLogo = newPic;
            }
            if (rbShow.Checked)
            {
                cml.indexMsgBox = true;
            }
            else
            {
                cml.indexMsgBox = false;
            }
            try
            {
                // A vip or star amount that fails float.Parse is stored as 0.
                cml.vipMny = float.Parse(tbVip.Text);
            }
            catch
            {
                cml.vipMny = 0;
            }
            try
            {
                cml.starMny = float.Parse(tbStar.Text);
            }
            catch
            {
                cml.starMny = 0;
            }

            if (lewgum.Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            else
            {
                int i = cbl.modify(cml);

                if (i > 0)
                {
                    // Logo paths differ only when a file was chosen. The old file is then deleted
                    // and the upload is saved at the mapped new path.
                    if (cml.WebSiteLogo != oldPic)
                    {
                    upfile.delFile(oldPic);
                        fiupModify.PostedFile.SaveAs(Server.MapPath(cml.WebSiteLogo));
                    }
                    showMsg.Text = "<span class=\"red\">（恭喜，更新成功！）</span>";
                    // Replacing the static config lets other code that reads GumCitySite.cfgMdl
                    // see the new settings without a reload.
                    gum.GumCitySite.cfgMdl = cml;
                }
                else
                {
                    showMsg.Text = "<span class=\"red\">（抱歉，更新失败！）</span>";
                }
            }
        }
    }
}
