/*
 * Shows and saves the logged-in member's profile: photo, sex, real name, birth date,
 * province/city/area, contact fields and address. getInfo loads the record for the "usid" cookie
 * into the controls. It binds three region lists, each depending on the previous level's code and
 * falling back to a placeholder item if binding throws. btnOk_Click fills a fresh memberMdl from
 * the posted form and checks an optional photo by width. It saves through memberBll.modify, and
 * only after a successful save deletes the old photo file and writes the new one.
 */
using System;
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
    public class uInfo : System.Web.UI.Page
    {
        protected mainTop userTopBlock;
        protected userLft userLeftBlock;
        protected HtmlForm uInfoForm;
        protected FileUpload fiupModify;
        protected Literal ltrModifyfile;
        protected HiddenField hfoldPic;
        protected RadioButton rbMan;
        protected RadioButton rbWoman;
        protected TextBox tbRealName;
        protected TextBox tbBornDate;
        protected DropDownList SelProvince;
        protected DropDownList SelCity;
        protected DropDownList SelArea;
        protected TextBox tbEmail;
        protected TextBox tbTel;
        protected TextBox tbCelPhone;
        protected TextBox tbQQ;
        protected TextBox tbMsn;
        protected TextBox tbAddress;
        protected Button btnOk;
        protected ZaldaRio.Public.mainFooter userFooterBlock;
        protected string strWebTitle;
        protected string strSafePic;
        protected string strSafeTxt;
        protected string IddPassCss;
        protected string EmailPassCss;
        protected string PhonePassCss;
        protected string AlipayPassCss;
        protected string IddPassLink;
        protected string EmailPassLink;
        protected string PhonePassLink;
        protected string AlipayPassLink;

        ////定义对象config
        configMdl cfgMdl = new configMdl();
        GumCitySite2 gc2 = new GumCitySite2();
        //////定义对象 
        memberBll mbBll = new memberBll();
        /// <summary>
        /// In getInfo this holds the loaded record. On a postback it is a new instance that
        /// btnOk_Click fills field by field.
        /// </summary>
        memberMdl mbMdl = new memberMdl();

        provinceBll pBll = new provinceBll();
        cityBll cbll = new cityBll();
        /// <summary>
        /// A single ListItem is used by all three region fallback catches.
        /// </summary>
        ListItem itm = new ListItem();

        CommonClass cc = new CommonClass();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                CheckLogin.CheckUserLogin();
                getInfo();
            }
        }



        /// <summary>
        ///  获取信息
        /// </summary>
        public void getInfo()
        {
            ///////取站点信息
            cfgMdl = gc2.getInfo();
            strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;
			
            try
            {
                //////取得信息
                mbMdl = mbBll.getInfo(int.Parse(gum.gumUser.getCookie("usid")));

                ///////赋值
                if (mbMdl.sex) { rbMan.Checked = true; }
                else { rbWoman.Checked = true; }
                hfoldPic.Value = mbMdl.photo;
                tbRealName.Text = mbMdl.realName;
                // When iddPass is the character '3', the real name box is disabled.
                if (mbMdl.iddPass == '3') { tbRealName.Enabled = false; }
                // ToShortDateString uses the current culture's format, and btnOk_Click parses the
                // text back with DateTime.Parse.
                tbBornDate.Text = mbMdl.bornDate.ToShortDateString();
                //选省份
                try
                {
                    SelProvince.DataSource = pBll.getProvinceList().DefaultView;
                    SelProvince.DataTextField = "name";
                    SelProvince.DataValueField = "code";
                    // SelectedValue is set before DataBind, so ASP.NET applies it during binding.
                    // If the stored code is not among the bound items, DataBind throws and the
                    // catch adds the placeholder item instead.
                    SelProvince.SelectedValue = mbMdl.Province;
                    SelProvince.DataBind();
                }
                catch
                {
                    itm.Text = "==请选择省份==";
                    itm.Value = "";
                    itm.Selected = true;
                    SelProvince.Items.Add(itm);
                }

                //选地区
                try
                {
                    // The city list is keyed by the member's province code, and the area list by
                    // the city code. A missing code leads to the placeholder path.
                    SelCity.DataSource = cbll.getCityList(mbMdl.Province, "city");
                    SelCity.DataTextField = "strName";
                    SelCity.DataValueField = "code";
                    SelCity.SelectedValue = mbMdl.city;
                    SelCity.DataBind();
                }
                catch
                {
                    itm.Text = "==请选择城市==";
                    itm.Value = "";
                    itm.Selected = true;
                    SelCity.Items.Add(itm);
                }

                //选区县
                try
                {
                    SelArea.DataSource = cbll.getCityList(mbMdl.city, "area");
                    SelArea.DataTextField = "strName";
                    SelArea.DataValueField = "code";
                    SelArea.SelectedValue = mbMdl.area;
                    SelArea.DataBind();
                }
                catch
                {
                    itm.Text = "==请选择地区==";
                    itm.Value = "";
                    itm.Selected = true;
                    SelArea.Items.Add(itm);
                }

                tbEmail.Text = mbMdl.email;
                // Email is shown but always disabled for editing.
                tbEmail.Enabled = false;
                tbTel.Text = mbMdl.telephone;
                tbCelPhone.Text = mbMdl.celphone;
                // When phonePass is the character '3', the cell phone box is disabled.
                if (mbMdl.phonePass== '3') { tbCelPhone.Enabled = false; }
                tbQQ.Text = mbMdl.QQ;
                tbMsn.Text = mbMdl.msn;
                tbAddress.Text = mbMdl.nowAddress;
            }//try
            catch
            {
                // Any failure while loading ends in the timeout alert and redirect, including a
                // missing or non-numeric cookie.
                JScript.Alertto("超时啦！", "/loading/");
            }
        }


        /// <summary>
        /// 提交表单页面信息
        /// </summary>
        protected void btnOk_Click(object sender, EventArgs e)
        {
            //////图片判断
            string upfilePath = fiupModify.PostedFile.FileName;
            // The old photo path is read from the database, not from the hidden field.
            string oldPicPath = mbBll.getInfo(int.Parse(gum.gumUser.getCookie("usid"))).photo;

            if (!string.IsNullOrEmpty(upfilePath))
            {
                // Only the target path is set here. The file is saved after the record update
                // succeeds.
                mbMdl.photo = upfile.upZdyFile(upfilePath, "userPhoto");
                ////上传图片
                Stream streamimg = fiupModify.PostedFile.InputStream;
                System.Drawing.Image img = System.Drawing.Image.FromStream(streamimg);
                // Widths from 80 to 200 pixels are accepted. A 150-pixel image keeps the new path.
                // A 250-pixel image reverts to the old path with a warning, and the rest of the
                // profile is still saved.
                if (Convert.ToInt16(img.Width) > 200 || Convert.ToInt16(img.Width) < 80)
                {
                    mbMdl.photo = oldPicPath;
                    ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("系统提示：图片尺寸为：170×120 像素，请修改！", "消息提示框", "back", "warning"));
                }
            }
            else { mbMdl.photo = oldPicPath; }

            if (rbMan.Checked) { mbMdl.sex = true; }
            else { mbMdl.sex = false; }
            mbMdl.realName =cc.FunStr(tbRealName.Text);
            try
            {
                mbMdl.bornDate = DateTime.Parse(tbBornDate.Text);
            }
            catch 
            {
                // Response.End stops the request, so the modify call is never reached with an
                // unparsed date.
                JScript.AlertBack("抱歉，出生年月格式有误。");
                Response.End();
            }
            try
            {
                mbMdl.Province = SelProvince.SelectedValue;
                // City and area come from the raw posted values under the controls' names, not
                // from the server lists' SelectedValue.
                mbMdl.city = Request["SelCity"];
                mbMdl.area = Request["SelArea"];
            }
            catch { }
            // Empty region values are stored as "000" for the province and "0000" for the city and
            // area.
            if (string.IsNullOrEmpty(mbMdl.Province)) { mbMdl.Province = "000"; }
            if (string.IsNullOrEmpty(mbMdl.city)) { mbMdl.city = "0000"; }
            if (string.IsNullOrEmpty(mbMdl.area)) { mbMdl.area = "0000"; }
            mbMdl.email = tbEmail.Text;
            mbMdl.telephone = cc.FunStr(tbTel.Text);
            mbMdl.celphone = cc.FunStr(tbCelPhone.Text);
            mbMdl.QQ = cc.FunStr(tbQQ.Text);
            mbMdl.msn = cc.FunStr(tbMsn.Text);
            mbMdl.nowAddress = cc.FunStr(tbAddress.Text);
            // All five visibility flags are forced to true on every save.
            mbMdl.telephoneShow =true;
            mbMdl.celphoneShow =true;
            mbMdl.qqShow =true;
            mbMdl.msnShow =true;
            mbMdl.addressShow =true;
            int iduser = 0;
            try { iduser = int.Parse(gum.gumUser.getCookie("usid")); }
            catch { JScript.Alertto("超时啦！", "/"); }
            // The record is written with mode "modify" for the id from the cookie.
            int x = mbBll.modify(mbMdl, iduser, "modify");
            if (x > 0)
            {
                // Photo files are handled only after a successful save. The old file is deleted
                // when the path changed, and the new file is written only when an upload passed
                // the width check, since otherwise the path equals the old one.
                if (mbMdl.photo != oldPicPath) { upfile.delFile(oldPicPath); }
                if(!string.IsNullOrEmpty(upfilePath) && mbMdl.photo != oldPicPath){fiupModify.PostedFile.SaveAs(Server.MapPath(mbMdl.photo));}

                // Redirecting to uInfo.aspx reloads the page and rebinds the saved values.
                ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("恭喜，修改成功！", "消息提示框","uInfo.aspx", "alert"));
            }
            else
            {
                ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，修改失败！", "消息提示框","back", "warning"));
            }
        }
    }
}
