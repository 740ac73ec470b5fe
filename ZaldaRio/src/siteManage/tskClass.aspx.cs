/*
 * Admin page for a two-level set of task categories: big classes and the small classes listed
 * under each. The first request hides both edit panels, draws the nested list, and lets ifadd act
 * on the action and id query values: it fills the small-class or big-class form for adding or
 * editing, or deletes a small class. The ids being edited live in session through _smlid and
 * _bigId, and a button text of "修改" marks edit mode. The click handlers therefore rely on ifadd
 * having run on an earlier request.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using PelnolorBll;
using BririRia;
using lewgum;

namespace ZaldaRio.siteManage
{
    public partial class tskClass : System.Web.UI.Page
    {
        taskSortBll tstBll = new taskSortBll();
        taskSortClassBll tscBll = new taskSortClassBll();
        taskSortMdl tstMdl = new taskSortMdl();
        taskSortClassMdl tscMdl = new taskSortClassMdl();
        CommonClass cc = new CommonClass();
        /// <summary>
        /// Reused tables: dt holds whichever big-class list was loaded last, by getBigClass or
        /// getBigClassList, and dt2 holds the small classes of the row being bound.
        /// </summary>
        System.Data.DataTable dt = null;
        System.Data.DataTable dt2 = null;
        /// <summary>
        /// Static, but the value is stored in the current user's session, so it survives postbacks
        /// for that user only. ifadd sets it when a big class is opened for editing, and
        /// Button1_Click parses it as the row to modify, so it must be set before an edit is saved.
        /// </summary>
        public static string _bigId
        {
            get { return HttpContext.Current.Session["tskClass_bigId"] as string; }
            set { HttpContext.Current.Session["tskClass_bigId"] = value; }
        }
        /// <summary>
        /// Same session-backed pattern for the small class being edited; ifadd sets it and
        /// Button2_Click reads it.
        /// </summary>
        public static string _smlid
        {
            get { return HttpContext.Current.Session["tskClass_smlid"] as string; }
            set { HttpContext.Current.Session["tskClass_smlid"] = value; }
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // The manager login check runs on every request, postbacks included, before any data
            // is touched.
            gum.CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                // pgLoad must run first: it hides both panels so ifadd can then show only the one
                // the action asks for.
                pgLoad();
                //加载大分类
                getBigClass();
                ifadd();
            }
        }
        /// <summary>
        /// Binds the big classes to rpBigClass, then fills each item's nested rpSmlClass with the
        /// small classes found for that row's t_id. A big class with no small classes leaves its
        /// nested repeater unbound.
        /// </summary>
        protected void getBigClass()
        {
            dt = tscBll.getList();
            if (dt.Rows.Count > 0)
            {
                rpBigClass.DataSource = dt.DefaultView;
                rpBigClass.DataBind();

                // Controls[i] is paired with data row i, which holds only while the repeater puts
                // no header item ahead of the data items.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    //获取每个项父项中的数据
                    Repeater rp = (Repeater)rpBigClass.Controls[i].FindControl("rpSmlClass");
                    dt2 = tstBll.getList(int.Parse(dt.Rows[i]["t_id"].ToString()));
                    if (dt2.Rows.Count > 0)
                    {
                        rp.DataSource = dt2.DefaultView;
                        rp.DataBind();
                    }
                }
            }
        }

        /// <summary>
        /// Resets the page to list view: both panels hidden, the small-class panel also disabled,
        /// and the admin links written. The links carry the action values that ifadd checks.
        /// </summary>
        public void pgLoad()
        {
            pnAdd.Enabled = false; //小类添加面板
            pnAdd.Visible = false;
            pnAdBig.Visible = false; //大类添加面板
            ltrNewsClassAdmin.Text = "<tr><td class=\"td2\"><b>操作选项</b></td><td class=\"td2\"><a href=\"tskClass.aspx\">分类管理</a> | <a href=\"?action=addBig\">添加大类</a> | <a href=\"?action=add\">添加小类</a></td></tr>";
        }

        /// <summary>
        /// Reads action and id from the query string. Each branch compares action for equality, so
        /// at most one runs. For "add" and "addBig", an id means edit and no id means add.
        /// </summary>
        public void ifadd()
        {
            //添加小类
            string _id = Request["id"];
            if (Request["action"] == "add")
            {
                pnAdd.Enabled = true;
                pnAdd.Visible = true;
                pnAdBig.Visible = false;

                // Any exception while loading, such as a non-numeric id, drops to the catch, which
                // only puts 1 in the sort box.
                try
                {
                    // Edit mode: the id is kept in session for Button2_Click, the record's fields
                    // are copied into the form, and Button2's text becomes "修改", which
                    // Button2_Click reads as the mode.
                    if (_id != "" && _id != null)
                    {
                        _smlid = _id;
                        tstMdl = tstBll.getInfo(int.Parse(_smlid));

                        tbName.Text = tstMdl.tskName;
                        tbMyid.Text = tstMdl.myid.ToString();
                        hfdSmlOldPic.Value = tstMdl.logo;

                        if (tstMdl.ifTuijian)
                        {
                            rbSuggest.Checked = true;
                        }
                        else
                        {
                            rbNotSuggest.Checked = true;
                        }
                        if (tstMdl.ifTuijian2)
                        {
                            rbSuggest2.Checked = true;
                        }
                        else
                        {
                            rbNotSuggest2.Checked = true;
                        }
                        ddlColor.SelectedValue = tstMdl.tColor;
                        //分类图片查看
                        if (!string.IsNullOrEmpty(tstMdl.logo) && tstMdl.logo != "无")
                        {
                            // The hover preview is written only when the logo is non-empty and not
                            // "无".
                            ltrViewSmlPic1.Text = " <span onMouseOver=\"smlLogo.style.display='block'\" onMouseOut=\"smlLogo.style.display='none'\" style=\"cursor:pointer\">查看图片</span> <div style=\"position:absolute; display:none\" id=\"smlLogo\"><img src=\"" + tstMdl.logo + "\" /></div>";
                        }
                        // Preselects the record's big class in the dropdown.
                        getBigClassList(tstMdl.classId.ToString());
                        Button2.Text = "修改";
                    }
                    else
                    {
                        //判断是添加
                        rbSuggest.Checked = true;
                        // Add mode: "0" tells getBigClassList to leave the dropdown unselected,
                        // and the sort box starts from getMaxMyid.
                        getBigClassList("0");
                        tbMyid.Text = tstBll.getMaxMyid().ToString();
                    }

                }
                catch
                {
                    //初始化排序
                    tbMyid.Text = "1";
                }
            }
            //删除小类
            if (Request["action"] == "delSml")
            {
                try
                {
                    if (Cookie.GetCookie("MManager") == "admin")
                    {
                        JScript.AlertBack("抱歉，测试帐号不可以修改");
                        Response.End();
                    }
                    else
                    {
                        if (_id != ""&&_id!=null)
                        {
                            // The logo file is deleted first because its path is read from the row
                            // that the next call removes.
                            upfile.delFile(tstBll.getInfo(int.Parse(_id)).logo);
                            int _info = tstBll.delete(int.Parse(_id));
                            if (_info > 0)
                            {
                                JScript.Alert("删除成功！");
                                // On success the list is rebuilt so the removed item is gone from
                                // this response.
                                pgLoad();
                                getBigClass();
                            }
                            else
                            {
                                JScript.AlertBack("抱歉，删除失败！");
                            }
                        }
                    }
                }
                catch
                {
                    JScript.AlertBack("抱歉，删除失败！");
                }
            }
            //进入添加大类
            if (Request["action"] == "addBig")
            {
                pnAdd.Enabled = false; //小类添加面板
                pnAdd.Visible = false;
                pnAdBig.Visible = true; //大类添加面板

                try
                {
                    // Editing a big class mirrors the small-class branch: the id goes to _bigId
                    // and Button1's text switches to "修改".
                    if (_id != "" && _id != null)
                    {
                        _bigId = _id;
                        tscMdl = tscBll.getInfo(int.Parse(_bigId));
                        tbBigNameAdd.Text = tscMdl.className;
                        tbBigMyidAd.Text = tscMdl.myid.ToString();
                        if (tscMdl.ifTuijian)
                        {
                            rbYes.Checked = true;
                        }
                        else
                        {
                            rbNo.Checked = true;
                        }
                        if (tscMdl.ifTuijian2)
                        {
                            rbYes2.Checked = true;
                        }
                        else
                        {
                            rbNo2.Checked = true;
                        }

                        hfClassOldPic.Value = tscMdl.logo;
                        Button1.Text = "修改";
                    }
                    else
                    {
                        //判断是添加
                        rbYes.Checked = true;
                        tbBigMyidAd.Text = tscBll.getMaxMyid().ToString();
                    }
                }
                catch
                {
                    tbBigMyidAd.Text = _id;
                }
            }
        }
        //下拉菜单绑定
        protected void getBigClassList(string bigId)
        {
            try
            {
                dt = tscBll.getList();
                if (dt.Rows.Count > 0)
                {
                    ddlBigClass.DataSource = dt.DefaultView;
                    ddlBigClass.DataTextField = "t_className";
                    ddlBigClass.DataValueField = "t_id";
                    // SelectedValue is set before DataBind; the list keeps it and applies it when
                    // the items are bound. A bigId that matches no t_id makes DataBind throw, and
                    // the empty catch swallows it.
                    if (bigId != "0")
                    {
                        ddlBigClass.SelectedValue = bigId;
                    }
                    ddlBigClass.DataBind();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// 更新小类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Button2_Click(object sender, EventArgs e)
        {
            if (Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            else
            {
                // ifWrite only writes a message for an empty name; it does not stop the save.
                ifWrite();
                tstMdl.tskName = cc.FunStr(tbName.Text);
                tstMdl.myid = int.Parse(cc.isNumber(tbMyid.Text, "排序"));
                tstMdl.classId = int.Parse(ddlBigClass.SelectedValue);
                tstMdl.tColor = ddlColor.SelectedValue;

                string filename = flSmlPic.PostedFile.FileName;
                string filenameold = hfdSmlOldPic.Value;

                if (rbSuggest.Checked)
                {
                    tstMdl.ifTuijian = true;
                }
                else
                {
                    tstMdl.ifTuijian = false;
                }
                if (rbSuggest2.Checked)
                {
                    tstMdl.ifTuijian2 = true;
                }
                else
                {
                    tstMdl.ifTuijian2 = false;
                }

                if (!string.IsNullOrEmpty(filename))
                {
                    // The new logo path comes from upfile.upZdyFile before the width check runs.
                    // The file itself is written by SaveAs only after the database call succeeds.
                    tstMdl.logo = upfile.upZdyFile(filename, "taskClassLogo");

                    //检查图片
                    System.IO.Stream imgs = flSmlPic.PostedFile.InputStream;
                    System.Drawing.Image image = System.Drawing.Image.FromStream(imgs);

                    // Widths from 10 to 80 pixels pass. For example, 64 passes, while 120 or 8
                    // ends the request with an alert.
                    if (Convert.ToInt16(image.Width) > 80 || (Convert.ToInt16(image.Width) < 10))
                    {
                        JScript.AlertBack("系统提示：请处理好图片再上传！");
                        Response.End();
                    }
                }
                else
                {
                    // Without an upload, the old path from the hidden field is kept, so editing
                    // other fields leaves the logo as it was.
                    tstMdl.logo = filenameold;
                }
                tstMdl.pic = "无";
                // A name of "无" skips both save paths and shows no message.
                if (tstMdl.tskName != "无")
                {
                    int _info = 0;
                    // The button text decides the mode. ASP.NET keeps it across postbacks in view
                    // state, so it still reads "修改" after ifadd set it.
                    if (Button2.Text == "修改")
                    {
                        //修改
                        _info = tstBll.modify(tstMdl, int.Parse(_smlid));
                        if (_info > 0)
                        {
                            //删除旧图片
                            if (tstMdl.logo != filenameold)
                            {
                                // The paths differ only after an upload, so the old file is
                                // removed only when a new one replaces it.
                                upfile.delFile(filenameold);
                            }
                            if (!string.IsNullOrEmpty(filename))
                            {
                                flSmlPic.PostedFile.SaveAs(Server.MapPath(tstMdl.logo));
                            }
                            tstMdl.pic = "";
                            ltrSmlMsg.Text = "<span class=\"red\">恭喜，修改成功！</span>";
                            // The page is redrawn in the same order as the first load. ifadd
                            // rereads the query string, so the edit form is filled again from the
                            // saved row.
                            pgLoad();
                            getBigClass();
                            ifadd();

                        }
                        else
                        {
                            ltrSmlMsg.Text = "<span class=\"red\">抱歉，修改失败！</span>";
                        }
                    }
                    else
                    {
                        //添加
                        tstMdl.ifShow = true;
                        // New small classes are marked ifShow before insert.
                        _info = tstBll.insert(tstMdl);
                        if (_info > 0)
                        {
                            if (!string.IsNullOrEmpty(filename))
                            {
                                flSmlPic.PostedFile.SaveAs(Server.MapPath(tstMdl.logo));
                            }
                            ltrSmlMsg.Text = "<span class=\"red\">恭喜，添加成功！</span>";

                            pgLoad();
                            getBigClass();
                            ifadd();

                        }
                        else
                        {
                            ltrSmlMsg.Text = "<span class=\"red\">抱歉，添加失败！</span>";
                        }

                    }
                }
            }

        }
        /// <summary>
        /// Shows or clears the empty-name message next to tbName; callers still go on to save.
        /// </summary>
        public void ifWrite()
        {
            if (tbName.Text.ToString() == "")
            {
                ltrName.Text = "<font color=\"Red\">栏目名称不能为空！</font>";
            }
            else
            {
                ltrName.Text = "";
            }
        }

        /// <summary>
        /// 添加大类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Button1_Click(object sender, EventArgs e)
        {
            if (Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            else
            {
                // As with ifWrite, an empty big-class name only shows a message and the save
                // continues.
                if (tbBigNameAdd.Text.ToString() == "")
                {
                    ltrBigNameAdd.Text = "<font color=\"Red\">大类名不能为空！</font>";
                }
                else
                {
                    ltrBigNameAdd.Text = "";
                }

                tscMdl.className = cc.FunStr(tbBigNameAdd.Text.ToString());
                tscMdl.myid = int.Parse(cc.isNumber(tbBigMyidAd.Text, "排序"));
                string filename = flClassPic.PostedFile.FileName;
                //原始图片
                string flieNameOld = hfClassOldPic.Value;
                //判断置顶
                if (rbYes.Checked)
                {
                    tscMdl.ifTuijian = true;
                }
                else
                {
                    tscMdl.ifTuijian = false;
                }
                if (rbYes2.Checked)
                {
                    tscMdl.ifTuijian2 = true;
                }
                else
                {
                    tscMdl.ifTuijian2 = false;
                }
                //图片
                if (!string.IsNullOrEmpty(filename))
                {
                    // Same upload rules as the small-class form: the path is taken first, widths
                    // 10 to 80 pass, and the file is saved only after a successful database write.
                    tscMdl.logo = upfile.upZdyFile(filename, "taskClassLogo");

                    //检查图片
                    System.IO.Stream imgs = flClassPic.PostedFile.InputStream;
                    System.Drawing.Image image = System.Drawing.Image.FromStream(imgs);

                    if (Convert.ToInt16(image.Width) > 80 || (Convert.ToInt16(image.Width) < 10))
                    {
                        JScript.AlertBack("系统提示：请处理好图片再上传！");
                        Response.End();
                    }
                }
                else
                {
                    tscMdl.logo = flieNameOld;
                }
                if (tscMdl.className != "无")
                {
                    int _info = 0;
                    // Edit mode uses the big-class id kept in session by ifadd.
                    if (Button1.Text == "修改")
                    {
                        //修改
                        _info = tscBll.modify(tscMdl, int.Parse(_bigId));
                        if (_info > 0)
                        {
                            //删除旧图片
                            if (tscMdl.logo != flieNameOld)
                            {
                                upfile.delFile(flieNameOld);
                            }
                            if (!string.IsNullOrEmpty(filename))
                            {
                                //图片
                                flClassPic.PostedFile.SaveAs(Server.MapPath(tscMdl.logo));
                            }
                            ltrBigMsg.Text = "<span class=\"red\">恭喜，修改成功！</span>";
                            // After a successful change, the static bigSortDt and bigSortDt2
                            // tables on taskSortClassBll are replaced with empty ones, so code
                            // sharing them no longer sees the tables built before this change.
                            taskSortClassBll.bigSortDt = new System.Data.DataTable();
                            taskSortClassBll.bigSortDt2 = new System.Data.DataTable();

                            pgLoad();
                            getBigClass();
                            ifadd();

                        }
                        else
                        {
                            ltrBigMsg.Text = "<span class=\"red\">抱歉，修改失败！</span>";
                        }
                    }
                    else
                    {
                        //添加
                        _info = tscBll.insert(tscMdl);
                        if (_info > 0)
                        {
                            if (!string.IsNullOrEmpty(filename))
                            {
                                flClassPic.PostedFile.SaveAs(Server.MapPath(tscMdl.logo));
                            }
                            ltrBigMsg.Text = "<span class=\"red\">恭喜，添加成功！</span>";
                            // The same two static tables are emptied after an insert.
                            taskSortClassBll.bigSortDt = new System.Data.DataTable();
                            taskSortClassBll.bigSortDt2 = new System.Data.DataTable();

                            pgLoad();
                            getBigClass();
                            ifadd();
                        }
                        else
                        {
                            ltrBigMsg.Text = "<span class=\"red\">抱歉，添加失败！</span>";
                        }

                    }
                }

            }
        }
    }
}
