/*
 * Shows the review summary and latest reviews for one item named by the tskId query value:
 * reviewer count, average score with its star markup, and either a bound review list or a
 * no-reviews message.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using PelnolorBll;

namespace ZaldaRio.error
{
    public partial class proMsg : System.Web.UI.Page
    {
        tskMsgBll tmsgBll = new tskMsgBll();
        DataTable dt = null;
        CommonClass cc = new CommonClass();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                getInfo();
                
            }
        }
        /// <summary>
        /// 数据调用
        /// </summary>
        protected void getInfo()
        {
            // The tskId value goes through cc.isNumber with an error text before int.Parse, which
            // throws on anything that is not an integer string.
            int proId = int.Parse(cc.isNumber(Request["tskId"], "ID有误"));

            // Any exception while counting or scoring is swallowed, which leaves those literals
            // unset while the review list below is still bound.
            try
            {
                int cs = tmsgBll.count(proId);
                ltrCountScore.Text = cs.ToString();//总人数
                string zf = tmsgBll.addFeng(proId);//综合评分
                float scoreNo = 0;//平均分

                if (cs != 0)
                {
                    // The average is the summed score divided by the reviewer count, so a total of
                    // "45" from 10 reviewers gives 4.5; with 0 reviewers it stays 0.
                    scoreNo = float.Parse(zf) / cs;
                }
                ltrZhfeng.Text = scoreNo.ToString();
                ltrStar.Text = gum.publics.getBigStar(scoreNo);
            }
            catch { }

            dt = tmsgBll.getlist(proId, 6);
            if (dt.Rows.Count > 0)
            {
                rpMsgLst.DataSource = dt.DefaultView;
                rpMsgLst.DataBind();
            }
            else
            {
                ltrMsgNo.Text="<tr><td colspan=\"2\" align=\"center\"><br /><br />该产品暂时还没有人对其进行评论，赶紧去评价一个吧！<br /><br /><br /></td></tr>";
            }

            ltrProMsgCount.Text = tmsgBll.count(proId).ToString();
        }
    }
}
