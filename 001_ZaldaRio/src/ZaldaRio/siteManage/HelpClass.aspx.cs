/*
 * Admin page code for help categories: on first load it binds the category grid, the add button
 * validates the name and priority fields and then stores a new category, and the grid's delete
 * event removes the category in the clicked row. Validation messages go into the literal beside
 * each field. Add and delete both end with a message that leads back to HelpClass.aspx.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using PelnolorBll;
using System.Data;
using System.Data.SqlClient;
using gum.Utility;
using ZaldaRio.Utility;
using PelnolorModel;

namespace ZaldaRio.siteManage
{
    public partial class HelpClass : AdminPageBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request leaves the grid's posted state alone, so postback
            // events such as row deletion still find their DataKeys.
            if (!IsPostBack)
            {
                gvBind();
            }
        }
        /// <summary>
        ///描述:返回栏目样式
        /// </summary>
        public string getClassStyle(string p)
        {
            // A non-numeric p becomes 0 before the lookup.
            int cId = StrToInt(p, 0);
            return manageTemplateBll.getClassStyle(cId);
        }
        public string getHistoryClassName(string h_History)
        {
            return HelpClassBll.getHistoryName(h_History);
        }
        #region
        /// <summary>
        ///添加栏目
        /// </summary>
        protected void Button2_Click(object sender, EventArgs e)
        {
            if (!checkForm())
            {
                return;
            }
            string sql;//临时SQL字符串
            // The new h_History is the current max(h_id) plus one: with max 7 it is "8"; if the
            // conversion falls back to the default -1, it is "0".
            sql = string.Format(@"select max(h_id) from HelpClass");
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            int h_id = StrToInt(dt.Rows[0][0], -1);
            h_id++;
            var model = new HelpClassModel
            {
                h_History = h_id + "",
                h_HelpClass = tbName.Text.Trim(),
                h_myid = tbMyid.Text.Trim()
            };
            HelpClassBll.Add(model);
            qtx.showMessage("信息添加成功 \\n请 添加子栏目。", "HelpClass.aspx");
        }
        #endregion

        #region   删除栏目
        /// <summary>
        ///删除栏目
        /// </summary>
        protected void gvNewsClassList_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            // The row's data key is the category id; a key that does not convert yields 0, which
            // is rejected below.
            int cId = StrToInt(gvNewsClassList.DataKeys[e.RowIndex].Value.ToString(), 0);
            if (cId == 0)
            {
                qtx.showMessage("请选择您要删除的栏目。", "HelpClass.aspx");
                return;
            }
            else
            {
                HelpClassBll.del(cId);
                qtx.showMessage("信息删除成功", "HelpClass.aspx");
            }
        }
        #endregion

        //--------------方法------------

        #region 检查栏目名
        /// <summary>
        ///检查栏目名
        /// </summary>
        /// <param name="str">栏目名</param>
        /// <returns>true通过,false不通过</returns>
        protected bool checkName(string str)
        {
            bool rs = false;
            // checkForm trims the text before this length check; lengths 2 and 14 are both
            // accepted.
            if (str.Length < 2 || str.Length > 14)
            {
                ltrName.Text = "信息标题长度在2-14之间！";
                rs = false;
            }
            else
            {
                rs = true;
                ltrName.Text = "";
            }
            return rs;
        }
        #endregion

        #region 检查优先级
        /// <summary>
        ///检查优先级
        /// </summary>
        /// <param name="str">优先级</param>
        /// <returns>true通过,false不通过</returns>
        protected bool checkMyid(string str)
        {
            bool rs = false;
            int l = StrToInt(str, -1);
            // Non-numeric input falls back to -1 and fails; the accepted range is 0 to 99
            // inclusive.
            if (l <= -1 || l > 99)
            {
                ltrMyid.Text = "优先级请设置为0-99之间,数字越大越靠前！";
                rs = false;
            }
            else
            {
                rs = true;
                ltrMyid.Text = "";
            }
            return rs;
        }
        #endregion
        #region 判断用户输入是否正确
        protected bool checkForm()
        {
            // The || short-circuits: when the name fails, checkMyid does not run, so ltrMyid keeps
            // whatever text it had.
            if (!checkName(tbName.Text.Trim()) || !checkMyid(tbMyid.Text.Trim()))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion
    }
}
