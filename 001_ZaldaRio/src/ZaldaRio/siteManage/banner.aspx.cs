/*
 * Code-behind for an admin page that adds and edits banner ads. Every request first passes an
 * access check. On first load, the "action" query value picks add or modify mode and the banner
 * list is bound. Button1 inserts a new banner, enforcing a per-position limit. Button2 updates the
 * record whose id was saved in a hidden field. Both handlers save uploaded images under
 * upld/banner with time-stamped names and replace unparsable dates with the current time.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


namespace ZaldaRio.siteManage
{
    public partial class banner : System.Web.UI.Page
    {
      protected void Page_Load(object sender, EventArgs e)
      {
        // Runs on every request, including postbacks, so both button handlers are covered by the
        // same access code.
        Logic.webLogin.chkAccid("002.002");

        // Setup runs only on the first request; on postbacks, view state keeps the entries the
        // user typed so the handlers can read them.
        if (!Page.IsPostBack)
        {
          
            initPage();          
        }
       
            
      }

      /// <summary>
      /// 绑定元素
      /// </summary>
      /// <param name="ltrPosition1"></param>
      /// <param name="ltrPosition2"></param>
      /// <param name="ddl"></param>
      /// <param name="panel"></param>
      public void coypPnlOk(Literal ltrPosition1, Literal ltrPosition2, DropDownList ddl, Panel panel)
      {
          ltrPosition2.Text = ltrPosition1.Text;
          Logic.publicWeb.enableControls(panel, false);

          // Passing the action lets BindDataToDdl lock the position list in modify mode.
          BindDataToDdl(ddl, Logic.publicWeb.queryStr("action"));
      }


      public void initPage()
      {
          string action = Logic.publicWeb.queryStr("action");
          // Any action other than "add" or "modify" skips both panels and only binds the banner
          // list below.
          if (action == "add")
          {
              coypPnlOk(ltrPositionPage, ltrAdd, ddlPage, pnladdBanner);
          }
          else if (action == "modify")
          {
              coypPnlOk(ltrPositionPage, ltrmsg, ddlPage, pnlModify);
              // Runs after coypPnlOk, so ddlPage is bound again from the record's b_page column
              // after the position list was built.
              GetOneData();
          }


          // The list is bound in every mode, and Button1 binds it again through its own call to
          // initPage.
          dlBanner.DataSource = Logic.banner.getBannerList();
          dlBanner.DataBind();
      }

      /// <summary>
      /// 绑定下拉框
      /// </summary>
      /// <param name="ddl"></param>
      public void BindDataToDdl(DropDownList ddl, string action)
      {
          System.Data.DataTable dt;
          Logic.banner.getSortList(out dt, false, PelnolorBll.banner.DB_PAGE.REFER);

          gum.publics.bindDllData(ddl, dt, "s_title", "s_tag");

          // Insert at index 1 needs at least one item already in the list. Value "00" is the
          // front-page choice that Button1 handles in its own branch.
          ddl.Items.Insert(1, new ListItem("首页", "00"));

          if (action == "modify")
          {
              ddl.Enabled = false;
          }
      }

      /// <summary>
      /// 查询传入的ID对应的数据
      /// </summary>
      protected void GetOneData()
      {
          // The id from the query string is copied to hfdid so Button2 can find the same record on
          // postback.
          string id = Request.QueryString["id"];
          DataTable dt;
          Logic.banner.getListByID(out dt, id);

          hfdid.Value = id;
          // Reads the first row directly, so an id that matches no row throws here.
          hfoldPic.Value = dt.Rows[0]["b_pic"].ToString();
          hfoldPic2.Value = dt.Rows[0]["b_pic2"].ToString();

          gum.publics.bindDllData(ddlPage, dt, "b_page", "b_page");
          tbmodifyName.Text = dt.Rows[0]["b_title"].ToString();
          tbModifylink.Text = dt.Rows[0]["b_link"].ToString();
          tbModifylink2.Text = dt.Rows[0]["b_link2"].ToString();
          tbModifyMyid.Text = dt.Rows[0]["b_myid"].ToString();
          tbMny.Text = gum.gumUser.getMoney(dt.Rows[0]["b_price"].ToString());
          tbBeginTime.Text = gum.publics.shortTime(dt.Rows[0]["b_beginTime"].ToString());
          tbEndTime.Text = gum.publics.shortTime(dt.Rows[0]["b_endTime"].ToString());
          // Any stored value other than "show" selects the hide button.
          if (dt.Rows[0]["b_show"].ToString() == "show")
          {
              rbModifyShow.Checked = true;
          }
          else
          {
              rbModifyHide.Checked = true;
          }
      }

      /// <summary>
      /// 添加数据
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      protected void Button1_Click(object sender, EventArgs e)
      {
          try
          {
              // The name is checked before any uploaded file is written to disk.
              Logic.gumIOS.chkError(tbBnrName.Text == "", "广告名不可以为空！");


              //定义一个字符串，记录上传的图片名
              string StrPic = "";
              //记录第二张广告图片
              string StrPic2 = "images/banner01.jpg";

              //定义文件上传控件的对象
              HttpPostedFile file = fileUpld.PostedFile;
              //判断上传控件中是否有图片
              if (file.ContentLength > 0)
              {
                  DateTime dtm = DateTime.Now;
                  // The path is relative to the site root and always ends in .gif, whatever was
                  // uploaded. The "../" in MapPath steps out of siteManage.
                  StrPic = "upld/banner/pic" + dtm.ToString("yyMMddHHmmssms") + ".gif";
                  file.SaveAs(Server.MapPath("../" + StrPic + ""));
              }
              else
              {
                  StrPic = "images/banner01.jpg";
              }

              // An invalid date is replaced by the current time and written back to the text box,
              // so the stored value matches what is shown.
              if (gum.publics.checkTime(tbBeginTime.Text) == false)
              {
                  tbBeginTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
              }
              if (gum.publics.checkTime(tbEndTime.Text) == false)
              {
                  tbEndTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
              }

              // The front-page value skips both the range and capacity checks and the left-side
              // refresh.
              if (ddlPage.SelectedValue == "00")
              {
                  string ifshow = "hide";

                  if (rbShow.Checked == true)
                  {
                      ifshow = "show";
                  }
                  //添加数据
                  Logic.banner.addBanner(tbBnrName.Text, StrPic, StrPic2, tbLinks.Text, "",
                     tbmyid.Text, gum.gumUser.setMoney(gum.method.getMoney(tbMny.Text)), tbBeginTime.Text, tbEndTime.Text,
                                                  "00", ifshow);
                  ltrmsg.Text = Logic.publicWeb.getGreenSucceedImages("添加成功。", "");
              }
              else
              {
                  // Only positions 0 to 4 go on; "3" passes, while "5" shows the error and ends
                  // the request. A non-numeric value makes Convert.ToInt32 throw, which the catch
                  // block sends to goError.
                  if (gum.publics.inIntArray(Convert.ToInt32(ddlPage.SelectedValue), new int[] { 0, 1, 2, 3, 4 }))
                  {

                  }
                  else
                  {
                      ltrmsg.Text = Logic.publicWeb.getRedNoticeImages("填写的数量不正确，请重填！", "添加失败");
                      exit();
                      return;
                  }





                  DataTable dt;
                  // The selected value is both the position key passed to chkAdd and its maximum
                  // banner count.
                  Logic.banner.chkAdd(out dt, ddlPage.SelectedValue);

                  if (!gum.publics.chkDataTable(dt))
                  {
                      // For example, with position "2" and two rows already returned, 2 >= 2 and
                      // the add is refused.
                      Logic.gumIOS.chkError(dt.Rows.Count >= Convert.ToInt32(ddlPage.SelectedValue), "此广告位最大数量为" + ddlPage.SelectedValue + "个，请更换并选择广告位！");
                  }

                  string ifshow = "hide";

                  if (rbShow.Checked == true)
                  {
                      ifshow = "show";
                  }
                  //添加数据
                  Logic.banner.addBanner(tbBnrName.Text, StrPic, StrPic2, tbLinks.Text, "",
                     tbmyid.Text, gum.gumUser.setMoney(gum.method.getMoney(tbMny.Text)), tbBeginTime.Text, tbEndTime.Text,
                                                  ddlPage.SelectedValue, ifshow);
                  ltrmsg.Text = Logic.publicWeb.getGreenSucceedImages("添加成功。", "");


                  //刷新左侧红色提醒
                  Logic.web.getSetLeftPlugsButton(0);
              }


              //刷新数据
              gum.publics.js("banner.aspx", true);
              // Rebinds the list and panels in this same response after the script call.
              initPage();
          }
          catch (Exception myError)
          {
              Logic.publicWeb.goError(myError);
          }
      }

      /// <summary>
      /// 修改信息
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      protected void Button2_Click(object sender, EventArgs e)
      {
          try
          {
              DataTable dtOld;
              // The record is reloaded by the id held in hfdid, so any image not re-uploaded keeps
              // its stored path. The hfoldPic fields are not read here.
              Logic.banner.getListByID(out dtOld, hfdid.Value);
              string StrPic = dtOld.Rows[0]["b_pic"].ToString();
              string StrPic2 = dtOld.Rows[0]["b_pic2"].ToString();


              //声明文件上传控件对象
              HttpPostedFile file = fiupModify.PostedFile;
              //判断图片是否已经上传
              if (file.ContentLength > 0)
              {
                  DateTime dtm = DateTime.Now;
                  // Uses milliseconds (fff), and the second image uses the "pic2" prefix. This
                  // keeps the two uploads in one request from getting the same name.
                  StrPic = "upld/banner/pic" + dtm.ToString("yyMMddHHmmssfff") + ".gif";
                  file.SaveAs(Server.MapPath("../" + StrPic + ""));
              }

              //声明文件上传控件对象
              HttpPostedFile file2 = fiupModify2.PostedFile;
              //判断图片是否已经上传
              if (file2.ContentLength > 0)
              {
                  DateTime dtm = DateTime.Now;
                  StrPic2 = "upld/banner/pic2" + dtm.ToString("yyMMddHHmmssfff") + ".gif";
                  file2.SaveAs(Server.MapPath("../" + StrPic2 + ""));
              }

              if (gum.publics.checkTime(tbBeginTime.Text) == false)
              {
                  tbBeginTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
              }
              if (gum.publics.checkTime(tbEndTime.Text) == false)
              {
                  tbEndTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
              }

              //修改信息
              string ifshow = "hide";

              if (rbModifyShow.Checked == true)
              {
                  ifshow = "show";
              }

              // The amount goes through the same getMoney and setMoney pair as in Button1, and the
              // chosen position is not passed.
              Logic.banner.modifyBanner(hfdid.Value, tbmodifyName.Text, StrPic, StrPic2, tbModifylink.Text, tbModifylink2.Text, tbModifyMyid.Text, gum.gumUser.setMoney(gum.method.getMoney(tbMny.Text)), tbBeginTime.Text, tbEndTime.Text, ifshow);
              //重定向到原页面。
              gum.publics.js("banner.aspx");
          }
          catch (Exception myError)
          {
              Logic.publicWeb.goError(myError);
          }
      }


      /// <summary>
      /// 自定义的关闭系统方法
      /// </summary>
      private void exit()
      {
          // Wraps exitRequest so the failed range check in Button1 can end the request before
          // returning.
          Logic.publicWeb.exitRequest();
      }

    }
}
