/*
 * On a first request, lists the messages added under the uname query value that have status 0, one
 * page at a time, and binds them to a repeater. It then fills score, star and count literals for
 * the id query value. It shows a placeholder row when no messages come back. When either query
 * value is missing it reports through scroll.reScript instead.
 */
using System;
using System.Data;

using System.Web.UI;
using System.Data.SqlClient;

using gum;
using ZaldaRio.error;

namespace ZaldaRio.error
{
    public partial class proMsg : System.Web.UI.Page
    {
        protected override void OnLoad(EventArgs e)
        {
            // Postbacks skip all of the loading below.
            if (!this.IsPostBack)
            {
                // Both id and uname must be present and non-empty, or the else branch runs.
                if (Request.QueryString["id"] != null && Request.QueryString["id"] != "" && Request.QueryString["uname"] != null && Request.QueryString["uname"] != "")
                {
                    // Apostrophes in uname are doubled so that they stay inside the quoted
                    // literal. This query text is passed to the paging procedure rather than run
                    // here.
                    string sql = "select * from gum_msg where m_addname='" + Request.QueryString["uname"].ToString().Replace("'", "''") + "' and m_status=0";

                    int PageSize = Convert.ToInt32(PelnolorGlobal.subMenuRef.getSubNum(65));
                    int MaxPageNum = int.MaxValue;
                    // A missing page value defaults to 1, so ?page=3 asks for the third page. A
                    // non-numeric value makes Convert.ToInt32 throw.
                    int CurrentPageNum = Request.QueryString["page"] == null ? 1 : Convert.ToInt32(Request.QueryString["page"]);

                    SqlParameter[] mySqlPramel = new SqlParameter[4];
                    mySqlPramel[0] = new SqlParameter("@PageCurrentIndex", CurrentPageNum);
                    mySqlPramel[1] = new SqlParameter("@PageSize", PageSize);
                    mySqlPramel[2] = new SqlParameter("@PageCount", MaxPageNum);
                    mySqlPramel[3] = new SqlParameter("@RecordCount", SqlDbType.BigInt);
                    // @RecordCount is output-only, so no value is supplied for it.
                    mySqlPramel[3].Direction = ParameterDirection.Output;
                    this.rpMsgLst.DataSource = DB0.Helper.CSQLHelper.ExecuteReaderByProc("pro_selectOracleByPage", sql, mySqlPramel, "@PageCount");

                    try
                    {
                        this.rpMsgLst.DataBind();
                    }
                    finally
                    {
                        // The reader is closed in finally so it is released even if binding
                        // throws. The cast yields null when the source is not a reader.
                        IDataReader msgReader = this.rpMsgLst.DataSource as IDataReader;
                        if (msgReader != null)
                        {
                            msgReader.Close();
                        }
                    }

                    // The score literals are keyed by the id query value, while the list is keyed
                    // by uname.
                    this.ltrCountScore.Text = gumUser.getUserScore(Request.QueryString["id"]).ToString();
                    string zdfen = gumUser.getUserScoreF(Request.QueryString["id"]);
                    this.ltrZhfeng.Text = zdfen;
                    // The star markup comes from the same zdfen string shown in ltrZhfeng.
                    this.ltrStar.Text = gum.publics.getSmlStar(zdfen);
                    this.ltrProMsgCount.Text = gum.gumUser.getProMsgCount();

                    // This is checked after binding, so Items counts only the rows the reader
                    // actually produced.
                    if (this.rpMsgLst.Items.Count < 1)
                    {
                        // Adds a table row saying no customer has reviewed this product yet.
                        this.ltrMsgNo.Text = "<tr><td colspan=\"2\" align=\"center\"><br />暂时没有顾客对该产品点评<br /><br /><br /></td></tr>";
                    }
                }
                else
                {
                    scroll.reScript(Response, "未能获取有关信息!");
                }
            }
        }
    }
}
