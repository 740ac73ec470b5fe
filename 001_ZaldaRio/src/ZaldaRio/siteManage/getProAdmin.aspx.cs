/*
 * Drives an admin screen that lists products, searches them and records a pass or fail review for
 * one product. Page_Load builds the link bar in ltrInfo on the first request. If a time stored for
 * the user under "methord7355608" is under two minutes old and the search box gives a filter, the
 * matches are bound; otherwise BindAspNetPager is used. AspNetPager1_PageChanged rebuilds the
 * filter, or picks a list through getPara. Button2_Click writes the review for the id in hfdid,
 * clears that cookie and redirects back.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using gum;
using ZaldaRio;
using PelnolorBll;

namespace ZaldaRio.siteManage
{
    public partial class getProAdmin : adminPage
    {
        public string whyNot;
        /// <summary>
        /// checkMe is set on every request in Page_Load, which runs before click events, so
        /// Button2_Click can record it as the checker.
        /// </summary>
        public string checkMe, state, toState;
        //7355608搜索
        public string pubSearchSql;//公共搜索词语
        /// <summary>
        /// Filters the box text, then returns "" for blank input. Text that isNumNormal accepts
        /// becomes an exact p_id match with hyphens dropped, e.g. "12-34" gives "p_id='1234' " if
        /// accepted. Any other text becomes a p_title keyword condition.
        /// </summary>
        public string getPubSearchSql()
        {
            string tbsearch = EncodeHelper.replaceDefenceWords(tbSearch.Text.Trim());

            if (tbsearch == "") return "";//如果 为空则说明要全部显示
            //搜索数字 则搜id，数字在中间的 则是 ID 搜索

            if (publics.isNumNormal(tbsearch))//搜索数字 则搜id，数字在中间的 则是 ID 搜索
            {
                tbsearch = tbsearch.Replace("-", "");//有些靓号搜索框输入和实际ID不一样，替换后要和实际一致
                return "p_id='" + tbsearch + "' ";//搜索数字 则搜id
            }
           
                return publics.keywordSearch("p_title", tbsearch);//搜索关键字
            
        }
        //搜索end
		auther gumCookiesInfo = new auther();

        protected void Page_Load(object sender, EventArgs e)
        {
            checkMe = publics.CheckUserIsLogined();
            // The flag becomes 1 or 2 and is passed to getShTsk; it also chooses between the
            // longer and shorter link bar.
            bool isAdmin = auth.adminInAdmin();//是否是管理员或（管理员的操作员）
			int _loginUserIsAdmin=1;//1=是管理员或管理员的操作员
			if(!isAdmin){_loginUserIsAdmin=2;}//把后台管理员当作特殊身份处理，比如获取 他们的金币税率，不能执行某些不能进行的操作，等

            // Only the first request binds here; on postbacks the listing is left to event
            // handlers such as AspNetPager1_PageChanged.
            if (IsPostBack == false)
            {
                PelnolorBll.base_options optioin = PelnolorBll.publicOptions.reader();
                if(_loginUserIsAdmin==1)
                    ltrInfo.Text = "<a href='?act1=1'>刷新</a> [<a href='conPro.aspx'>添加</a>], <a href='?act1=2'>待审核广告位市场作品<span>[" + gum.gumPro.getShTsk(_loginUserIsAdmin) + "]</span></a>, 推荐位置<span>[" + optioin.options_gumCookPos + "]</span>, <a href='user/editPro.aspx'>批量上下架</a>, <a target=\"_blank\" href=\"/user/pro.aspx\">打开回收站</a> , <a href=\"?act1=1&byFbTm=1\">按存入时间排序</a> , <a href=\"editTatePro.aspx\">修改其他模块信息</a> , <a href=\"Monthlyactivity.aspx\">获取本月活动作品</a>";
                else
                    ltrInfo.Text = "<a href='?act1=1'>刷新</a> [<a href='conPro.aspx'>添加</a>], <a href='?act1=2'>待审核广告位市场作品<span>[" + gum.gumPro.getShTsk(_loginUserIsAdmin) + "]</span></a>, 推荐位置<span>[" + optioin.options_gumCookPos + "]</span>, <a href='user/editPro.aspx'>批量上下架</a>, <a target=\"_blank\" href=\"/user/pro.aspx\">打开回收站</a>";

                DateTime timenow = gum.publics.RndTimeNow();
                // Reads the value stored under "methord7355608" for the logged-in user; the search
                // branch runs only if it parses as a date.
                string timedb = PelnolorBll.gumCookiesBll.getGumCookies(publics.CheckUserIsLogined(), "methord7355608");
                if (publics.IsDate(timedb))//是否是时间格式
                {
                    DateTime dt = Convert.ToDateTime(timedb).AddMinutes(2); //奖励时间限制
                    // The stored time plus two minutes must be later than now, e.g. stored 10:00
                    // and now 10:01:30 passes, while 10:02:30 falls back to BindAspNetPager.
                    if (timenow < dt)//是再规定时间内
                    {
                        // Replaces the full link bar with a shorter one while the search window is
                        // open.
                        ltrInfo.Text = "<a href='?act1=1'>刷新</a>  <a href='?act1=2'>待审核<span>[" + gum.gumPro.getShTsk(_loginUserIsAdmin) + "]</span></a>, 广告产品奖励then Off";
                        pubSearchSql = getPubSearchSql();
                        if (pubSearchSql != "")
                        {
                            gumCookiesInfo.adminSearchkeyword = pubSearchSql;
                            // The size is set before StartRecordIndex and EndRecordIndex are read,
                            // so the range covers one very large page holding all matches.
                            AspNetPager1.PageSize = 100000;  //设置每页数量  
                            dlNewsList.DataSource = PelnolorBll.gumProBll.getListByPage("", pubSearchSql, AspNetPager1.StartRecordIndex, AspNetPager1.EndRecordIndex);
                            dlNewsList.DataBind();                            
                        }
                        else { BindAspNetPager(); }                        
                    }
                    else { BindAspNetPager(); }                    
                }
                else { BindAspNetPager(); }

                Button1.Text = " 搜 索 ";
                Button1.Style.Add("width", "60px");
                Button1.Style.Add("height", "30px");
                Button4.Visible = false;
                // If the box yields a filter, its raw text is filtered again and saved under both
                // p_id and p_title, and Button4 is shown. Otherwise Button4 stays hidden.
                pubSearchSql = getPubSearchSql();                
                if (pubSearchSql != "")
                {
                    string[] mName ={ "p_id", "p_title" };
                    string[] mValue = { tbSearch.Text.Trim(), tbSearch.Text.Trim() };
                    //对搜索的内容过滤，然后再替换回来
                    int _i = 0;
                    // Runs once for each of the two entries in mValue; both entries start from the
                    // same box text.
                    while (_i != mValue.Length)
                    {
                        mValue[_i] = EncodeHelper.replaceDefenceWords(mValue[_i]);
                        _i = _i + 1;
                    }

                    PelnolorBll.publicOptions.updateSearchWords(publics.CheckUserIsLogined(), mName, mValue);//更新搜索字段
                    Button4.Visible = true;
                }
            }
        }

        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            // A search takes priority: the count comes from getSearchCount and the method returns
            // before the act1 or radio selection is looked at.
            pubSearchSql = getPubSearchSql();
            if (pubSearchSql != "")//搜索数据
            {
                AspNetPager1.RecordCount = PelnolorBll.gumSearchBll.getSearchCount(pubSearchSql);
                dlNewsList.DataSource = PelnolorBll.gumProBll.getListByPage("", pubSearchSql, AspNetPager1.StartRecordIndex, AspNetPager1.EndRecordIndex);
                dlNewsList.DataBind();
                return;
            }

            // Starts at 2 and is passed by reference; getPara returns it unchanged only when there
            // is no act1 and no checked radio button.
            int strPara = 2;//默认为显示 待审核产品 state=2
            strPara = getPara(ref strPara);
            switch (strPara)
            {
                case 1://全部广告产品数
                    BindAspNetPager(); break;
                case 2://审核中状态0的广告产品数
                    BindAspNetPagerWaitLook(); break;
                default: break;
            }
        }

        //====================================================================================
        //私有函数

        /// <summary>
        /// 获取查询条件
        /// </summary>
        private int getPara(ref int strPara)
        {
            // On postback a checked radio button wins. Next act1 is used, where "1" or "2" map
            // directly and any other value, e.g. act1=5, gives 1. Without act1 the caller's value
            // comes back.
            if (IsPostBack)
            {
                if (rbPassTsk.Checked)
                { return 1; }
                else if (rbNotPassTsk.Checked)
                { return 2; }
            }
            if (Request.Params["act1"] != null)
            {
                string rev = RequestHelper.valueSecurity(Request.Params["act1"]);
                if (rev == "1")
                { return 1; }
                else if (rev == "2")
                { return 2; }
                else { strPara = 1; }
            }
            return strPara;
        }

        /// <summary>
        /// 绑定公用Repeater
        /// </summary>
        private void BindAspNetPager()
        {
            string byFbTm = "";//是否按话题时间排序
            string selectWhy = "";
            // With no act1 the filter stays empty. Any act1 gives the all-products condition, and
            // act1=2 gives the unreviewed condition with its "$where$" text passed on as is.
            if (Request.Params["act1"] != null)
            {
                string rev = RequestHelper.valueSecurity(Request.Params["act1"]);
                selectWhy = " (p_online!=0 or p_why!=0) ";//全部产品
                if (rev == "2")
                {
                    selectWhy = " ($where$) and p_online=1 and (p_why=0 or p_why=3)";//未审核
                }
            }

            if (Request.Params["byFbTm"] != null)
            {
                byFbTm = RequestHelper.valueSecurity(Request.Params["byFbTm"]);
            }
            string pageSplitCode = "gumProBll.count_list1.selectWhy";
            int pageCount = PelnolorBll.pageBll.getPageCount(pageSplitCode, selectWhy);

            // Above 3000 the record count is estimated as pageCount times the current PageSize,
            // e.g. 3500 × 20 = 70000, rather than counted exactly. PageSize is only set further
            // down, so the estimate uses whatever size the pager already had.
            if (pageCount > 3000)
            {
                AspNetPager1.RecordCount = pageCount * AspNetPager1.PageSize;
            }
            else { AspNetPager1.RecordCount = PelnolorBll.gumProBll.countList1(selectWhy); }


           
            //为显示重要的广告而重写
            if (byFbTm == "1")//如果是按时间排序
            {
                AspNetPager1.PageSize = 30000;  //设置每页数量
                dlNewsList.DataSource = PelnolorBll.gumProBll.getListByPage3(selectWhy, AspNetPager1.StartRecordIndex, AspNetPager1.EndRecordIndex, "order by p_addtime desc");
                dlNewsList.DataBind();
                ltrInfo.Text += "<span>(按发布时间排序)</span>";
            }
            else
            {
                AspNetPager1.PageSize = 20;  //设置每页数量  
                dlNewsList.DataSource = PelnolorBll.gumProBll.getListByPage3(selectWhy, AspNetPager1.StartRecordIndex, AspNetPager1.EndRecordIndex, " ORDER BY (p_id-199546700) ASC");
                dlNewsList.DataBind();
            }
            
        }

        /// <summary>
        /// 绑定公用Repeater
        /// </summary>
        private void BindAspNetPagerWaitLook()
        {
            // Unlike act1=2 in BindAspNetPager, this filter leaves out p_why=3; the count rule
            // above is reused.
            string selectWhy = "p_online=1 and p_why=0";//未审核
            int pageCount = PelnolorBll.pageBll.getPageCount("gumProBll.count_list", selectWhy);
            if (pageCount > 3000)
            {
                AspNetPager1.RecordCount = pageCount * AspNetPager1.PageSize;
            }
            else { AspNetPager1.RecordCount = PelnolorBll.gumProBll.count_list("p_online=1 and p_why=0"); }
            AspNetPager1.PageSize = 20;  //设置每页数量
            dlNewsList.DataSource = PelnolorBll.gumProBll.getListByPage3(selectWhy, AspNetPager1.StartRecordIndex, AspNetPager1.EndRecordIndex);
            dlNewsList.DataBind();
        }

        //====================================================================================
        //保存审核按钮事件
        //事件1  通过未审核（产品待审核状态state中）--- 审核，成为已经审核状态3
        //事件2  关闭（回收站中）   ---审核，成为审核未通过状态

        protected void Button2_Click(object sender, EventArgs e)
        {
            // Field names and values are matched by position, so valueArr and strValueArr must
            // keep the same order.
            string[] valueArr = { "_p_online", "_p_why", "_p_checkMan", "_p_checkTime" };
            // "NULL" is the literal text kept for a pass; a fail replaces it with the reason typed
            // in tbWhyNotPass.
            string _p_why = "NULL";//默认 为 Null
            string _p_online = "", _p_checkMan = "", _p_checkTime = ""; ;
            string p_id = hfdid.Value;

            // A pass sets p_online to 3. A fail sets it to 0 and first calls operatingCATMember
            // for the same id.
            if (rbPassTsk.Checked)//事件1
            {
                _p_online = "3";//这个表示为审核正常状态
                _p_checkMan = checkMe;
                _p_checkTime = DateTime.Now.ToString();
            }
            else//事件2
            {
                _p_online = "0";//修改为终止状态
                _p_why = tbWhyNotPass.Text;
                _p_checkMan = checkMe;
                _p_checkTime = DateTime.Now.ToString();

                PelnolorBll.gumProBll.operatingCATMember(RequestHelper.valueSecurity(p_id), "addGumYcmerchantimg");//增加市场厂家用户不通过次数
            }
            string[] strValueArr = { _p_online, _p_why, _p_checkMan, _p_checkTime };
            // An empty or non-numeric hfdid makes Convert.ToInt32 throw before any update is
            // written.
            PelnolorBll.gumProBll.Update2_0(Convert.ToInt32(p_id), "0", valueArr, strValueArr);
            // The search cookie is cleared before the redirect, so the reloaded page skips the
            // two-minute search branch.
            clearCookies("methord7355608");//清除搜索词
            // Redirecting to the same query string makes a fresh GET, so Page_Load rebinds with
            // the same act1 and byFbTm.
            Response.Redirect("?" + Request.ServerVariables["query_string"]);
        }
    }
}
