/*
 * Builds a category landing page and publishes it as a static file. On the first request it fills
 * repeaters and page fields with banners, a two-level category menu, one featured product, the
 * products for five configurable blocks (7 to 11), hot search keywords and friend links. The
 * shared fields dt and qnBcMdl are overwritten by each loader in turn, so every value has to be
 * copied out before the next query. Render then captures the finished HTML, writes it to
 * index.html beside the page and redirects the browser there.
 */
namespace ZaldaRio.nuzhuang
{
    using System;
    using System.Data;
    using System.IO;
    using System.Text;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using gum;
    using PelnolorBll;
    using BririRia;
    using Public;

    public partial class _default : System.Web.UI.Page
    {
        protected mainTop tpNvzhuang;
        protected Repeater rpIndexBanner;
        protected Repeater rpNzjinxuang;
        protected Repeater rpbigSortLst;
        protected Literal ltrHotKeySearchList;
        protected Repeater rpshishangNzSgst;
        protected Repeater rpQunLst;
        protected Repeater rpCxCsLst;
        protected Repeater rpJzpzLst;
        protected Repeater rpZyzzLst;
        protected Repeater rpFriendsLogoLink;
        protected Literal ltrFriendsTxtLnkMsg;
        protected Repeater rpFriendsTxtLink;
        protected mainFooter ftNuzhuang;
        /// <summary>
        /// Featured-product values filled by getPro and read by the page markup.
        /// </summary>
        protected string strJjkImg, strJjkTitle, strJjkYuanjia, strJjkprice, strJjkUrl;
        protected string webName;
        /// <summary>
        /// dt is reused by every loader, and dt2 holds the sub-categories of one parent row at a
        /// time.
        /// </summary>
        private DataTable dt = null, dt2 = null;
        bannerBll bbll = new bannerBll();
        proBll pbll = new proBll();
        taskSortBll tssBll = new taskSortBll();
        taskSortClassBll tscBll = new taskSortClassBll();
        GumCitySite2 gc2 = new GumCitySite2();
        proMdl pMdl = new proMdl();
        friendsLinkBll flkBll = new friendsLinkBll();
        hotSearchKeyBll hskBll = new hotSearchKeyBll();
        qnBlockBll qnBcBll = new qnBlockBll();
        qnBlockMdl qnBcMdl = new qnBlockMdl();
        qnNavBll qnBll = new qnNavBll();
        /// <summary>
        /// Name and link of each block 7 to 11, filled by getPro. intNum7 to intNum11 hold how many
        /// products each block shows.
        /// </summary>
        protected string strBlck7Name, strBlck7Lnk, strBlck8Name, strBlck8Lnk, strBlck9Name, strBlck9Lnk, strBlck10Name, strBlck10Lnk, strBlck11Name, strBlck11Lnk;
        protected int intNum7, intNum8, intNum9, intNum10, intNum11;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Data is queried only on the initial request.
            if (!IsPostBack)
            {
                // getProSortList and getHotKeyLst swallow their own exceptions. An error in the
                // other three loaders escapes to the page.
                getBanner();
                getProSortList();
                getPro();
                getFriendsLink();
                getHotKeyLst();
            }
        }

        /// <summary>
        /// 得到Banner图片信息
        /// </summary>
        protected void getBanner()
        {
            webName = gc2.getInfo().WebName;
            // Replaces the plain site name with qnBll.getInfo(2).strName joined to it by a hyphen.
            // A name "A" and a site "B" give "A-B".
            this.webName = qnBll.getInfo(2).strName + "-" + webName;
            rpIndexBanner.DataSource = bbll.getList("onlyShow", "女装");
            rpIndexBanner.DataBind();
        }

        /// <summary>
        /// 得到商铺分类导航信息
        /// </summary>
        protected void getProSortList()
        {
            // Any exception abandons the rest of the menu silently. Categories bound before the
            // failure stay on the page.
            try
            {
                dt = tscBll.getListSgt2("suggest");
                if (dt.Rows.Count > 0)
                {
                    // The outer repeater must be bound before the loop, because its Items only
                    // exist after DataBind.
                    this.rpbigSortLst.DataSource = dt.DefaultView;
                    this.rpbigSortLst.DataBind();
                    // Items[i] matches dt.Rows[i] because the repeater was just bound to this same
                    // table in the same order.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Repeater small = (Repeater)this.rpbigSortLst.Items[i].FindControl("rpSmlSortLst");
                        // A non-numeric t_id throws here and ends the whole loop through the outer
                        // catch.
                        dt2 = tssBll.getListSgt2(int.Parse(dt.Rows[i]["t_id"].ToString()), "suggest", 2);
                        // A category with no sub-rows leaves its inner repeater unbound, so it
                        // renders nothing.
                        if (dt2.Rows.Count > 0)
                        {
                            small.DataSource = dt2.DefaultView;
                            small.DataBind();
                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 得到热门搜索关键词
        /// </summary>
        protected void getHotKeyLst()
        {
            // A failure stops adding keywords, and the items already added remain.
            try
            {
                string link = "";
                dt = hskBll.getList("首页时尚女装");
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string txt = dt.Rows[i]["h_link"].ToString();
                        string title = dt.Rows[i]["h_keyName"].ToString();
                        link = txt;
                        // Appends to whatever text the literal already holds. A row with link
                        // "/s?k=x" and name "T" adds <li><a href="/s?k=x" title="T">T</a></li>.
                        ltrHotKeySearchList.Text = this.ltrHotKeySearchList.Text + "<li><a href=\"" + link + "\" title=\"" + title + "\">" + title + "</a></li>";
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 得到商品信息
        /// </summary>
        protected void getPro()
        {
            // No try block here, so a failed lookup or a missing product stops the page.
            pMdl = pbll.getInfoTj("nuzhuang");
            strJjkImg = gum.publics.getPic(pMdl.strImg);
            strJjkprice = gum.gumUser.getMoney(pMdl.fltMny.ToString());
            strJjkYuanjia = gum.gumUser.getMoney(pMdl.fltYuanjia.ToString());
            strJjkTitle = pMdl.strTitle;
            // The detail URL is built from the id, so id 42 gives /pro/pro_42.html.
            strJjkUrl = "/pro/pro_" + pMdl.id + ".html";

            dt = pbll.getList("nvzhuanJinxuang", 4, "");
            rpNzjinxuang.DataSource = dt.DefaultView;
            rpNzjinxuang.DataBind();


            // Blocks 7 to 11 share one pattern. Read the block's settings, copy its name, link and
            // count into fields, then fetch that many products from its sort list and bind them to
            // the block's repeater.
            qnBcMdl = qnBcBll.getInfo(7);
            strBlck7Name = qnBcMdl.strName;
            strBlck7Lnk = qnBcMdl.strLink;
            intNum7 = qnBcMdl.intNum;
            dt = pbll.getList2(qnBcMdl.strSorts, intNum7);
            this.rpshishangNzSgst.DataSource = dt.DefaultView;
            this.rpshishangNzSgst.DataBind();

            qnBcMdl = qnBcBll.getInfo(8);
            strBlck8Name = qnBcMdl.strName;
            strBlck8Lnk = qnBcMdl.strLink;
            intNum8 = qnBcMdl.intNum;
            dt = pbll.getList2(qnBcMdl.strSorts, intNum8);
            this.rpQunLst.DataSource = dt.DefaultView;
            this.rpQunLst.DataBind();

            qnBcMdl = qnBcBll.getInfo(9);
            strBlck9Name = qnBcMdl.strName;
            strBlck9Lnk = qnBcMdl.strLink;
            intNum9 = qnBcMdl.intNum;
            dt = pbll.getList2(qnBcMdl.strSorts, intNum9);
            this.rpCxCsLst.DataSource = dt.DefaultView;
            this.rpCxCsLst.DataBind();

            qnBcMdl = qnBcBll.getInfo(10);
            strBlck10Name = qnBcMdl.strName;
            strBlck10Lnk = qnBcMdl.strLink;
            intNum10 = qnBcMdl.intNum;
            dt = pbll.getList2(qnBcMdl.strSorts, intNum10);
            this.rpJzpzLst.DataSource = dt.DefaultView;
            this.rpJzpzLst.DataBind();

            qnBcMdl = qnBcBll.getInfo(11);
            strBlck11Name = qnBcMdl.strName;
            strBlck11Lnk = qnBcMdl.strLink;
            intNum11 = qnBcMdl.intNum;
            dt = pbll.getList2(qnBcMdl.strSorts, intNum11);
            this.rpZyzzLst.DataSource = dt.DefaultView;
            this.rpZyzzLst.DataBind();
        }

        /// <summary>
        ///  得到友情链接
        /// </summary>
        protected void getFriendsLink()
        {
            // Up to 14 logo links. When there are none, the repeater stays unbound and no message
            // is shown, unlike the text links below.
            dt = flkBll.getLinkList(14, "logo", "index", "yhjIndex");
            if (dt.Rows.Count > 0)
            {
                this.rpFriendsLogoLink.DataSource = dt.DefaultView;
                this.rpFriendsLogoLink.DataBind();
            }
            // Up to 60 text links. An empty result falls back to a notice instead.
            dt = flkBll.getLinkList(60, "txt", "index", "yhjIndex");
            if (dt.Rows.Count > 0)
            {
                this.rpFriendsTxtLink.DataSource = dt.DefaultView;
                this.rpFriendsTxtLink.DataBind();
            }
            else
            {
                this.ltrFriendsTxtLnkMsg.Text = "<div align=\"center\"><br>抱歉，暂无友情链接！</div>";
            }
        }

        /// <summary>
        /// Renders the whole page into memory instead of into the response, then saves it as
        /// index.html and redirects. The visitor therefore receives the static copy, and every
        /// uncached hit rewrites the file.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            StringWriter sw = new StringWriter();
            HtmlTextWriter htmlwriter = new HtmlTextWriter(sw);
            base.Render(htmlwriter);
            // MapPath resolves index.html in this page's own folder. The false argument overwrites
            // the file, and it is written in the system default encoding.
            StreamWriter sr = new StreamWriter(Server.MapPath("index.html"), false, Encoding.Default);
            sr.Write(sw.ToString());
            // The writer is closed before the redirect because Response.Redirect ends the request,
            // and code after it would not run.
            sr.Close();
            htmlwriter.Close();
            Response.Redirect("index.html");
        }
    }
}
