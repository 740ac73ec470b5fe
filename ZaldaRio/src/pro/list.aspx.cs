/*
 * Builds the product listing page: a category menu, an optional panel of subcategories, and a
 * product list paged 40 at a time. Filters come from the query string: bigId, smlId, skey, order,
 * sprice1 and sprice2. getInfo runs the whole build. It fills the menu, works out the page title
 * and the subcategory panel, then hands the filters to getCouponLst, which queries the products
 * and calls Bind to page them. The current page lives in the labNowPage label. Each paging button
 * changes that label and then runs getInfo again.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using PelnolorBll;
using BririRia;
namespace ZaldaRio.pro
{
    public partial class list : System.Web.UI.Page
    {
        /// <summary>
        /// Shared by several methods and overwritten as getInfo runs: first the category list, then
        /// the subcategories, and finally the product rows that Bind pages.
        /// </summary>
        DataTable dt = null;
        DataTable dt2 = null;
        taskSortClassBll tscBll = new taskSortClassBll();
        taskSortBll tssBll = new taskSortBll();
        proBll pbll = new proBll();
        gum.GumCitySite2 gc2 = new gum.GumCitySite2();
        /// <summary>
        /// Protected so the page markup can print it as the title.
        /// </summary>
        protected string strWebTitle;
        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the first request builds here; on postbacks the paging handlers call getInfo
            // themselves.
            if (!IsPostBack)
            {
                getInfo();
            }
        }
        protected void getInfo()
        {
            getProSortList();
            strWebTitle = "产品列表-"+gc2.getInfo().WebName;
            string strBigid = Request["bigId"];
            string strSmlid = Request["smlId"];
            string strmKey=Request["skey"];
            string strPaixu = Request["order"];
            // Both price bounds stay 0 when the parameter is missing or does not parse as a float.
            float smlNum=0;
            float bigsmlNum = 0;
            string strsmlNum = Request["sprice1"];
            string strbigsmlNum = Request["sprice2"];
            if (!string.IsNullOrEmpty(strsmlNum))
            {
                try
                {
                    smlNum = float.Parse(strsmlNum);
                }
                catch
                {
                    smlNum = 0;
                }
            }

            if (!string.IsNullOrEmpty(strbigsmlNum))
            {
                try
                {
                    bigsmlNum = float.Parse(strbigsmlNum);
                }
                catch
                {
                    bigsmlNum = 0;
                }
            }

            // With neither category id given, the subcategory panel is hidden and only the
            // unfiltered listing is built.
            if (string.IsNullOrEmpty(strBigid) && string.IsNullOrEmpty(strSmlid))
            {
                plCs.Visible = false;
            }
            else
            {
                // Only smlId given: the big category id is read from that subcategory's classId,
                // so smlId=7 with classId 3 makes strBigid "3". If the lookup fails, strBigid
                // stays null and the parse below throws.
                if (string.IsNullOrEmpty(strBigid))
                {
                    if (!string.IsNullOrEmpty(strSmlid))
                    {
                        try
                        {
                            strBigid = tssBll.getInfo(int.Parse(strSmlid)).classId.ToString();
                        }
                        catch
                        {

                        }
                    }
                }
                plCs.Visible = true;
                int intBigid;
                // Any failure here, such as a non-numeric id or a missing record, hides the panel
                // instead of stopping the page.
                try
                {
                    intBigid = int.Parse(strBigid);
                    ltrBigName.Text = tscBll.getInfo(intBigid).className;
                    strWebTitle = ltrBigName.Text + "-"+strWebTitle;
                    if (!string.IsNullOrEmpty(strSmlid))
                    {
                        // The title grows from the front: subcategory name, then category name,
                        // then the base title built above.
                        strWebTitle = tssBll.getInfo(int.Parse(strSmlid)).tskName + "-" + strWebTitle;
                    }
                    dt = tssBll.getList(intBigid);
                    if (dt.Rows.Count > 0)
                    {
                        rpSmlLsts.DataSource = dt.DefaultView;
                        rpSmlLsts.DataBind();

                    }
                }
                catch
                {
                    plCs.Visible = false;
                }

            }
            // Runs whether or not the category block failed, and passes the possibly derived
            // strBigid.
            getCouponLst(strmKey,strBigid, strSmlid, strPaixu, smlNum, bigsmlNum);
        }
        /// <summary>
        /// Pages dts into rpYhjSuggest. The 1-based page in labNowPage becomes the 0-based
        /// CurrentPageIndex, so page 3 shows rows 80 to 119. First/previous are disabled on page 1,
        /// and next/last are disabled when the page equals PageCount.
        /// </summary>
        public void Bind(DataTable dts)
        {
            int intPageN = Convert.ToInt32(labNowPage.Text);
            PagedDataSource pds = new PagedDataSource();
            pds.DataSource = dts.DefaultView;
            pds.AllowPaging = true;
            pds.PageSize = 40;
            pds.CurrentPageIndex = intPageN - 1;
            lnkbtnFront.Enabled = true;
            lnkbtnFirst.Enabled = true;
            lnkbtnNext.Enabled = true;
            lnkbtnLast.Enabled = true;
            if (intPageN == 1)
            {
                lnkbtnFirst.Enabled = false;
                lnkbtnFront.Enabled = false;
            }
            if (intPageN == pds.PageCount)
            {
                lnkbtnNext.Enabled = false;
                lnkbtnLast.Enabled = false;
            }
            // Stored in a label so lnkbtnLast can jump to it on the next postback.
            labCount.Text = Convert.ToString(pds.PageCount);
            rpYhjSuggest.DataSource = pds;
            rpYhjSuggest.DataBind();
        }
        /// <summary>
        /// Each paging handler only changes labNowPage and then rebuilds the whole page through
        /// getInfo, filters included.
        /// </summary>
        protected void lnkbtnFirst_Click(object sender, EventArgs e)
        {
            labNowPage.Text = "1";
            getInfo();
        }
        protected void lnkbtnFront_Click(object sender, EventArgs e)
        {
            // Decrements the text of labNowPage, so the label must always hold a valid integer.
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
            // Uses the page count that the previous Bind left in labCount.
            labNowPage.Text = labCount.Text;
            getInfo();
        }
        /// <summary>
        /// 获取优惠券列表
        /// </summary>
        protected void getCouponLst(string strKey,string strBigid, string strSmlid,string strPaixu,float smlNum,float bigNum)
        {
            int intBigid=0;
            if(!string.IsNullOrEmpty(strBigid))
            {
                try
                {
                    intBigid=int.Parse(strBigid);
                }
                catch
                {

                }
            }
            int intSmlid=0;
            if (!string.IsNullOrEmpty(strSmlid))
            {
                try
                {
                    intSmlid = int.Parse(strSmlid);
                }
                catch
                {

                }
            }
            // Ids that are empty or do not parse go to the query as 0.
            dt = pbll.getLstList("pro",strKey,intBigid, intSmlid,strPaixu,smlNum,bigNum);
            // The total count uses the same filters as the list but not the sort order.
            ltrYhjCount.Text = pbll.count("pro",strKey,intBigid,intSmlid,smlNum, bigNum).ToString();
            if (dt.Rows.Count > 0)
            {
                rpYhjSuggest.DataSource = dt.DefaultView;
                rpYhjSuggest.DataBind();
            }
            else
            {
                ltrNoYhjs.Text = "<div align=\"center\"><br /><br />抱歉，暂无相关数据！<br /><br /></div>";
            }
            // Rebinds the same repeater to the paged view, so only the current page's 40 rows are
            // rendered.
            Bind(dt);
        }
        /// <summary>
        /// 产品分类列表
        /// </summary>
        protected void getProSortList()
        {
            // Binds the category menu and, for each category, its product count and its nested
            // subcategory repeater. Any exception leaves the menu as far as it got.
            try
            {
                dt = tscBll.getList();
                if (dt.Rows.Count > 0)
                {
                    rpbigSortLst.DataSource = dt.DefaultView;
                    rpbigSortLst.DataBind();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Items[i] lines up with dt.Rows[i] because the repeater was bound to this
                        // same table just above.
                        Repeater rpsls = (Repeater)rpbigSortLst.Items[i].FindControl("rpSmlSortLst");
                        Literal ltrco = (Literal)rpbigSortLst.Items[i].FindControl("ltrCount");
                        ltrco.Text=pbll.count(int.Parse(dt.Rows[i]["t_id"].ToString()),"bigidpro").ToString();
                        dt2 = tssBll.getList(int.Parse(dt.Rows[i]["t_id"].ToString()));
                        if (dt2.Rows.Count > 0)
                        {
                            rpsls.DataSource = dt2.DefaultView;
                            rpsls.DataBind();
                        }
                    } 
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Returns a clearing div for index 0, 4, 8 and so on, and an empty string otherwise.
        /// </summary>
        protected string getClass(int intIndex)
        {
            if (intIndex % 4 == 0)
            {
                return "<div class=\"clear\"></div>";
            }
            else
            {
                return "";
            }
           
        }
    }
}
