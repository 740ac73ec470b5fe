/*
 * Ad manager page: it checks the manager login, fills three dropdowns with the ad page names,
 * binds the ad list, and opens the add or edit panel according to the action query parameter.
 * Button1 adds an ad with its picture, Button2 saves edits and swaps pictures, and Button3 filters
 * the list by page. The MManager cookie gates the actions. A value of "lewgum" shows the add link
 * and allows editing the size, and a value of "admin" is refused before any add or edit.
 */
using System;

using System.Data.SqlClient;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using PelnolorBll;
using BririRia;
using lewgum;
using gum;
namespace ZaldaRio.siteManage
{
    public partial class ads : System.Web.UI.Page
    {
        /// <summary>
        /// Holds the page chosen in the search dropdown; Button3 sets it.
        /// </summary>
        public string strPage = "";
        adsBll abl = new adsBll();
        /// <summary>
        /// A fresh model each request: showAdd fills it for display and the button handlers fill it
        /// for saving.
        /// </summary>
        adsMdl adml = new adsMdl();
        CommonClass cc = new CommonClass();
        DataTable dt = null;
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every request, postbacks included, before anything is bound.
            CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                getClass();
                dataBinder();
                showAdd();               
            }
        }
        public void dataBinder()
        {
            if(strPage!="")
            {
                dt=abl.getAdsLst("");
            }
            else
            {
                dt=abl.getAdsLst(strPage);
            }
            dlBanner.DataSource = dt.DefaultView;
            dlBanner.DataBind();
        }
        /// <summary>
        /// 处理添加
        /// </summary>
        public void showAdd()
        {
             // Both panels start hidden; the checks below open one of them according to the action
             // parameter.
             pnladdBanner.Visible = false;
             pnlModify.Visible = false;
             string act = Request["action"];
             if (Cookie.GetCookie("MManager") == "lewgum")
             {
                 ltrAdmin.Text = "<a href=\"?action=add\">【添加】</a>";
                
                 if (act == "add")
                 {
                     pnladdBanner.Visible = true;
                 }
             }
             if (act == "close")
             {
                 pnlModify.Visible = false;
             }
            // The record id and old picture paths go into hidden fields so Button2 can read them
            // on postback. If the id does not parse or the record cannot be loaded, the user gets
            // an alert and is sent back.
            string strbid = Request["id"];
            if (act == "modify" && !string.IsNullOrEmpty(strbid))
            {
                    pnlModify.Visible = true;
                    try
                    {
                        adml = abl.getAds(int.Parse(strbid));
                        tbmodifyName.Text=adml.title;
                        hfoldPic.Value=adml.pic;
                        hfoldPic2.Value = adml.pic2;
                        tbmodifysize.Text=adml.size;
                        ddlTypes.SelectedValue = adml.className;
                        tbModifylinks.Text = adml.link;
                        tbModifylinks2.Text = adml.link2;
                        tbMny.Text = adml.fltAdsPrice.ToString();
                        tbBeginTime.Text = adml.dtBeginTime.ToShortDateString();
                        tbEndTime.Text = adml.dtEndTime.ToShortDateString();
                        if (adml.show)
                        {
                            rbModifyShow.Checked = true;
                        }
                        else
                        {
                            rbModifyHide.Checked = true;
                        }
                        hfdid.Value=strbid;
                        // Only the "lewgum" manager may change the size field.
                        if (Cookie.GetCookie("MManager") != "lewgum")
                        {
                            tbmodifysize.Enabled = false;
                        }
                    }
                    catch
                    {
                        JScript.AlertBack("抱歉，ID获取失败！");
                    }
            }
        }
        protected void Button1_Click(object sender, EventArgs e)
        {
             // Response.End stops the request after the alert, so nothing is inserted.
             if (Cookie.GetCookie("MManager") == "admin")
             {
                 JScript.AlertBack("抱歉，测试帐号不可以添加");
                 Response.End();
             }
             else
             {
                 adml.title = cc.FunStr(tbBnrName.Text);
                 string up = fileUpld.PostedFile.FileName;
                 adml.size = cc.FunStr(tbSize.Text);
                 adml.className = ddlAddtype.Text;
                 adml.link = tblinks.Text;
                 adml.pic = upfile.upZdyFile(up,"ads");

                 // The code treats a title of "无" the same as an empty one; either this or a
                 // missing file stops the request.
                 if (adml.title == "无" || string.IsNullOrEmpty(up))
                 {
                     JScript.AlertBack("广告标题，和广告图片不能为空！");
                     Response.End();
                 }
                 if (rbShow.Checked)
                 {
                     adml.show = true;
                 }
                 else
                 {
                     adml.show = false;
                 }
                 // The uploaded file is written to disk only after the insert returns a positive
                 // count, so a failed insert leaves no file behind.
                 int i = abl.insertAds(adml);
                 if (i > 0)
                 {
                     fileUpld.PostedFile.SaveAs(Server.MapPath(adml.pic));
                     Response.Write(cc.MessageBox("恭喜，添加成功！", "ads.aspx"));
                 }
                 else
                 {
                     JScript.AlertBack("抱歉，添加失败！");
                 }
             }
        }
        protected void Button2_Click(object sender, EventArgs e)
        {
            if (Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            else
            {
                adml.title = cc.FunStr(tbmodifyName.Text);
                string aPicPath = fiupModify.PostedFile.FileName;
                string aPicPath2 = fiupModify2.PostedFile.FileName;
                string strOldPic = hfoldPic.Value;
                string strOldPic2 = hfoldPic2.Value;
                string aPicPathNew="";
                string aPicPathNew2="";
                adml.size = cc.FunStr(tbmodifysize.Text);
                adml.className = ddlTypes.SelectedValue;
                adml.link = tbModifylinks.Text;
                adml.link2 = tbModifylinks2.Text;
                
                // Each parse failure alerts and ends the request, so the update never runs with a
                // bad price or date.
                try
                {
                    adml.fltAdsPrice = float.Parse(tbMny.Text);
                }
                catch
                {
                    JScript.AlertBack("抱歉，广告费用只能为数字");
                    Response.End();
                }

                try
                {
                    adml.dtBeginTime = DateTime.Parse(tbBeginTime.Text);
                }
                catch
                {
                    JScript.AlertBack("抱歉，开始时间有误");
                    Response.End();
                }

                try
                {
                    adml.dtEndTime = DateTime.Parse(tbEndTime.Text);
                }
                catch
                {
                    JScript.AlertBack("抱歉，到期时间有误");
                    Response.End();
                }
                try
                {
                    adml.id = int.Parse(hfdid.Value);
                }
                catch
                {
                    JScript.AlertBack("抱歉，未获取到ID，任务不能继续！");
                }
                if (rbModifyShow.Checked)
                {
                    adml.show = true;
                }
                else
                {
                    adml.show = false;
                }
                
                // Title or link equal to "无" shows an inline message next to the field and skips
                // the update.
                if (adml.title == "无")
                {
                    ltrmodifyname.Text="<font color=\"red\">广告标题不能为空！</font>";
                }
                if (adml.link == "无")
                {
                    ltbLinkModify.Text = "<font color=\"red\">广告链接不能为空，无请填 # ！</font>";
                }
                if (adml.title != "无" && adml.link != "无")
                {
                    // The old picture paths are reloaded from the database and override the hidden
                    // field values.
                    adsMdl oldAds = abl.getAds(adml.id);
                    strOldPic = oldAds.pic;
                    strOldPic2 = oldAds.pic2;
                   
                    // An empty upload keeps the stored picture. Example: only the second file
                    // chosen means pic stays old and pic2 gets a new "ads2" path, so after the
                    // update only the old pic2 is deleted and the new one saved.
                    if (string.IsNullOrEmpty(aPicPath))
                    {
                       adml.pic = strOldPic;
                    }
                    else
                    {
                        aPicPathNew =upfile.upZdyFile(aPicPath,"ads"); 
                        adml.pic = aPicPathNew;
                    }

                    if (string.IsNullOrEmpty(aPicPath2))
                    {
                        adml.pic2 = strOldPic2;
                    }
                    else
                    {
                        aPicPathNew2 = upfile.upZdyFile(aPicPath2, "ads2"); 
                        adml.pic2 = aPicPathNew2;
                    }
                  
                    int i = abl.modifyAds(adml, adml.id);
                        if (i > 0)
                        {
                            if (adml.pic != strOldPic)
                            {
                                upfile.delFile(strOldPic);
                                fiupModify.PostedFile.SaveAs(Server.MapPath(adml.pic));
                            }
                            if (adml.pic2 != strOldPic2)
                            {
                                upfile.delFile(strOldPic2);
                                fiupModify2.PostedFile.SaveAs(Server.MapPath(adml.pic2));
                            }
                            ltrmsg.Text = "<span class=\"red\">恭喜，修改成功！</span>";
                            // Rebinds the list and reruns showAdd, which hides both panels unless
                            // the action parameter is still "modify".
                            dataBinder();
                            showAdd();

                        }
                        else
                        {
                            ltrmsg.Text = "<span class=\"red\">抱歉，修改失败！</span>";
                        }                    
                }
            }
        }
        /// <summary>
        /// 广告搜索
        /// </summary>
        protected void Button3_Click(object sender, EventArgs e)
        {
            // Binds directly from the selected page and does not go through dataBinder.
            strPage = ddlsearch.SelectedValue;
            dt = abl.getAdsLst(strPage);
            dlBanner.DataSource = dt.DefaultView;
            dlBanner.DataBind();
        }

        protected void getClass()
        {
           // Adds one ListItem per entry in AdsClass.AdsPage to all three dropdowns, so they list
           // the same values in the same order.
           for(int i=0;i<AdsClass.AdsPage.Length;i++)
           { 
               ListItem itm = new ListItem();
               itm.Text=AdsClass.AdsPage[i].ToString();
               itm.Value=AdsClass.AdsPage[i].ToString();
               ddlsearch.Items.Add(itm);
               ddlAddtype.Items.Add(itm);
               ddlTypes.Items.Add(itm);
           }
        }
    }
}
