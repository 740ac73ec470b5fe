/*
 * Builds the site's home page on a first request, saves the rendered HTML as a static index.html,
 * and redirects the browser to that file. Page_Load calls a chain of loaders. Each one queries a
 * business-layer object and then binds a Repeater, sets a Literal, or fills protected and static
 * string fields that the markup reads. The loaders share the dt field, and each reassigns it
 * before use, so every table is read right after it is fetched. Render does not stream the page to
 * the client: it captures the whole output into a string, writes it to disk and redirects.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ZaldaRio
{
    public class _default : System.Web.UI.Page
    {
        //分站信息
        gum.GumCitySite2 gcs2 = new gum.GumCitySite2();
        /// <summary>
        /// Replaced in getWebInfo by the result of gcs2.getInfo, so the instance created here is
        /// only a placeholder until then.
        /// </summary>
        BririRia.configMdl cfgMdl = new BririRia.configMdl();
        /// <summary>
        /// Scratch tables reused by every loader. dt holds the current list. dt2 holds the nested
        /// sort list in getProSortList, so the outer table is not overwritten while its rows are
        /// still being walked.
        /// </summary>
        DataTable dt = null;
        DataTable dt2 = null;


        /// <summary>
        /// Name, link and configured count of the six product blocks. getProLst sets them from
        /// block ids 1 to 6, and the markup reads them.
        /// </summary>
        protected string strBlck1Name;
        protected string strBlck1Lnk;
        protected string strBlck2Name;
        protected string strBlck2Lnk;
        protected string strBlck3Name;
        protected string strBlck3Lnk;
        protected string strBlck4Name;
        protected string strBlck4Lnk;
        protected string strBlck5Name;
        protected string strBlck5Lnk;
        protected string strBlck6Name;
        protected string strBlck6Lnk;
        protected int intNum1;
        protected int intNum2;
        protected int intNum3;
        protected int intNum4;
        protected int intNum5;
        protected int intNum6;
        /// <summary>
        /// These fields are static, so they belong to the type rather than the page instance, and
        /// every load of this page in the application domain writes the same values the markup then
        /// reads.
        /// </summary>
        public static string strWebTitle;
        public static string strKeyWords;
        public static string strDiscription;
        public static string myPid;

        #region 精品库相关变量
        public static string strJjkImg;
        public static string strJjkTitle;
        public static string strJjkYuanjia;
        public static string strJjkprice;
        public static string strJjkUrl;
        /// <summary>
        /// pbll serves both the single featured product in getWebInfo and every block list in
        /// getProLst.
        /// </summary>
        PelnolorBll.proBll pbll = new PelnolorBll.proBll();
        BririRia.proMdl pMdl = new BririRia.proMdl();
        #endregion
        PelnolorBll.bannerBll bbll = new PelnolorBll.bannerBll();
        PelnolorBll.hotSearchKeyBll hskBll = new PelnolorBll.hotSearchKeyBll();
        PelnolorBll.friendsLinkBll flkBll = new PelnolorBll.friendsLinkBll();

        PelnolorBll.taoShopBll tsBll = new PelnolorBll.taoShopBll();
        PelnolorBll.taskSortClassBll tscBll = new PelnolorBll.taskSortClassBll();
        PelnolorBll.taskSortBll tssBll = new PelnolorBll.taskSortBll();
        PelnolorBll.bbsInfoBll bsinfoBll = new PelnolorBll.bbsInfoBll();
        PelnolorBll.qnBlockBll qnBcBll = new PelnolorBll.qnBlockBll();
        /// <summary>
        /// Reassigned once per block in getProLst, so a value needed after the next block is
        /// fetched has to be copied out first.
        /// </summary>
        BririRia.qnBlockMdl qnBcMdl = new BririRia.qnBlockMdl();

        protected mainTop mainTop;
        protected Repeater rpbigSortLst;
        protected Repeater rpIndexBanner;
        protected Literal ltrRmhd;
        protected Literal ltrHyfx;
        protected Literal ltrWzdt;
        protected Literal ltrGgNews;
        protected Repeater rpGgNewsLst;
        protected Literal ltrCmyDt;
        protected Repeater rpCmyDtLst;
        protected Literal ltrhyZx;
        protected Repeater rpHyzxLst;
        protected Literal ltrHotKeySearchList;
        protected Repeater rpNewNzLst;
        protected Repeater rpHotShopLst;
        protected Repeater rpshishangNzSgst;
        protected Literal ltrBBtj;
        protected Repeater rpXiebaoLst;
        protected Repeater rpShopLst2;
        protected Repeater rpXieLst;
        protected Literal ltrBaoBaoTj;
        protected Repeater rpBaobaoLst;
        protected Literal ltrHtMrff;
        protected Repeater rpMrffLst;
        protected Literal ltrhkXscz;
        protected Repeater rpCzxxLst;
        protected Literal ltrhkJmsp;
        protected Repeater rpJmshipin;
        protected Literal ltrFszxName;
        protected Literal ltrFsZx;
        protected Repeater rpFsNews;
        protected Literal ltrLxsp;
        protected Literal ltrShipiNews;
        protected Repeater rpShipinNews;
        protected Literal ltrXbzx;
        protected Literal ltrShoesNews;
        protected Repeater rpShoesNews;
        protected Literal ltrQtzx;
        protected Literal ltrOtherNews;
        protected Repeater rpOtherNews;
        protected Repeater rpFriendsLogoLink;
        protected Literal ltrFriendsTxtLnkMsg;
        protected Repeater rpFriendsTxtLink;
        protected ZaldaRio.Public.mainFooter footerCon;

        #region 新闻
        PelnolorBll.newsInfoBll nifBll = new PelnolorBll.newsInfoBll();
        PelnolorBll.newsClassBll ncBll = new PelnolorBll.newsClassBll();
        #endregion

        /// <summary>
        /// Loading runs only on the first request. A postback skips every loader below.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                getWebInfo();
                getHotKey();

                this.getAds();
                this.getNews();
                this.getProSortList();
                this.getFriendsLink();

                this.getProLst();
                this.getShopLst();
               
            }
        }

        protected void getWebInfo()
        {
            // Site configuration fills the title, keywords and description fields, and its
            // HotTelephone value goes into myPid.
            cfgMdl = gcs2.getInfo();
            strWebTitle = cfgMdl.WebTitle;
            strKeyWords = cfgMdl.KeyWords;
            strDiscription = cfgMdl.discription;
            myPid = cfgMdl.HotTelephone;

            #region 精品库
            // Featured item for the "index" slot. Both prices go through getMoney as the text of
            // the float's ToString. The link is built from the id, so id 42 gives the relative URL
            // "pro/pro_42.html".
            pMdl = pbll.getInfoTj("index");
            strJjkImg = gum.publics.getPic(pMdl.strImg);
            strJjkprice = gum.gumUser.getMoney(pMdl.fltMny.ToString());
            strJjkYuanjia = gum.gumUser.getMoney(pMdl.fltYuanjia.ToString());
            strJjkTitle = pMdl.strTitle;
            strJjkUrl = "pro/pro_" + pMdl.id + ".html";
            #endregion

        }

        /// <summary>
        /// 读取淘宝店铺列表
        /// </summary>
        protected void getShopLst()
        {
            // Two shop lists: '1' with 5 feeds rpHotShopLst, and '2' with 8 feeds rpShopLst2. An
            // empty table leaves the repeater unbound, and no fallback text is set.
            dt = tsBll.getAdsLst('1', 5);
            if (dt.Rows.Count > 0)
            {
                this.rpHotShopLst.DataSource = dt.DefaultView;
                this.rpHotShopLst.DataBind();
            }

            dt = tsBll.getAdsLst('2', 8);
            if (dt.Rows.Count > 0)
            {
                this.rpShopLst2.DataSource = dt.DefaultView;
                this.rpShopLst2.DataBind();
            }
        }

        /// <summary>
        /// 读取新闻
        /// </summary>
        protected void getNews()
        {
            //资讯分类
            ltrRmhd.Text = ncBll.getInfo(1).ClassName;
            ltrHyfx.Text = ncBll.getInfo(2).ClassName;
            ltrWzdt.Text = ncBll.getInfo(3).ClassName;

            //第一类，热门活动
            dt = nifBll.getList(1, 6);
            // The same pattern repeats for all seven news classes. A non-empty list binds the
            // class's repeater; an empty one puts a placeholder <dd> item into the paired literal
            // instead. Classes 1 to 3 pass 6 as the second argument, and their names head ltrRmhd,
            // ltrHyfx and ltrWzdt.
            if (dt.Rows.Count > 0)
            {
                this.rpGgNewsLst.DataSource = dt.DefaultView;
                this.rpGgNewsLst.DataBind();
            }
            else
            {
                this.ltrGgNews.Text = "<dd>暂无相关新闻。</dd>";
            }
            //第二类，行业分析
            dt = nifBll.getList(2, 6);
            if (dt.Rows.Count > 0)
            {
                this.rpCmyDtLst.DataSource = dt.DefaultView;
                this.rpCmyDtLst.DataBind();
            }
            else
            {
                this.ltrCmyDt.Text = "<dd>暂无相关新闻。</dd>";
            }
            //第三类，网站动态
            dt = nifBll.getList(3, 6);
            if (dt.Rows.Count > 0)
            {
                this.rpHyzxLst.DataSource = dt.DefaultView;
                this.rpHyzxLst.DataBind();
            }
            else
            {
                this.ltrhyZx.Text = "<dd>暂无相关新闻。</dd>";
            }

            #region 四个分栏
            // The four lower columns, classes 4 to 7, each set their heading from the class name
            // before fetching that class's list with 8 as the second argument.
            ltrFszxName.Text = ncBll.getInfo(4).ClassName;
            dt = nifBll.getList(4, 8);
            if (dt.Rows.Count > 0)
            {
                this.rpFsNews.DataSource = dt.DefaultView;
                this.rpFsNews.DataBind();
            }
            else
            {
                this.ltrFsZx.Text = "<dd>暂无相关新闻。</dd>";
            }

            ltrLxsp.Text = ncBll.getInfo(5).ClassName;
            dt = nifBll.getList(5, 8);
            if (dt.Rows.Count > 0)
            {
                this.rpShipinNews.DataSource = dt.DefaultView;
                this.rpShipinNews.DataBind();
            }
            else
            {
                this.ltrShipiNews.Text = "<dd>暂无相关新闻。</dd>";
            }


            ltrXbzx.Text = ncBll.getInfo(6).ClassName;
            dt = nifBll.getList(6, 8);
            if (dt.Rows.Count > 0)
            {
                this.rpShoesNews.DataSource = dt.DefaultView;
                this.rpShoesNews.DataBind();
            }
            else
            {
                this.ltrShoesNews.Text = "<dd>暂无相关新闻。</dd>";
            }

            ltrQtzx.Text = ncBll.getInfo(7).ClassName;
            dt = nifBll.getList(7, 8);
            if (dt.Rows.Count > 0)
            {
                this.rpOtherNews.DataSource = dt.DefaultView;
                this.rpOtherNews.DataBind();
            }
            else
            {
                this.ltrOtherNews.Text = "<dd>暂无相关新闻。</dd>";
            }

            #endregion
        }

        /// <summary>
        /// 读取主推产品列表
        /// </summary>
        protected void getProLst()
        {
            #region  时尚女装
            // Each block model is fetched by id, and its name, link and intNum are copied into
            // that block's fields before the model is replaced by the next block.
            qnBcMdl = qnBcBll.getInfo(1);
            strBlck1Name = qnBcMdl.strName;
            strBlck1Lnk = qnBcMdl.strLink;
            intNum1 = qnBcMdl.intNum;
            // Only block 1 passes its own intNum as the list size. Blocks 2 to 6 store intNum for
            // the markup but query with fixed numbers (8, 8, 5, 5, 12).
            dt = pbll.getList("indexSgstSsNz", intNum1, qnBcMdl.strSorts);
            if (dt.Rows.Count > 0)
            {
                rpshishangNzSgst.DataSource = dt.DefaultView;
                rpshishangNzSgst.DataBind();
            }


            // Second list for block 1, "newNvzhang" with 7, reusing the same sort string.
            dt = pbll.getList("newNvzhang", 7, qnBcMdl.strSorts);
            if (dt.Rows.Count > 0)
            {
                rpNewNzLst.DataSource = dt.DefaultView;
                rpNewNzLst.DataBind();
            }

            #endregion



            #region  潮流鞋包
            qnBcMdl = qnBcBll.getInfo(2);
            strBlck2Name = qnBcMdl.strName;
            strBlck2Lnk = qnBcMdl.strLink;
            intNum2 = qnBcMdl.intNum;
            // Block 2's sort string is kept here because qnBcMdl is replaced by block 3 before the
            // combined "newXieBao" query below.
            string strXieLst = qnBcMdl.strSorts;
            dt = pbll.getList("indexSgstXie", 8, qnBcMdl.strSorts);
            if (dt.Rows.Count > 0)
            {
                rpXieLst.DataSource = dt.DefaultView;
                rpXieLst.DataBind();
            }


            qnBcMdl = qnBcBll.getInfo(3);
            strBlck3Name = qnBcMdl.strName;
            strBlck3Lnk = qnBcMdl.strLink;
            intNum3 = qnBcMdl.intNum;
            dt = pbll.getList("indexSgstBao", 8, qnBcMdl.strSorts);
            if (dt.Rows.Count > 0)
            {
                rpBaobaoLst.DataSource = dt.DefaultView;
                rpBaobaoLst.DataBind();
            }


            // Joins block 3's sort string and block 2's with a comma, so sorts "12" and "7" become
            // "12,7".
            dt = pbll.getList("newXieBao", 10, qnBcMdl.strSorts + "," + strXieLst);
            if (dt.Rows.Count > 0)
            {
                rpXiebaoLst.DataSource = dt.DefaultView;
                rpXiebaoLst.DataBind();
            }


            #endregion



            #region  美容护肤
            qnBcMdl = qnBcBll.getInfo(4);
            strBlck4Name = qnBcMdl.strName;
            strBlck4Lnk = qnBcMdl.strLink;
            intNum4 = qnBcMdl.intNum;
            dt = pbll.getList("indexSgstMrff", 5, qnBcMdl.strSorts);
            if (dt.Rows.Count > 0)
            {
                rpMrffLst.DataSource = dt.DefaultView;
                rpMrffLst.DataBind();
            }

            #endregion

            #region  香水彩妆
            qnBcMdl = qnBcBll.getInfo(5);
            strBlck5Name = qnBcMdl.strName;
            strBlck5Lnk = qnBcMdl.strLink;
            intNum5 = qnBcMdl.intNum;
            dt = pbll.getList("indexSgstCzxx", 5, qnBcMdl.strSorts);
            if (dt.Rows.Count > 0)
            {
                rpCzxxLst.DataSource = dt.DefaultView;
                rpCzxxLst.DataBind();
            }
            #endregion

            #region  精美饰品
            qnBcMdl = qnBcBll.getInfo(6);
            strBlck6Name = qnBcMdl.strName;
            strBlck6Lnk = qnBcMdl.strLink;
            intNum6 = qnBcMdl.intNum;
            dt = pbll.getList("indexSgstJmsp", 12, qnBcMdl.strSorts);
            if (dt.Rows.Count > 0)
            {
                rpJmshipin.DataSource = dt.DefaultView;
                rpJmshipin.DataBind();
            }
            #endregion
        }

        /// <summary>
        /// 热门关键词
        /// </summary>
        protected void getHotKey()
        {
            // Each of the six groups below follows one pattern inside its own try. It loads hot
            // keys by a group name. Then, for each row, returnZt reads h_endTime, and retunAdsLink
            // and retunAdsPic use that result to pick the link from h_link2 or h_link and the
            // caption from h_keyName2 or h_keyName.
            string strLink;
            int i;
            #region 时尚女装类
            try
            {
                strLink = "";
                dt = hskBll.getList("首页时尚女装");
                if (dt.Rows.Count > 0)
                {
                    for (i = 0; i < dt.Rows.Count; i++)
                    {
                        string lnk2 = gum.publics.retunAdsLink(gum.publics.returnZt(dt.Rows[i]["h_endTime"].ToString()),
                               dt.Rows[i]["h_link2"].ToString(), dt.Rows[i]["h_link"].ToString());
                        string pic2 = gum.publics.retunAdsPic(gum.publics.returnZt(dt.Rows[i]["h_endTime"].ToString()),
                              dt.Rows[i]["h_keyName2"].ToString(), dt.Rows[i]["h_keyName"].ToString());
                        strLink = lnk2;
                        // Anchors are appended with +=, so they build up on whatever text the
                        // literal already holds. If an exception occurs partway through, the
                        // anchors already added stay, and the empty catch lets the next group run.
                        this.ltrHotKeySearchList.Text += "<a href=\"" + strLink + "\" target=\"_blank\" >" + pic2 + "</a>";
                    }
                }
            }
            catch
            { }
            #endregion
            #region 潮流鞋包类
            try
            {
                strLink = "";
                dt = hskBll.getList("首页潮流鞋包");
                if (dt.Rows.Count > 0)
                {
                    for (i = 0; i < dt.Rows.Count; i++)
                    {
                        string lnk2 = gum.publics.retunAdsLink(gum.publics.returnZt(dt.Rows[i]["h_endTime"].ToString()),
                              dt.Rows[i]["h_link2"].ToString(), dt.Rows[i]["h_link"].ToString());
                        string pic2 = gum.publics.retunAdsPic(gum.publics.returnZt(dt.Rows[i]["h_endTime"].ToString()),
                             dt.Rows[i]["h_keyName2"].ToString(), dt.Rows[i]["h_keyName"].ToString());
                        strLink = lnk2;
                        this.ltrBBtj.Text += "<a href=\"" + strLink + "\" target=\"_blank\" >" + pic2 + "</a>";
                    }
                }
            }
            catch
            { }
            #endregion
            #region 包包推荐类
            try
            {
                strLink = "";
                dt = hskBll.getList("首页包包推荐");
                if (dt.Rows.Count > 0)
                {
                    for (i = 0; i < dt.Rows.Count; i++)
                    {
                        string lnk2 = gum.publics.retunAdsLink(gum.publics.returnZt(dt.Rows[i]["h_endTime"].ToString()),
                               dt.Rows[i]["h_link2"].ToString(), dt.Rows[i]["h_link"].ToString());
                        string pic2 = gum.publics.retunAdsPic(gum.publics.returnZt(dt.Rows[i]["h_endTime"].ToString()),
                              dt.Rows[i]["h_keyName2"].ToString(), dt.Rows[i]["h_keyName"].ToString());
                        strLink = lnk2;
                        this.ltrBaoBaoTj.Text += "<a href=\"" + strLink + "\" target=\"_blank\" >" + pic2 + "</a>";
                    }
                }
            }
            catch
            { }
            #endregion
            #region 美容护肤类
            try
            {
                strLink = "";
                dt = hskBll.getList("首页美容护肤");
                if (dt.Rows.Count > 0)
                {
                    for (i = 0; i < dt.Rows.Count; i++)
                    {
                        string lnk2 = gum.publics.retunAdsLink(gum.publics.returnZt(dt.Rows[i]["h_endTime"].ToString()),
                             dt.Rows[i]["h_link2"].ToString(), dt.Rows[i]["h_link"].ToString());
                        string pic2 = gum.publics.retunAdsPic(gum.publics.returnZt(dt.Rows[i]["h_endTime"].ToString()),
                            dt.Rows[i]["h_keyName2"].ToString(), dt.Rows[i]["h_keyName"].ToString());
                        strLink = lnk2;
                        this.ltrHtMrff.Text += "<a href=\"" + strLink + "\" target=\"_blank\" >" + pic2 + "</a>";
                    }
                }
            }
            catch
            { }
            #endregion
            #region 香水彩妆类
            try
            {
                strLink = "";
                dt = hskBll.getList("首页香水彩妆");
                if (dt.Rows.Count > 0)
                {
                    for (i = 0; i < dt.Rows.Count; i++)
                    {
                        string lnk2 = gum.publics.retunAdsLink(gum.publics.returnZt(dt.Rows[i]["h_endTime"].ToString()),
                            dt.Rows[i]["h_link2"].ToString(), dt.Rows[i]["h_link"].ToString());
                        string pic2 = gum.publics.retunAdsPic(gum.publics.returnZt(dt.Rows[i]["h_endTime"].ToString()),
                            dt.Rows[i]["h_keyName2"].ToString(), dt.Rows[i]["h_keyName"].ToString());
                        strLink = lnk2;
                        // The last two groups put " | " after every anchor, the final one
                        // included.
                        this.ltrhkXscz.Text += "<a href=\"" + strLink + "\" target=\"_blank\" >" + pic2 + "</a> | ";
                    }
                }
            }
            catch
            { }
            #endregion
            #region 精美饰品类
            try
            {
                strLink = "";
                dt = hskBll.getList("首页精美饰品");
                if (dt.Rows.Count > 0)
                {
                    for (i = 0; i < dt.Rows.Count; i++)
                    {
                        string lnk2 = gum.publics.retunAdsLink(gum.publics.returnZt(dt.Rows[i]["h_endTime"].ToString()),
                           dt.Rows[i]["h_link2"].ToString(), dt.Rows[i]["h_link"].ToString());
                        string pic2 = gum.publics.retunAdsPic(gum.publics.returnZt(dt.Rows[i]["h_endTime"].ToString()),
                           dt.Rows[i]["h_keyName2"].ToString(), dt.Rows[i]["h_keyName"].ToString());
                        strLink = lnk2;
                        this.ltrhkJmsp.Text += "<a href=\"" + strLink + "\" target=\"_blank\" >" + pic2 + "</a> | ";
                    }
                }
            }
            catch
            { }
            #endregion
        }

        /// <summary>
        /// 读取首页广告
        /// </summary>
        protected void getAds()
        {

            //广告
            this.rpIndexBanner.DataSource = bbll.getList("onlyShow", "首页");
            // The banner list is bound directly, without the row-count check the other loaders
            // make.
            this.rpIndexBanner.DataBind();
        }

        /// <summary>
        /// 读取商城分类
        /// </summary>
        protected void getProSortList()
        {

            #region 读取广告左侧区块
            try
            {
                dt = tscBll.getList("suggest");
                if (dt.Rows.Count > 0)
                {
                    // The outer repeater must be bound before the loop, because Items[i] exists
                    // only after DataBind and item i corresponds to row i.
                    rpbigSortLst.DataSource = dt.DefaultView;
                    rpbigSortLst.DataBind();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Repeater rpSmlSortLst = (Repeater)rpbigSortLst.Items[i].FindControl("rpSmlSortLst");
                        // Each category's t_id is parsed and passed with "suggest" and 2 to fetch
                        // its subcategories. A parse failure or a missing nested repeater throws;
                        // the catch then ends the loop, leaving later categories without
                        // subcategories.
                        dt2 = tssBll.getList(int.Parse(dt.Rows[i]["t_id"].ToString()), "suggest", 2);
                        if (dt2.Rows.Count > 0)
                        {
                            rpSmlSortLst.DataSource = dt2.DefaultView;
                            rpSmlSortLst.DataBind();
                        }
                    }
                }
            }
            catch
            { }
            #endregion
        }

        /// <summary>
        /// 友情链接
        /// </summary>
        protected void getFriendsLink()
        {
            //LOGO
            dt = flkBll.getLinkList(14, "logo", "index", "onlyIndex");
            // Logo links are fetched with 14 and "logo", and text links with 60 and "txt". Only
            // the text list shows a message when it comes back empty.
            if (dt.Rows.Count > 0)
            {
                rpFriendsLogoLink.DataSource = dt.DefaultView;
                rpFriendsLogoLink.DataBind();
            }

            //文字
            dt = flkBll.getLinkList(60, "txt", "index", "onlyIndex");
            if (dt.Rows.Count > 0)
            {
                rpFriendsTxtLink.DataSource = dt.DefaultView;
                rpFriendsTxtLink.DataBind();
            }
            else
            {
                ltrFriendsTxtLnkMsg.Text = "<div align=\"center\"><br>抱歉，暂无友情链接！</div>";
            }
        }

        /// <summary>
        /// Renders the whole page into a StringWriter instead of the response writer, so none of
        /// the page's markup goes to the browser directly.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            System.IO.StringWriter sw;
            HtmlTextWriter htw;
            sw = new System.IO.StringWriter();
            htw = new HtmlTextWriter(sw);
            base.Render(htw);
            // Writes index.html into the page's mapped folder, replacing any existing file (append
            // is false), using the system's default code page.
            System.IO.StreamWriter sWriter = new System.IO.StreamWriter(Server.MapPath("index.html"), false, System.Text.Encoding.Default);
            sWriter.Write(sw.ToString());
            sWriter.Close();
            htw.Close();
            // Sends the client to the freshly written static file. Response.Redirect ends the
            // response here.
            Response.Redirect("index.html");
        }

    }
}
