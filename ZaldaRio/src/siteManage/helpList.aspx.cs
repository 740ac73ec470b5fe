/*
 * Runs the admin page that lists one category's help articles 30 to a page, searches them, deletes
 * one and writes static HTML detail pages for a comma-separated list of article ids. Page_Load
 * demands a manager login on every request. On the first request it binds the list, then lets
 * delData and makehtml act on the action query value. The category id is kept in ViewState through
 * Classid, and the last search text under searchKeys, so the search, reset and pager postbacks
 * keep the same category and search. Deleting and generating are refused when the MManager cookie
 * holds admin.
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
    public partial class helpList : System.Web.UI.Page
    {
        CommonClass cc = new CommonClass();//公共方法实例
        PelnolorBll.helpInfoClassBll hicBll = new PelnolorBll.helpInfoClassBll();//帮助分类实例
        PelnolorBll.HelpInfoBll hifbll = new PelnolorBll.HelpInfoBll();//帮助中心实例
     
        /// <summary>
        /// Shared scratch table. getClasslist, Button1_Click and makehtml each overwrite it with
        /// their latest query, and makehtml reuses it in turn for navigation links, keyword links
        /// and related articles.
        /// </summary>
        DataTable dt = null;//数据库表实例
        BririRia.HelpInfoMdl hiMdl = new BririRia.HelpInfoMdl();

        gum.GumCitySite2 gc2 = new gum.GumCitySite2();//获取配置实例
        /// <summary>
        /// Filled from gc2.getInfo() only inside makehtml, where it supplies the logo, site name,
        /// ICP and Liuliang values for the generated pages.
        /// </summary>
        BririRia.configMdl cfgMdl = new BririRia.configMdl();//配置文件变量
        PelnolorBll.hotSearchKeyBll hskBll = new PelnolorBll.hotSearchKeyBll();//热门搜相关关键字实例

        PelnolorBll.otherBll obll = new PelnolorBll.otherBll(); //其它业务实例

        PelnolorBll.qnNavBll qnvBll = new PelnolorBll.qnNavBll();//新增链接实例


        /// <summary>
        /// Reads 0 while ViewState holds nothing, which getClasslist takes to mean the id has not
        /// yet been read from the query.
        /// </summary>
        protected int Classid
        {
            get { return ViewState["Classid"] == null ? 0 : (int)ViewState["Classid"]; }
            set { ViewState["Classid"] = value; }
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            gum.CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                getClasslist();
                string strUserType = lewgum.Cookie.GetCookie("MManager");
                // Each of these does nothing unless the action query value is its own keyword
                // (delpro or makeHtml), so a plain visit only shows the list.
                delData();
                 makehtml();
            }
        }
        /// <summary>
        /// Works out the category id, then binds one page of that category's articles. The classId
        /// query value replaces the stored id when none is stored or the two differ: stored 3 with
        /// classId=5 becomes 5, and stored 3 with classId=3 skips parsing. A missing classId keeps
        /// the stored id. A non-integer such as classId=abc alerts and ends the response.
        /// </summary>
        public void getClasslist()
        {
            string strId = Request["classId"];
            if (Classid == 0 || Classid.ToString() != strId)
            {
                if (!string.IsNullOrEmpty(strId))
                {
                    try
                    {
                        Classid = int.Parse(strId);

                    }
                    catch
                    {
                        JScript.AlertBack("抱歉，未获取到分类ID，操作不能继续。");
                        Response.End();
                    }
                }
            }

            //读取当前的帮助分类
            ltrClassName.Text="【"+hicBll.getInfo(Classid).HelpClass+"】";
           
            // Lists the whole category without the search text, so calling this shows the
            // unfiltered list.
            dt = hifbll.getList(Classid);
            if (dt.Rows.Count > 0)
            {
                dlNewsList.Visible = true;

                DataView dv = dt.DefaultView;
                PagedDataSource objPds2 = new PagedDataSource();
                // The pager needs the total to offer pages: 75 rows at 30 per page gives 3 pages.
                AspNetPager1.RecordCount = dv.Count;
                objPds2.DataSource = dv;
                objPds2.AllowPaging = true;
                // The pager is 1-based and PagedDataSource is 0-based. For example, with 75 rows
                // and pager page 3, the index is 2 and rows 60 to 74 are shown.
                objPds2.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
                objPds2.PageSize = 30;

                dlNewsList.DataSource = objPds2;
                dlNewsList.DataBind();

                ltrNonews.Text = "";
            }
            else
            {
                dlNewsList.Visible = false;
                ltrNonews.Text = "<tr><td class=\"td1\" colspan=\"4\" align=\"center\">对不起，暂无相关信息！</td></tr>";
            }
        }

        /// <summary>
        /// Searches the current category for the text as cleaned by cc.FunStr, then binds with the
        /// same paging as getClasslist. A result of 无 is treated as empty input. The raw box text,
        /// not the cleaned text, is saved in ViewState, so AspNetPager1_PageChanged can put it back
        /// in the box and run this handler again.
        /// </summary>
        protected void Button1_Click(object sender, EventArgs e)
        {
            string strGetKeys = cc.FunStr(tbSearch.Text);
            if (strGetKeys == "无")
            {
                JScript.AlertBack("请输入要搜索的内容！");
            }
            else
            {
                ViewState["searchKeys"] = tbSearch.Text;
                dt = hifbll.getList(strGetKeys,Classid);
                if (dt.Rows.Count > 0)
                {
                    dlNewsList.Visible = true;

                    DataView dv = dt.DefaultView;
                    PagedDataSource objPds2 = new PagedDataSource();
                    AspNetPager1.RecordCount = dv.Count;
                    objPds2.DataSource = dv;
                    objPds2.AllowPaging = true;
                    objPds2.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
                    objPds2.PageSize = 30;

                    dlNewsList.DataSource = objPds2;
                    dlNewsList.DataBind();

                    ltrNonews.Text = "";
                }
                else
                {
                    dlNewsList.Visible = false;
                    ltrNonews.Text = "<tr><td class=\"td1\" colspan=\"4\" align=\"center\">对不起，暂无相关信息！</td></tr>";
                }
            }
        }

        /// <summary>
        /// Dropping the saved search makes later page changes fall back to the plain category list.
        /// </summary>
        protected void Button2_Click(object sender, EventArgs e)
        {
            ViewState.Remove("searchKeys");
            getClasslist();
        }

        /// <summary>
        /// The pager has already moved to the new page when this runs, so both paths bind the new
        /// page. A saved search takes priority over the plain list.
        /// </summary>
        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            if (ViewState["searchKeys"] != null)
            {
                tbSearch.Text = (string)ViewState["searchKeys"];
                Button1_Click(sender, e);
                return;
            }
            getClasslist();
        }

        /// <summary>
        /// Each row's CheckBox2 is inverted rather than all set to one state, so rows that were
        /// already ticked become unticked.
        /// </summary>
        protected void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RepeaterItem rt in dlNewsList.Items)
            {
                CheckBox chkModify = (CheckBox)rt.FindControl("CheckBox2");
                if (chkModify.Checked)
                {
                    chkModify.Checked = false;
                }
                else
                {
                    chkModify.Checked = true;
                }
            }
        }
        /// <summary>
        /// For action=delpro, the raw delId query value goes to hifbll.delete. A result above zero
        /// writes a message box that returns to helpList.aspx, and any other result writes one that
        /// goes back.
        /// </summary>
        public void delData()
        {

            if (Request["action"] == "delpro")
            {
                //判断用户级别，如果是管理员测试帐户，退出
                if (lewgum.Cookie.GetCookie("MManager") == "admin")
                {
                    JScript.AlertBack("抱歉，测试帐号无权删除");
                    Response.End();
                }

                else
                {
                    string getId = Request["delId"];                    
                    int isSuccess = hifbll.delete(getId);
                    if (isSuccess > 0)
                    {
                        Response.Write(cc.MessageBox("系统提示：删除成功！", "helpList.aspx"));
                    }
                    else
                    {
                        Response.Write(cc.MessageBoxBack("系统提示：抱歉，删除失败！"));
                    }
                }
            }
        }
        /// <summary>
        /// 生成所有帮助中心文章HTML
        /// </summary>
        public void makehtml()
        {
            // For action=makeHtml, delId holds a comma-separated id list such as 4,9, and one
            // static page is generated per id.
            if (Request["action"] == "makeHtml")
            {
                //判断用户级别，如果是管理员测试帐户，退出
                if (lewgum.Cookie.GetCookie("MManager") == "admin")
                {
                    JScript.AlertBack("抱歉，测试帐号不可以修改");
                    Response.End();
                }
                else
                {
                try
                {

                    string getValue = Request["delId"];
                    cfgMdl = gc2.getInfo();

                    string getString = getValue;
                    string[] array = getString.Split(',');
                    int intId = 0;
                    string strContent = "";
                    string strOthers = "";
                    string strDataTemplates = "";
                    string strNavKeys = "";

                    string topNav = "";
                    // The top navigation is built once and reused for every page. A fixed
                    // group-buy item is inserted right after the first navigation entry, so
                    // entries A and B come out as A, group-buy, B.
                    dt = qnvBll.getList("show");
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            topNav += "<li id=\"" + dt.Rows[i]["d_navId"].ToString() + "\"><a href=\"" + gum.publics.getLink1or2(dt.Rows[i]["d_link"].ToString(), dt.Rows[i]["d_link2"].ToString()) + "\">" + dt.Rows[i]["d_name"] + "</a></li>";
                            if (i == 0) 
                            {
                                topNav += "<li id=\"union\"><a href=\"/hot/\">团购</a></li>";
                            
                            }
                        }

                    }
                    // The per-article strings are reset on each pass, so one article's keywords or
                    // related list never carry into the next page.
                    for (int k = 0; k < array.Length; k++)
                    {
                     
                            strContent = "";
                            strOthers = "";
                            strDataTemplates = "";
                            strNavKeys = "";

                            //4.找到合适的模板文件
                            intId = int.Parse(array[k].ToString());

                            hiMdl = hifbll.getInfo(intId);
                            // An article with no title, or with the placeholder title 无, gets no
                            // file.
                            if (!string.IsNullOrEmpty(hiMdl.title) && hiMdl.title!="无")
                            {
                               
                                strContent = gum.publics.ShortTitle(CommonClass.DelHTML(hiMdl.info),250);
                                #region 生成帮助或关于我们页面
                                // Category 1 uses the about template and is written under /about.
                                // Every other category uses the help template under /help.
                                if (hiMdl.classid==1)
                                {
                                strDataTemplates = SYRATOR.files.Read_File(Server.MapPath("/about/templates/detail.html"));
                                        
                                }
                                else
                                {
                                    strDataTemplates = SYRATOR.files.Read_File(Server.MapPath("/help/templates/detail.html"));
                                }


                                #region  针对不同分类的搜索关键字
                                try
                                {
                                    // Keyword links are reloaded for each article. Any failure
                                    // here is swallowed, and the page is still generated with an
                                    // empty keyword block.
                                    dt = hskBll.getList("导航下");
                                    if (dt.Rows.Count > 0)
                                    {
                                        for (int n = 0; n < dt.Rows.Count; n++)
                                        {
                                            strNavKeys += "<a href=\"" + dt.Rows[n]["h_link"].ToString() + "\" >" + dt.Rows[n]["h_keyName"].ToString() + "</a> ";
                                        }
                            
                                    }
                                               
                                }
                                catch
                                {
                                }
                                #endregion
                                //---标题--
                                strDataTemplates = strDataTemplates.Replace("{#title}",hiMdl.title);
                                // These are plain string replacements: a placeholder missing from
                                // the template changes nothing, and the article body is inserted
                                // as stored HTML.
                                strDataTemplates = strDataTemplates.Replace("{#webLogo}", cfgMdl.WebSiteLogo);
                               //topnav
                                 strDataTemplates = strDataTemplates.Replace("{#topNav}",topNav);
                                //webname
                                 strDataTemplates = strDataTemplates.Replace("{#webName}", cfgMdl.WebName);
                                strDataTemplates = strDataTemplates.Replace("{#dhyKeywords}", strNavKeys);
                                strDataTemplates = strDataTemplates.Replace("{#contents}", hiMdl.info);
                                strDataTemplates = strDataTemplates.Replace("{#lytj}", "版权所有：<a href=\"http://www.sampleshop.example/\" target=\"_blank\" title=\"示例商城\">示例商城</a>" + obll.getInfo().memberAgreement + "ICP备：" + cfgMdl.ICP + ' ' + cfgMdl.Liuliang);
                               
                                #region 判断分类 ，如果是“关于我们”，则不显示别的条文
                                // About pages get no related-articles block, so any {#Others}
                                // placeholder in their template is left as it is.
                                if (hiMdl.classid == 1)
                                {
                                    SYRATOR.files.CreateFile(Server.MapPath(string.Format("/about/about{0}.html", intId.ToString())), strDataTemplates);
                                }
                                else
                                {
                                    //-------同分类的其它信息
                                    strOthers = "";
                                    // The related list comes from getList(classid, 6). Each row
                                    // links to helpN.html, the same name pattern used when saving
                                    // below, so the links resolve inside /help.
                                    dt = hifbll.getList(hiMdl.classid, 6);
                                    if (dt.Rows.Count > 0)
                                    {
                                        foreach (DataRow dr in dt.Rows)
                                        {
                                            strOthers += "<li><a href=\"help" + dr["h_id"] + ".html\" title=\"" + dr["h_title"] + "\">" + dr["h_title"] + "</a></li>";
                                        }
                                    }
                                    else
                                    {
                                        strOthers = "<div align=\"center\"><br /><br />抱歉，暂无其它相关问题。<br /><br /></div>";
                                    }

                                    strDataTemplates = strDataTemplates.Replace("{#Others}", strOthers);                                    

                                    // For example, id 9 in category 2 is written to
                                    // /help/help9.html; in category 1 it would have been
                                    // /about/about9.html.
                                    SYRATOR.files.CreateFile(Server.MapPath(string.Format("/help/help{0}.html", intId.ToString())), strDataTemplates);
                                }
                                #endregion
                                #endregion
                            }
                            JScript.AlertBack("生成完毕！");
                    }
                }               
                catch
                    {
                        // Any exception in the batch lands here, including a bad id, a template
                        // read failure or a file write failure.
                        JScript.AlertBack("抱歉，生成失败了。");
                    }
                }
            }
        }
    }
}
