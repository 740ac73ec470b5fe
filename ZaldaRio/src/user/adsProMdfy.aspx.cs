/*
 * Edit page for a member's own product listing. On first load getInfo reads the product id from
 * the query string and checks that it belongs to the user in the usid cookie. It then fills the
 * form and the three dropdowns and refuses products already marked online. btnOk_Click repeats the
 * ownership and status check using the id kept in hfdid, rebuilds pmdl from the form and calls
 * pBll.modify. Only after a successful update does it save the uploaded picture and delete the old
 * one. Most parse failures end the response with an alert.
 */
using BririRia;
using PelnolorBll;
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ZaldaRio.user
{
    public partial class adsProMdfy : System.Web.UI.Page
    {
        private configMdl cfgMdl = new configMdl();
        private gum.GumCitySite2 gc2 = new gum.GumCitySite2();
        private CitySiteBll cstBll = new CitySiteBll();
        private taskSortClassBll tscBll = new taskSortClassBll();
        private shopProKindsBll spkBll = new shopProKindsBll();
        private taskSortBll tstBll = new taskSortBll();
        private proMdl pmdl = new proMdl();
        private proBll pBll = new proBll();
        /// <summary>
        /// Scratch item reused by getddlLst for its placeholder entries.
        /// </summary>
        private ListItem itm = null;
        protected string strWebTitle;
        /// <summary>
        /// strHide is written into the page and becomes a display:none style when the user lacks
        /// the canAddAdsPro right.
        /// </summary>
        protected string strSafePic, strSafeTxt, strHide;
        CommonClass cc = new CommonClass();

        protected void Page_Load(object sender, EventArgs e)
        {
            // The login check runs only on first load; on postbacks btnOk_Click does its own
            // cookie-based ownership check instead.
            if (!IsPostBack)
            {
                gum.CheckLogin.CheckUserLogin();
                getInfo();
            }
        }
        public void getInfo()
        {
            cfgMdl = gc2.getInfo();
            strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;
            try
            {

                // A missing or non-numeric id or usid cookie throws here, and the catch below
                // shows the error box and ends the response.
                int id = int.Parse(Request["id"]);
                int hid = int.Parse(gum.gumUser.getCookie("usid"));
                // Only the exact string "True" allows uploads; any other value disables the file
                // control and hides its row.
                string uid = gum.gumUser.getInfo(gum.gumUser.getCookie("usid"), "canAddAdsPro");

                if (uid != "True")
                {
                    fiupModify.Enabled = false;
                    strHide = @"style=""display:none""";
                }

                // A positive count for this id together with the cookie's user id is taken as the
                // product belonging to this user.
                if (pBll.count(id, hid) > 0)
                {
                    pmdl = pBll.getInfo(id);

                    tbTitle.Text = pmdl.strTitle;
                    tbShortTitle.Text = pmdl.strLink;
                    // The ids are passed as strings so getddlLst can use them as SelectedValue and
                    // parse the big id to load the small list.
                    getddlLst(pmdl.bigId.ToString(), pmdl.smlId.ToString(), pmdl.cityId.ToString(), pmdl.intClassid.ToString());
                    tbYhjia.Text = pmdl.fltMny.ToString();
                    tbYuanjia.Text = pmdl.fltYuanjia.ToString();
                    tbKucun.Text = pmdl.intKucun.ToString();
                    // hfdid carries the id into the postback, because btnOk_Click does not read
                    // Request["id"] again.
                    hfdid.Value = id.ToString();
                    hfoldPic.Value = pmdl.strImg;
                    tbSells.Text = pmdl.hits.ToString();
                    tbPicAddress.Text = pmdl.strBigImg;
                    source.Text = pmdl.info;

                    // '1' marks an approved product; the page is stopped here even though the
                    // fields were already filled.
                    if (pmdl.chrOnline == '1')
                    {
                        JScript.AlertBack("抱歉，此产品已通过审核，不可修改！");
                        Response.End();
                    }
                }
                else
                {
                    Response.Write(cc.MessageBoxBack("操作有误！"));
                    Response.End();
                }
            }
            catch
            {
                Response.Write(cc.MessageBoxBack("操作有误！"));
                Response.End();
            }
        }
        protected void getddlLst(string strBigid, string strSmlid, string strCtyid, string strClassid)
        {
            try
            {
                // SelectedValue is set before DataBind, so a value missing from the bound items
                // makes DataBind throw. The catch then appends an empty-valued placeholder and
                // selects it.
                bigSort.DataSource = tscBll.getList().DefaultView; bigSort.DataTextField = "t_className"; bigSort.DataValueField = "t_id";
                bigSort.SelectedValue = strBigid;
                bigSort.DataBind();
            }
            catch
            {
                itm = new ListItem();
                itm.Text = "==请选择大类==";
                itm.Value = "";
                itm.Selected = true;
                bigSort.Items.Add(itm);

            }
            try
            {
                // The small list depends on the big id. If that id does not parse, or the saved
                // small id is not in the list, a placeholder is added and the list is disabled.
                smallSort.DataSource = tstBll.getList(int.Parse(strBigid)).DefaultView; smallSort.DataTextField = "t_name"; smallSort.DataValueField = "t_id";
                smallSort.SelectedValue = strSmlid;
                smallSort.DataBind();
            }
            catch
            {
                itm = new ListItem();
                itm.Text = "==请选择小类==";
                itm.Value = "";
                itm.Selected = true;
                smallSort.Items.Add(itm);
                smallSort.Enabled = false;
            }
            try
            {
                // The class list comes from the logged-in user's own categories, keyed by the usid
                // cookie.
                ddlClass.DataSource = spkBll.getList(int.Parse(gum.gumUser.getCookie("usid"))).DefaultView; ddlClass.DataTextField = "s_name"; ddlClass.DataValueField = "s_id";
                ddlClass.SelectedValue = strClassid;
                ddlClass.DataBind();
            }
            catch
            {
                itm = new ListItem();
                itm.Text = "==请选择分类==";
                itm.Value = "";
                itm.Selected = true;
                ddlClass.Items.Add(itm);
            }
        }
        protected void btnOk_Click(object sender, EventArgs e)
        {
            int ipid = 0;
            try
            {
                // hfdid comes back with the form, so ownership and approved status are checked
                // again against the database before anything changes.
                ipid = int.Parse(hfdid.Value);
                if (pBll.count(ipid, int.Parse(gum.gumUser.getCookie("usid"))) <= 0 || pBll.getInfo(ipid).chrOnline == '1')
                {
                    JScript.AlertBack("操作有误！");
                    Response.End();
                }
            }
            catch
            {
                JScript.AlertBack("操作有误！");
                Response.End();
            }
            pmdl.strTitle = cc.FunStr(tbTitle.Text);
            pmdl.strLink = tbShortTitle.Text;

            try
            {
                pmdl.bigId = int.Parse(bigSort.SelectedValue);
                // The small category is read from the posted form value named smallSort, not from
                // the control. If either value fails to parse, no category counts as chosen.
                pmdl.smlId = int.Parse(Request["smallSort"]);
            }
            catch
            {
                JScript.AlertBack("请选择产品分类！");
                Response.End();
            }
            // cityId is always saved as 1, whatever city the product had.
            pmdl.cityId = 1;
            try
            {
                pmdl.intClassid = int.Parse(ddlClass.SelectedValue);
            }
            catch
            {
                // An unselected or placeholder class (empty value) falls back to 0 instead of
                // stopping the save.
                pmdl.intClassid = 0;
            }
            try
            {
                // All of price, original price and stock must parse. If any fails, a warning
                // script is registered and the method returns without saving.
                pmdl.fltMny = float.Parse(tbYhjia.Text);
                pmdl.fltYhjPrice = 0;
                pmdl.fltYuanjia = float.Parse(tbYuanjia.Text);
                pmdl.intKucun = int.Parse(tbKucun.Text);
            }
            catch
            {
                ClientScript.RegisterStartupScript(GetType(), "ErrReturn", JScript.getGumJs("格式错误！", "消息提示框", "back", "warning"));
                return;
            }
            pmdl.fltShengwai = 0;
            pmdl.fltShennui = 0;
            string strNames = fiupModify.PostedFile.FileName;
            // A file may only be posted when the user's canAddAdsPro value is "True", the same
            // rule that disabled the upload control in getInfo.
            if (!string.IsNullOrEmpty(strNames) && gum.gumUser.getInfo(gum.gumUser.getCookie("usid"), "canAddAdsPro") != "True")
            {
                JScript.AlertBack("操作有误！");
                Response.End();
            }
            // The old path is read from the database, not from hfoldPic. It is reused when no new
            // file is posted and deleted after a successful replacement.
            string strOld = pBll.getInfo(ipid).strImg;
            if (!string.IsNullOrEmpty(strNames))
            {
                // upZdyFile only supplies the target path; the file itself is written after modify
                // succeeds.
                pmdl.strImg = upfile.upZdyFile(strNames, "pro" + gum.gumUser.getCookie("usid"));
                System.IO.Stream stream = fiupModify.PostedFile.InputStream;
                System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
                // The posted image's width must be 100 to 600 pixels; for example 650 is rejected
                // and 600 is accepted.
                if (System.Convert.ToInt16(image.Width) > 600 || System.Convert.ToInt16(image.Width) < 100)
                {
                    JScript.AlertBack("系统提示：首页图尺寸范围：100-600");
                    Response.End();
                } //判断要上传的图片的宽度 
            }
            else
            {
                pmdl.strImg = strOld;
            }
            pmdl.strBigImg = tbPicAddress.Text;
            pmdl.info = cc.FunStrText(source.Text);
            pmdl.strShortTitle = "";
            pmdl.strTuanName = "";
            try
            {
                pmdl.usid = int.Parse(gum.gumUser.getCookie("usid"));
            }
            catch
            {
                // A usid cookie that does not parse is treated as an expired login.
                JScript.AlertBack("可能已超时，请先登录！");
                Response.End();
            }
            pmdl.intMyid = 0;
            try
            {
                pmdl.hits = int.Parse(tbSells.Text);
            }
            catch
            {
                // A non-numeric sales figure is saved as 56.
                pmdl.hits = 56;
            }
            pmdl.blDelete = false;
            // Each save sets the product back to chrOnline '0', the not-approved state, resets add
            // time to now and sets the end time seven days later.
            pmdl.chrOnline = '0';
            pmdl.blShow = true;
            pmdl.chrSuggest = '0';
            pmdl.chrType = '2';
            pmdl.dtAddtime = DateTime.Now;
            pmdl.dtEndtime = DateTime.Now.AddDays(7);
            // The description must be at least 150 characters after FunStrText and not equal to
            // "无"; otherwise nothing is saved.
            if (string.IsNullOrEmpty(pmdl.info) || pmdl.info == "无" || pmdl.info.Length < 150)
            {
                ClientScript.RegisterStartupScript(GetType(), "ErrReturn", JScript.getGumJs("产品介绍内容不能小于150个字符！", "消息提示框", "back", "warning"));
            }
            else
            {
                int i1 = pBll.modify(pmdl, ipid);

                if (i1 > 0)
                {
                    // The new file is written, and a non-empty old file deleted, only after modify
                    // returns a positive count. A failed update therefore leaves the stored
                    // picture untouched.
                    if (!string.IsNullOrEmpty(strNames))
                    {
                        fiupModify.PostedFile.SaveAs(Server.MapPath(pmdl.strImg));
                        if (!string.IsNullOrEmpty(strOld))
                        {
                            upfile.delFile(strOld);
                        }
                    }
                    ClientScript.RegisterStartupScript(GetType(), "ErrReturn", JScript.getGumJs("恭喜，修改成功！", "消息提示框", "ProAdmin.aspx", "alert"));
                }
                else
                {
                    ClientScript.RegisterStartupScript(GetType(), "ErrReturn", JScript.getGumJs("抱歉，修改失败！", "消息提示框", "back", "warning"));
                }
            }
        }
    }
}
