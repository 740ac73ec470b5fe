/*
 * Manages banner images for each display page. The page being edited comes from the strPage query
 * value and is kept in session. dataBinder builds the page tabs and drop-down and lists that
 * page's banners. showPnl opens the add or modify panel based on the action query value, filling
 * the modify form and hidden fields from the stored record. Button1_Click adds a banner and
 * Button2_Click updates one. Both check the upload's width and size, write to the database first,
 * save the file to disk only when the result is 1, then empty the static banner tables held by
 * bannerBll.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using PelnolorBll;
using BririRia;
using gum;
using lewgum;

namespace ZaldaRio.siteManage
{
    public partial class banner : System.Web.UI.Page
    {
        bannerBll bbll = new bannerBll();
        BannerMdl bmdl = new BannerMdl();
        CommonClass cc = new CommonClass();
        DataTable dt = null;

        /// <summary>
        /// Although static, the value lives in the current user's session, so each user keeps their
        /// own chosen page between requests. It is null until first set.
        /// </summary>
        public static string strPage
        {
            get { return HttpContext.Current.Session["banner_strPage"] as string; }
            set { HttpContext.Current.Session["banner_strPage"] = value; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {

                dataBinder();
                showPnl();
            }
        }

        #region 绑定数据
        public void dataBinder()
        {
            string strPageReq = Request["strPage"]; //页面菜单 布局 首页 或是 其它

            ltrAdd.Text = "【<a href=\"?action=add\">添加</a>】";
            // A strPage in the query string always wins and is stored. With none, the stored value
            // is kept; only when both are empty does it default to 首页.
            if (string.IsNullOrEmpty(strPage) || !string.IsNullOrEmpty(strPageReq))
            {
                if (string.IsNullOrEmpty(strPageReq))
                {
                    strPage = "首页";
                }
                else
                {
                    strPage = strPageReq;
                }
            }

            string strPositionPage="";
            ltrPositionPage.Text = "";
            // For each entry in AdsClass.bannerPage, one tab link built by gum.publics.getPage
            // from that entry and the current page is appended to ltrPositionPage, and one
            // matching item is added to ddlPage.
            for (int i = 0; i < AdsClass.bannerPage.Length; i++) //对 数组的引用 代替硬编写
            {
                strPositionPage = AdsClass.bannerPage[i];
                ltrPositionPage.Text += gum.publics.getPage(strPositionPage, strPage);//头部选项菜单 首页广告, 其它页面广告

                ListItem li = new ListItem();
                li.Text = strPositionPage;
                li.Value = strPositionPage;
                ddlPage.Items.Add(li);
            }

            if (!string.IsNullOrEmpty(strPage))
            {
                if (ddlPage.SelectedValue != null || ddlPage.SelectedValue != "")
                {
                    // With nothing selected, a DropDownList reports its first item's value. When
                    // that value differs from strPage, the selection is cleared and another
                    // selected item carrying strPage is appended, so the add form defaults to the
                    // page being viewed.
                    if (ddlPage.SelectedValue != strPage)
                    {
                        ddlPage.ClearSelection();//清除原有选定
                        ListItem liDefault = new ListItem();
                        liDefault.Text = strPage;
                        liDefault.Value = strPage;
                        liDefault.Selected = true;
                        ddlPage.Items.Add(liDefault);
                    }
                }
                else
                {
                    ListItem liDefault = new ListItem();
                    liDefault.Text = strPage;
                    liDefault.Value = strPage;
                    liDefault.Selected = true;

                    ddlPage.Items.Add(liDefault);
                }

            }

            // The banner list is bound even when it is empty; this page shows no separate no-data
            // message.
            dt = bbll.getList("all", strPage);
            dlBanner.DataSource = dt.DefaultView;
            dlBanner.DataBind();
        }
        #endregion

        #region 显示面板
        public void showPnl()
        {
            // Both panels start hidden on each call; only action=add or action=modify opens one.
            pnladdBanner.Visible = false;
            pnlModify.Visible = false;
            string action = Request["action"];
            if (action == "add")
            {
                pnladdBanner.Visible = true;
            }
            if (action == "close")
            {
                pnlModify.Visible = false;
            }
            if (action == "modify")
            {
                pnlModify.Visible = true;
                string id = Request["id"];
                if (!string.IsNullOrEmpty(id))
                {
                    // A non-numeric id makes int.Parse throw here.
                    bmdl.id = int.Parse(id);
                    bmdl = bbll.getInfo(bmdl.id);
                    tbmodifyName.Text = bmdl.title;
                    // The current picture paths and the id go into hidden fields so Button2_Click
                    // can keep or replace the files. The fee, the dates as short date strings and
                    // the sort number fill editable text boxes.
                    hfoldPic.Value = bmdl.pic;
                    hfoldPic2.Value = bmdl.pic2;
                    hfdid.Value = id;
                    tbModifylink.Text = bmdl.link;
                    tbModifylink2.Text = bmdl.link2;
                    tbMny.Text = bmdl.fltPrice.ToString();
                    tbBeginTime.Text = bmdl.dtBeginTime.ToShortDateString();
                    tbEndTime.Text = bmdl.dtEndTime.ToShortDateString();
                    tbModifyMyid.Text = bmdl.myid.ToString();
                    if (bmdl.show == true)
                    {
                        rbModifyShow.Checked = true;
                    }
                    else
                    {
                        rbModifyHide.Checked = true;
                    }
                }
                else
                {
                    // With action=modify but no id, the user is sent back with an alert and the
                    // response ends.
                    JScript.AlertBack("操作有误！");
                    Response.End();
                }
            }
        }
        #endregion

        #region 添加
        protected void Button1_Click(object sender, EventArgs e)
        {
            // A MManager cookie equal to "admin" blocks the write; Response.End stops the request,
            // so nothing below runs.
            if (lewgum.Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            else
            {
                string file = fileUpld.PostedFile.FileName;
                bmdl.title = cc.FunStr(tbBnrName.Text);
                bmdl.positionPage = ddlPage.SelectedValue;   //当前选定 显示在哪个页面
                bmdl.link = tbLinks.Text;

                string strFileSize = "";
                try
                {
                    // The path from upZdyFile is stored in bmdl.pic. This handler writes the
                    // upload to that path with SaveAs only after the insert returns 1.
                    bmdl.pic = upfile.upZdyFile(file, "banner");
                    //限制上传图片不能超出 实际图片
                    System.IO.Stream picFilePost = fileUpld.PostedFile.InputStream;  //至关重要 功能代码
                    // The image is decoded from the upload stream to read its width. A stream that
                    // is not an image throws and lands in the catch below.
                    System.Drawing.Image img = System.Drawing.Image.FromStream(picFilePost);

                    // Widths from 50 to 1000 pixels pass. Anything outside that range gets the
                    // width alert and ends the request.
                    if (Convert.ToInt16(img.Width) > 1000 || Convert.ToInt16(img.Width) < 50)
                    {
                        JScript.AlertBack("系统提示：图片宽度不能超过1000像素，请修改！");
                        Response.End();
                    }
                    strFileSize = fileUpld.PostedFile.ContentLength.ToString();
                    // Integer division by 1024 truncates. So 204,800 bytes gives 200 and passes,
                    // while 205,824 bytes gives 201 and is rejected.
                    int size = Convert.ToInt32(strFileSize) / 1024; //简易公式     1字节（Byte）＝8位（bit）　　1B=8bit　　上传图片 200k
                    if (size > 200)
                    {
                        JScript.AlertBack("系统提示：图片已超过系统限制200K,您上传的图片大小为：" + size + "k");//系统提示：图片已超过系统限制200K,您上传的图片大小为39.1m
                        Response.End();
                    }
                }
                catch
                {
                    JScript.AlertBack("图片可能已损坏，请处理好图片再上传！");
                    Response.End();
                }
                try
                {
                    // The sort number must parse as an int; any other text, an empty box included,
                    // ends the request with an alert.
                    bmdl.myid = int.Parse(tbmyid.Text);
                }
                catch
                {
                    JScript.AlertBack("您好，排序必须为数字！");
                    Response.End();
                }
                if (rbShow.Checked)
                {
                    bmdl.show = true;
                }
                else
                {
                    bmdl.show = false;
                }

                int intFlag = bbll.insert(bmdl);
                // Result 1 means inserted and 0 means failed. Any other value is reported as the
                // five-image slideshow limit.
                switch (intFlag)
                {
                    case 1:
                        // The file reaches disk only after the row is stored, at the returned path
                        // mapped to a physical location.
                        fileUpld.PostedFile.SaveAs(Server.MapPath(bmdl.pic));
                        //修改广告后要刷新缓存
                        if (bmdl.positionPage == "首页")
                        {
                            // Only the static table for the page the banner was added to is
                            // emptied. 首页 maps to bnerOnlyViewIndex and every other page to
                            // bnerOnlyViewTalents.
                            bannerBll.bnerOnlyViewIndex = new DataTable();
                        }
                        else
                        {
                            bannerBll.bnerOnlyViewTalents = new DataTable();
                        }

                        Response.Write(cc.MessageBox("恭喜，添加成功！", "banner.aspx"));

                        break;
                    case 0:
                        JScript.AlertBack("抱歉，添加失败！");
                        break;
                    default:
                        JScript.AlertBack("您好，前台幻灯片只能显示5个广告图片！");
                        break;
                }
            }
        }
        #endregion

        #region 修改
        protected void Button2_Click(object sender, EventArgs e)
        {
            if (lewgum.Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            else
            {
                string file = fiupModify.PostedFile.FileName;
                string file2 = fiupModify2.PostedFile.FileName;
                // The hidden-field paths are a fallback. Once the id parses, they are replaced
                // with the paths stored in the database for that record.
                string oldPicPath = hfoldPic.Value;
                string oldPicPath2 = hfoldPic2.Value;
                try
                {
                    // Without an id that parses, nothing can be updated, so the request ends with
                    // an alert.
                    bmdl.id = int.Parse(hfdid.Value);
                    BannerMdl oldMdl = bbll.getInfo(bmdl.id);
                    oldPicPath = oldMdl.pic;
                    oldPicPath2 = oldMdl.pic2;
                }
                catch
                {
                    JScript.AlertBack("系统提示：未获取到ID，不能进行下一步操作！");
                    Response.End();
                }
                bmdl.title = cc.FunStr(tbmodifyName.Text);
                bmdl.link = tbModifylink.Text;
                bmdl.link2 = tbModifylink2.Text; //添加第二张超链接
                try
                {
                    // The fee and both dates are parsed from the text boxes. A value that does not
                    // parse ends the request with an alert, and the two dates are not compared
                    // with each other.
                    bmdl.fltPrice = float.Parse(tbMny.Text);
                }
                catch
                {
                    JScript.AlertBack("系统提示：广告费用不正确！");
                    Response.End();
                }
                try
                {
                    bmdl.dtBeginTime = DateTime.Parse(tbBeginTime.Text);
                    bmdl.dtEndTime = DateTime.Parse(tbEndTime.Text);
                }
                catch
                {
                    JScript.AlertBack("系统提示：投放时间或结束时间不正确！");
                    Response.End();
                }
                string picPath = "", picPath2 = "", strFileSize="";
                // Each picture is optional. An empty file name keeps the old path, while a new
                // file gets a fresh path from upZdyFile and the same width and 200 KB checks as in
                // Button1_Click.
                if (!string.IsNullOrEmpty(file))
                {
                    try
                    {
                        picPath = upfile.upZdyFile(file, "banner");
                        bmdl.pic = picPath;

                        //限制上传图片不能超出 实际图片
                        System.IO.Stream picFilePost = fiupModify.PostedFile.InputStream;  //至关重要 功能代码
                        System.Drawing.Image img = System.Drawing.Image.FromStream(picFilePost);

                        if (Convert.ToInt16(img.Width) > 1000 || Convert.ToInt16(img.Width) < 50)
                        {
                            JScript.AlertBack("系统提示：图片宽度不能超过1000像素，请修改！");
                            Response.End();
                        }
                        strFileSize = fiupModify.PostedFile.ContentLength.ToString();
                        int size = Convert.ToInt32(strFileSize) / 1024; //简易公式     1字节（Byte）＝8位（bit）　　1B=8bit　　上传图片 200k
                        if (size > 200)
                        {
                            JScript.AlertBack("系统提示：图片已超过系统限制200K,您上传的图片大小为：" + size + "k");//系统提示：图片已超过系统限制200K,您上传的图片大小为39.1m
                            Response.End();
                        }
                    }
                    catch
                    {
                        JScript.AlertBack("图片可能已损坏，请处理好图片再上传！");
                        Response.End();
                    }
                }
                else
                {
                    bmdl.pic = oldPicPath;
                }
                if (!string.IsNullOrEmpty(file2))
                {
                    try
                    {
                        // The second picture uses the banner2 target and its own upload control,
                        // and its alerts name picture 2.
                        picPath2 = upfile.upZdyFile(file2, "banner2");
                        bmdl.pic2 = picPath2;

                        //限制上传图片不能超出 实际图片
                        System.IO.Stream picFilePost = fiupModify2.PostedFile.InputStream;  //至关重要 功能代码
                        System.Drawing.Image img = System.Drawing.Image.FromStream(picFilePost);

                        if (Convert.ToInt16(img.Width) > 1000 || Convert.ToInt16(img.Width) < 50)
                        {
                            JScript.AlertBack("系统提示：图片宽度不能超过1000像素，请修改！");
                            Response.End();
                        }
                        strFileSize = fiupModify2.PostedFile.ContentLength.ToString();
                        int size = Convert.ToInt32(strFileSize) / 1024; //简易公式     1字节（Byte）＝8位（bit）　　1B=8bit　　上传图片 200k
                        if (size > 200)
                        {
                            JScript.AlertBack("系统提示：图片2已超过系统限制200K,您上传的图片大小为：" + size + "k");//系统提示：图片已超过系统限制200K,您上传的图片大小为39.1m
                            Response.End();
                        }
                    }
                    catch
                    {
                        JScript.AlertBack("图片2可能已损坏，请处理好图片再上传！");
                        Response.End();
                    }
                }
                else
                {
                    bmdl.pic2 = oldPicPath2;
                }
                try
                {
                    bmdl.myid = int.Parse(tbModifyMyid.Text);
                }
                catch
                {
                    JScript.AlertBack("您好，排序必须为数字！");
                    Response.End();
                }
                if (rbModifyShow.Checked)
                {
                    bmdl.show = true;
                }
                else
                {
                    bmdl.show = false;
                }

                // The result codes match the insert: 1 means updated, 0 means failed, and anything
                // else gets a generic failure alert.
                int intFlag = bbll.modify(bmdl, bmdl.id);
                switch (intFlag)
                {
                    case 1:
                        // A changed path means a new upload. The old file is removed through
                        // upfile.delFile and the new one saved, so files change only after the
                        // database update succeeds.
                        if (bmdl.pic != oldPicPath)
                        {
                            upfile.delFile(oldPicPath);
                            fiupModify.PostedFile.SaveAs(Server.MapPath(bmdl.pic));
                        }
                        if (bmdl.pic2 != oldPicPath2)
                        {
                            upfile.delFile(oldPicPath2);
                            fiupModify2.PostedFile.SaveAs(Server.MapPath(bmdl.pic2));
                        }
                        ltrmsg.Text = "<span class=\"red\">恭喜，修改成功！</span>";
                        //修改广告后要刷新缓存
                        bannerBll.bnerOnlyViewIndex = new DataTable();
                        // Both static tables are emptied, since this form sets no positionPage to
                        // pick one.
                        bannerBll.bnerOnlyViewTalents = new DataTable();

                        // Rebinding refreshes the banner list. Because the posted URL still
                        // carries action=modify and the id, showPnl reloads the form from the
                        // updated record.
                        dataBinder();
                        showPnl();

                        break;
                    case 0:
                        ltrmsg.Text = "<span class=\"red\">抱歉，修改失败！</span>";
                        break;
                    default:
                        JScript.AlertBack("抱歉，操作失败！");
                        break;
                }

            }
        }
        #endregion
    }
}
