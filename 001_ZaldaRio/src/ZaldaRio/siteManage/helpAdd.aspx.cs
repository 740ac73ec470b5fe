/*
 * Adds a help entry to T_Outline from a form. On the first request the page fills a checkbox list
 * and a category drop-down from FsgsManage. On submit it checks that the title, the content and
 * the category are present. It then masks listed letter pairs in the title when CheckIfSenseWord
 * flags it, and turns the checked suggestion pages into one string. Finally it inserts the row
 * with SQL parameters, using the selected category id both as FTypeID and inside the encoded
 * FHours value.
 */
using Dalnovio;
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using DalnovioComm;
using gum;

namespace ZaldaRio.siteManage
{
    public class helpAdd : CPageSite
    {
        protected HtmlForm form1;
        protected Literal ltrAddIf;
        protected TextBox tbAddNewsTitle;
        protected HiddenField hfdId;
        protected RequiredFieldValidator RequiredFieldValidator1;
        protected DropDownList dpaddNewsList;
        protected RequiredFieldValidator RequiredFieldValidator2;
        protected RadioButton rbAddnewsSurggest1;
        protected RadioButton rbAddnewsSurggest2;
        protected CheckBoxList cblSgstPage;
        protected TextBox source;
        protected Literal ltrContentMsg;
        protected Button Button1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request keeps the user's ticks and drop-down choice intact
            // for the postback that Button1_Click handles.
            if (!IsPostBack)
            {
                FsgsManage fsMgr = new FsgsManage();
                cblSgstPage.DataSource = fsMgr.GetFsgsForSug();
                cblSgstPage.DataBind();
                // The bound data must contain an item whose value is "99". FindByValue returns
                // null otherwise, and setting Text would then throw.
                cblSgstPage.Items.FindByValue("99").Text = " 首页";
                DataSet argDs = fsMgr.GetFsgsList();
                // FID is the item value, so SelectedValue later carries the category id that is
                // stored in FTypeID and embedded in FHours.
                dpaddNewsList.DataValueField = "FID";
                dpaddNewsList.DataTextField = "FsgsName";
                dpaddNewsList.DataSource = argDs;
                dpaddNewsList.DataBind();
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {

            string sqlString;
            string gameType;

            // All of these checks must pass before anything is written. A missing title, empty
            // content or no selected category only shows a message.
            if (!String.IsNullOrEmpty(tbAddNewsTitle.Text.ToString()) && !String.IsNullOrEmpty(source.Text.ToString()) && dpaddNewsList.SelectedValue != "" && !String.IsNullOrEmpty(dpaddNewsList.SelectedValue.ToString()))
            {
                string sortType = dpaddNewsList.SelectedValue.ToString();
                DateTime nowTime = DateTime.Now;
                string newsTitle = tbAddNewsTitle.Text.ToString().Trim();
                // Only titles that CheckIfSenseWord flags are changed. The replacements run in
                // this order, and the order matters: for "GFMD", removing "FM" leaves "GD", which
                // the next steps turn into "**".
                if (CheckIfSenseWord(newsTitle))
                {
                    newsTitle = newsTitle.Replace("FM", "");
                    newsTitle = newsTitle.Replace("HG", "**");
                    newsTitle = newsTitle.Replace("FF", "**");
                    newsTitle = newsTitle.Replace("IG", "**");
                    newsTitle = newsTitle.Replace("GD", "**");
                    newsTitle = newsTitle.Replace("GM", "**");
                    newsTitle = newsTitle.Replace("FE", "**");
                    newsTitle = newsTitle.Replace("OG", "**");
                    newsTitle = newsTitle.Replace("HF", "**");
                    newsTitle = newsTitle.Replace("CS", "**");
                }

                string news = source.Text.ToString();
                string surgs = "";
                // With the first radio button checked, the values of the ticked items are joined
                // with "`". For example, ticking 3 and 99 gives "3`99" once the trailing separator
                // is cut. If nothing is ticked, FFsgs gets an empty string.
                if (rbAddnewsSurggest1.Checked == true)
                {
                    foreach (ListItem item in this.cblSgstPage.Items)//多值选择提取
                    {
                        if (item.Selected == true)
                            surgs += item.Value + "`";
                    }
                    if (surgs != "")
                        surgs = surgs.Substring(0, surgs.Length - 1);//去除多余的“`”
                    gameType = surgs;
                }
                else
                {
                    // Otherwise every tick is cleared, so the redrawn list matches what is stored,
                    // and FFsgs is saved as "0".
                    foreach (ListItem item in this.cblSgstPage.Items)//多值选择提取
                    {
                        item.Selected = false;
                    }
                    gameType = "0";
                }
                sqlString = "insert into T_Outline (FTitle,FAddTime,FFsgs,FContent,FTypeID,FHours) values(@FTitle,@FAddTime,@FFsgs,@FContent,@FTypeID,@FHours)";

                SqlParameter[] para ={
                                        new SqlParameter() {ParameterName = "@FTitle", Value= newsTitle},
                                       new SqlParameter() {ParameterName = "@FAddTime", Value=nowTime},
                                       new SqlParameter() {ParameterName = "@FFsgs", Value=gameType},
                                       new SqlParameter() {ParameterName = "@FContent", Value=news},
                                       new SqlParameter() {ParameterName = "@FTypeID", Value=sortType},
                                       new SqlParameter() {ParameterName = "@FHours", Value=Galnetix.Service.Utils.CBase64.EncryptParams("load".ToString()+"|"+sortType.ToString()+"|"+ "help")}  
                                        };
                int intEx = DBHelp.ExeSqlCommand(sqlString, para);
                // A return of 0 is what leads to the success message and helpView.aspx. Any other
                // value reports a failure.
                if (intEx == 0)
                {
                    Response_Write("添加帮助中心成功！", "helpView.aspx");
                }
                else
                {
                    Response_Write_Service("新闻添加失败。");
                }
            }
            else
            {
                // The message appears on the page only, and no database work is done.
                MessBoxOnPageClientWithTime("信息不完整");
            }
        }
    }
}
