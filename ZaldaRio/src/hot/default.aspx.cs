/*
 * Shows a listing page of hot items read from remote XML feeds: a category list, and a product
 * list chosen by the optional id query value and paged 16 per page. Page_Load on the first request
 * and each pager button call getInfo, which runs getSorts and then getPro. getPro hands the loaded
 * table to Bind, which slices out the page held in labNowPage and enables or disables the four
 * pager links. The current page number lives only in labNowPage's text and the page count in
 * labCount, so the buttons read and write those labels before reloading both feeds.
 */
using System;

using System.Xml;
using System.IO;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using ZaldaRio.Public;

namespace ZaldaRio.hot
{
    public partial class _default :System.Web.UI.Page
    {
        CommonClass cc = new CommonClass();
        /// <summary>
        /// Separate documents and data sets are used for the product feed (doc, ds) and the
        /// category feed (doc2, ds2), each filled once per request.
        /// </summary>
        XmlDocument doc = new XmlDocument();
        XmlDocument doc2 = new XmlDocument();
        DataSet ds = new DataSet();
        DataSet ds2 = new DataSet();
        /// <summary>
        /// The product table stays null when loading or reading the feed throws, and getPro then
        /// skips paging.
        /// </summary>
        protected DataTable dt = null;
        /// <summary>
        /// This field is static, so the category table loaded last is shared by every instance of
        /// this page across requests.
        /// </summary>
        protected static DataTable dtSorts = null;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Postbacks from the pager buttons reload through their own handlers, so only the
            // first request loads here.
            if (!IsPostBack)
            {

                getInfo();
            }
        }
        #region   取数据
        protected void getInfo()
        {
            getSorts();
            getPro();
        }

        protected void getPro()
        {
            try
            {
                // Clearing the resolver stops the document from fetching external DTDs or entities
                // while it loads.
                doc.XmlResolver = null;
                // With an id, the category feed name is built as sorts + id + .xml; without one
                // the general feed is used.
                if (!string.IsNullOrEmpty(Request["id"]))
                {
                    doc.Load("http://www.dealfeed.example/hot/sorts" + Request["id"] + ".xml");
                }
                else
                {
                    doc.Load("http://www.dealfeed.example/hot/hotapi.xml");
                }
                StringReader sr = new StringReader(doc.OuterXml);
                // ReadXml infers tables from the XML nesting, and the third table (index 2) is
                // taken as the item rows; if the feed has fewer tables, the lookup throws and dt
                // stays null.
                ds.ReadXml(sr);
                sr.Close();
                sr.Dispose();
                dt = ds.Tables[2];
                // This unpaged bind is replaced by Bind below whenever dt was set.
                rpProList.DataSource = dt.DefaultView;
                rpProList.DataBind();
            }
            catch
            {
            }
            // Any failure above is swallowed, so the repeater stays empty and Bind is not called.
            if (dt != null)
            {
                Bind(dt);
            }
        }

        protected void getSorts()
        {
            try
            {
                doc2.XmlResolver = null;
                doc2.Load("http://www.dealfeed.example/hot/sortsapi.xml");
                StringReader sr = new StringReader(doc2.OuterXml);
                ds2.ReadXml(sr);
                sr.Close();
                sr.Dispose();
                dtSorts = ds2.Tables[2];
                rpSortsList.DataSource = dtSorts.DefaultView;
                rpSortsList.DataBind();
            }
            catch
            {
            }
        }
        public void Bind(DataTable dts)
        {
            // labNowPage holds a 1-based page number as text.
            int nowpage = Convert.ToInt32(labNowPage.Text);

            PagedDataSource ps = new PagedDataSource();
            ps.DataSource = dts.DefaultView;  //绑定一属性，或绑定属性集合

            ps.AllowPaging = true; //启用分页
            ps.PageSize = 16; //每页数量
            // PagedDataSource uses a 0-based index, so page 1 maps to index 0; for example, 40
            // rows at 16 per page give PageCount 3, and page 3 shows rows 33 to 40.
            ps.CurrentPageIndex = nowpage - 1; //当前页数

            lnkbtnFront.Enabled = true;
            lnkbtnFirst.Enabled = true;
            lnkbtnNext.Enabled = true;
            lnkbtnLast.Enabled = true;

            // Both checks can match at once: with a single page, all four links end up disabled.
            if (nowpage == 1)
            {
                lnkbtnFirst.Enabled = false;
                lnkbtnFront.Enabled = false;
            }
            if (nowpage == ps.PageCount)
            {
                lnkbtnNext.Enabled = false;
                lnkbtnLast.Enabled = false;
            }

            labCount.Text = Convert.ToString(ps.PageCount);
            rpProList.DataSource = ps;  //绑定数据源
            rpProList.DataBind();
        }
        #endregion
        #region  分页
        protected void lnkbtnFirst_Click(object sender, EventArgs e)
        {
            labNowPage.Text = "1";
            getInfo();
        }

        protected void lnkbtnFront_Click(object sender, EventArgs e)
        {
            // Front and Next shift the number by one; the links disabled in Bind keep it within
            // 1..PageCount for normal clicks.
            labNowPage.Text = Convert.ToString(Convert.ToInt32(labNowPage.Text) - 1);
            getInfo();
        }

        protected void lnkbtnNext_Click(object sender, EventArgs e)
        {
            labNowPage.Text = Convert.ToString(Convert.ToInt32(labNowPage.Text) + 1);
            getInfo();
        }

        protected void lnkbtnLast_Click(object sender, EventArgs e)
        {
            // labCount still holds the page count written by the last Bind, so Last jumps to the
            // final page.
            labNowPage.Text = labCount.Text;
            getInfo();
        }
        #endregion
        /// <summary>
        /// Returns the class attribute text that highlights the entry whose id equals the id query
        /// value, and an empty string for other entries or when no id is given.
        /// </summary>
        protected string getClass(string id)
        {
            string id2 = Request["id"];
            if (!string.IsNullOrEmpty(id2))
            {
                if (id2 == id)
                {
                    return "class=\"hcurrent\"";
                }
                return "";
            }
            else
            {
                return "";
            }
        }
    }
}
