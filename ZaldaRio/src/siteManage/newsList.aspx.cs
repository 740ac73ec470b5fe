/*
 * Admin page for the news items of one category. A normal load binds that category's news, paged
 * 30 per page through AspNetPager1, and then checks the action query value. The value delpro
 * deletes the items named in delId, and makeHtml writes a static HTML page from a template file
 * for each comma-separated id in delId. The search button binds matching items the same way, and a
 * page change repeats either the search or the plain list depending on the search box. Manager
 * login is checked on every request, and the test account is refused for both actions.
 */
using System;
using System.Data;
using System.Web;
using System.Security.Cryptography;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using PelnolorBll;
using Wuqi.Webdiyer;

namespace ZaldaRio.siteManage
{
    public partial class newsList : System.Web.UI.Page
    {
        private CommonClass cc = new CommonClass();
        private newsClassBll ncBll = new newsClassBll();
        private newsInfoBll niBll = new newsInfoBll();
        private DataTable dt = null;
        private BririRia.NewsClassMdl nscMdl = new BririRia.NewsClassMdl();//新闻标签实体层
        private BririRia.newsMdl nsMdl = new BririRia.newsMdl();//新闻实体层
        private gum.GumCitySite2 gc2 = new gum.GumCitySite2();//gum自助建站通用类
        private BririRia.configMdl cfgMdl = new BririRia.configMdl();//配置数据模型
        private PelnolorBll.hotSearchKeyBll hskBll = new PelnolorBll.hotSearchKeyBll();

        private PelnolorBll.otherBll obll = new PelnolorBll.otherBll();//其他信息业务逻辑层
        private PelnolorBll.qnNavBll qnvBll = new PelnolorBll.qnNavBll();//导航类业务逻辑层


        /// <summary>
        /// Holds the category id for the current request; it starts at 0 on each new page instance
        /// and is set from the classId query value by getClasslist or Button1_Click.
        /// </summary>
        protected int Classid = 0;

        protected void Page_Load(object sender, EventArgs e)
        {
            gum.CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                // The list is bound before the action checks, so an action message or Response.End
                // comes after the list has been bound.
                getClasslist();
                
                delData();
                makehtml();
            }
        }

        public void getClasslist()
        {
            string strClassId = Request["classId"];

            // On a fresh request Classid is 0, so this branch runs; with no classId value, Classid
            // stays 0 and the list for id 0 is requested.
            if (Classid == 0 || Classid.ToString() != strClassId)//如果是第一次访问 或者 不是第一次但ID不同
            {
                if (!string.IsNullOrEmpty(strClassId))
                {
                    // A non-numeric classId shows an alert and ends the response instead of
                    // binding.
                    try { Classid = int.Parse(strClassId); }
                    catch { JScript.AlertBack("抱歉，未获取到分类ID，操作不能继续。"); Response.End(); }
                }
            }

            ltrClassName.Text = "【" + ncBll.getInfo(Classid).ClassName + "】";
            dt = niBll.getList(Classid);
            if (dt.Rows.Count > 0)
            {
                dlNewsList.Visible = true;
                DataView mydt = dt.DefaultView;

                PagedDataSource objPds = new PagedDataSource();//实例化一个pages类
                // The pager gets the full row count while PagedDataSource hands the Repeater one
                // slice; the pager index is 1-based and PagedDataSource is 0-based, so page 3
                // becomes index 2 and shows rows 60 to 89.
                AspNetPager1.RecordCount = mydt.Count;
                objPds.DataSource = mydt;
                objPds.AllowPaging = true;//调用pages的分页功能
                objPds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
                objPds.PageSize = 30;//每页显示30条记录
                dlNewsList.DataSource = objPds;
                dlNewsList.DataBind();
                ltrNonews.Text = "";
            }
            else
            {
                dlNewsList.Visible = false;
                ltrNonews.Text =
                    "<tr><td class=\"td1\" colspan=\"6\" align=\"center\">对不起，暂无相关新闻信息！</td></tr>";
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            // TryParse leaves Classid at 0 when classId is missing or not a number, so the search
            // then runs with class id 0.
            int.TryParse(Request["classId"], out Classid);
            string schContent = cc.FunStr(tbSearch.Text);
            // A FunStr result of "无" is treated as an empty search box.
            if (schContent == "无")
            {
                JScript.AlertBack("请输入要搜索的内容！"); ;
            }
            else
            {
                // Matches are bound with the same 30-row paging as the category list.
                dt = niBll.getList(schContent, Classid);
                if (dt.Rows.Count > 0)
                {
                    dlNewsList.Visible = true;
                    DataView mydt = dt.DefaultView;

                    PagedDataSource objPds = new PagedDataSource();//实例化一个pages类
                    AspNetPager1.RecordCount = mydt.Count;
                    objPds.DataSource = mydt;
                    objPds.AllowPaging = true;//调用pages的分页功能
                    objPds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
                    objPds.PageSize = 30;//每页显示30条记录
                    dlNewsList.DataSource = objPds;
                    dlNewsList.DataBind();

                    ltrNonews.Text = "";
                }
                else
                {
                    dlNewsList.Visible = false;
                    ltrNonews.Text =
                        "<tr><td class=\"td1\" colspan=\"6\" align=\"center\">对不起，暂无相关新闻信息！</td></tr>";
                }
            }
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            // Clearing the box before rebinding returns the page to the plain category list.
            tbSearch.Text = "";
            getClasslist();
        }

        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            // The pager does not hold the data, so the current list is rebuilt: the search runs
            // when FunStr of the box is not "无", and the category list runs otherwise.
            if (cc.FunStr(tbSearch.Text) != "无")
                Button1_Click(sender, e);
            else
                getClasslist();
        }

        protected void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Each row's CheckBox2 is flipped rather than set to CheckBox1's state, so rows that
            // were already checked become unchecked.
            foreach (RepeaterItem Items in dlNewsList.Items)
            {
                CheckBox cb = (CheckBox)Items.FindControl("CheckBox2");
                if (cb.Checked)
                    cb.Checked = false;
                else
                    cb.Checked = true;
            }
        }

        public void delData()
        {
            // This action runs only on a first load driven by query values; delId is passed to
            // niBll.delete as text.
            if (Request["action"] == "delpro")
            {
                if (lewgum.Cookie.GetCookie("MManager") == "admin")//如果是测试帐号
                {
                    JScript.AlertBack("抱歉，测试帐号不可以修改"); Response.End();
                }
                else
                {
                    string strId = Request["delId"];
                    // A result above zero counts as success, and the message box then returns to
                    // newsList.aspx.
                    int res = niBll.delete(strId);
                    if (res > 0)
                    {
                        Response.Write(cc.MessageBox("系统提示：删除成功！", "newsList.aspx"));
                    }
                    else
                    {
                        Response.Write(cc.MessageBoxBack("系统提示：抱歉，删除失败！"));
                    }
                }
            }
        }

        public void makehtml()
        {
            
            if (Request["action"] == "makeHtml")
            {
                if (lewgum.Cookie.GetCookie("MManager") == "admin")//如果是测试帐号
                {
                    JScript.AlertBack("抱歉，测试帐号不可以修改"); Response.End();
                }
                else
                {
                    try{
                    // The same delId query value carries the ids to generate, so "12,15" produces
                    // pages for 12 and 15.
                    string strDId = Request["delId"];
                    cfgMdl = gc2.getInfo();
                    string[] arr_DId = strDId.Split(',');//详细信息ID号
                    int iDId = 0;
                    string viewCount = "";
                    string txt1 = "";
                    string nmTitle = "";
                    string sortStr = "";
                    string strKeyWords = "";

                    #region 取标题
                    // The top navigation is built once and shared by every generated page; a fixed
                    // group-buy item follows the first nav entry, so entries A and B render as A,
                    // group-buy, B.
                    dt = qnvBll.getList("show");
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            nmTitle += "<li id=\"" + dt.Rows[i]["d_navId"].ToString() + "\"><a href=\"" + gum.publics.getLink1or2(dt.Rows[i]["d_link"].ToString(), dt.Rows[i]["d_link2"].ToString()) + "\">" + dt.Rows[i]["d_name"] + "</a></li>";
                            if (i == 0)//取第一个时讲团购加上，否则不加
                            {
                                nmTitle += "<li id=\"union\"><a href=\"/hot/\">团购</a></li>";
                            }
                        }
                    }
                    #endregion

                    #region 新闻分类
                    // The category sidebar is likewise built once for all pages.
                    dt = ncBll.getList();
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            sortStr += "<li><span>>>></span> <a href=\"" + dt.Rows[i]["n_url"].ToString() + "\">" + dt.Rows[i]["n_ClassName"].ToString() + "</a></li>";
                        }
                    }
                    #endregion


                    for (int i = 0; i < arr_DId.Length; i++)
                    {
                        #region 变量
                        txt1 = "";
                        strKeyWords = "";
                        string categoryTitle = "";
                        string strBottomText = "";
                        string classTitleAndUrl = "";

                        // int.Parse throws on a non-numeric id, which jumps to the outer catch and
                        // stops the remaining ids; pages already written stay on disk.
                        iDId = int.Parse(arr_DId[i].ToString());
                        nsMdl = niBll.getInfo(iDId);
                        // Items with no title, or with the title "无", are skipped and get no file.
                        if (string.IsNullOrEmpty(nsMdl.title) || nsMdl.title == "无")
                        {
                            continue;
                        }
                        nscMdl = ncBll.getInfo(nsMdl.classid);
                        // viewCount holds niBll.Count for the item's class, and that value fills
                        // {#newsCount}.
                        viewCount = niBll.Count(nsMdl.classid).ToString();
                        categoryTitle = gum.publics.ShortTitle(CommonClass.DelHTML(nsMdl.NewsInfo), 250);
                        classTitleAndUrl = "<a href=\"" + nscMdl.strUrl + "\">" + nscMdl.ClassName + "</a>"; 


                        // The template is read fresh for each id and filled by successive
                        // placeholder replacements; a placeholder missing from the template is
                        // left untouched by Replace.
                        txt1 = SYRATOR.files.Read_File(Server.MapPath("/service/templates/detailfree.html"));
                        txt1 = txt1.Replace("{#title}", nsMdl.title);
                        txt1 = txt1.Replace("{#webName}", cfgMdl.WebName);
                        txt1 = txt1.Replace("{#ClassTitle}", nscMdl.ClassName);
                        txt1 = txt1.Replace("{#topNav}", nmTitle);
                        txt1 = txt1.Replace("{#NewsSorts}", sortStr);
                        txt1 = txt1.Replace("{#ClassTitleAndUrl}", classTitleAndUrl);
                        txt1 = txt1.Replace("{#newsCount}", viewCount);
                        txt1 = txt1.Replace("{#Adder}", nsMdl.adder);
                        txt1 = txt1.Replace("{#Sorurse}", nsMdl.source);
                        txt1 = txt1.Replace("{#addtime}", nsMdl.adDate.ToString());
                        txt1 = txt1.Replace("{#contents}", nsMdl.NewsInfo);
                        #endregion

                        #region 热门搜索关键字
                        try
                        {
                            // The hot keyword links are reloaded for every page; a failure leaves
                            // strKeyWords empty and the page is still written.
                            dt = hskBll.getList("导航下");
                            if (dt.Rows.Count > 0)
                            {
                                for (int k = 0; k < dt.Rows.Count; k++)
                                {
                                    strKeyWords += "<a href=\"" + dt.Rows[k]["h_link"].ToString() + "\" >" + dt.Rows[k]["h_keyName"].ToString() + "</a> ";
                                }
                            }
                        }
                        catch { }
                        #endregion

                        #region 上一篇 下一篇
                        // Neighbour links come from id arithmetic, so for id 20 the "上一篇" text
                        // links newsdetail_19.html and the "下一篇" text links newsdetail_21.html;
                        // when a neighbour's title comes back empty, "没有了" is appended after the
                        // link.
                        string nextTxt = "上一篇：";
                        string upTxt = "下一篇：";
                        string nxtTitle = "";
                        try
                        {
                            nxtTitle = niBll.getInfo(iDId - 1, "d");
                            nextTxt = nextTxt + "<a href=\"newsdetail_" + (iDId - 1) + ".html\">" + nxtTitle + "</a>";
                            if (string.IsNullOrEmpty(nxtTitle))
                            {
                                nextTxt = nextTxt + "没有了";
                            }
                        }
                        catch { }
                        try
                        {
                            nxtTitle = niBll.getInfo(iDId + 1, "d");
                            upTxt = upTxt + "<a href=\"newsdetail_" + (iDId + 1) + ".html\">" + nxtTitle + "</a>";
                            if (string.IsNullOrEmpty(nxtTitle))
                            {
                                upTxt = upTxt + "没有了";
                            }
                        }
                        catch { }
                        #endregion

                        txt1 = txt1.Replace("{#dhyKeywords}", strKeyWords);
                        txt1 = txt1.Replace("{#nextTxt}", nextTxt);
                        txt1 = txt1.Replace("{#upTxt}", upTxt);
                        txt1 = txt1.Replace("{#webLogo}", cfgMdl.WebSiteLogo);
                        txt1 = txt1.Replace("{#lytj}", "版权所有：<a href=\"http://www.demo-shop.example/\" target=\"_blank\" title=\"示例商城\">示例商城</a>" + obll.getInfo().memberAgreement + "ICP备：" + cfgMdl.ICP + " " + cfgMdl.Liuliang);
                        // The file name newsdetail_{id}.html matches the neighbour links built
                        // above, so pages generated together link to each other.
                        SYRATOR.files.CreateFile(Server.MapPath(string.Format("/service/newsdetail_{0}.html", iDId.ToString())), txt1);
                    }
                    // The completion alert is shown once after the loop; any exception inside the
                    // loop shows the failure alert instead.
                    JScript.AlertBack("生成完毕！");
                    }
                    catch
                    {
                        JScript.AlertBack("抱歉，生成失败了。");
                    }
                }
            }
        }
    }
}
