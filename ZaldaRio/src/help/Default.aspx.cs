/*
 * Builds a help-center page. It loads site settings for the page title and binds the list of help
 * categories to an outer repeater. Then, for each bound category item, it fills that item's nested
 * repeater with the category's help entries. When a category has no entries, it writes a fallback
 * message into the item's literal instead.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using QuateTra;
namespace ZaldaRio.help
{
    public class _default : System.Web.UI.Page
    {
        private BririRia.configMdl cfgMdl = new BririRia.configMdl();
        private gum.GumCitySite2 gc2 = new gum.GumCitySite2();
        private PelnolorBll.helpInfoClassBll hicBll = new PelnolorBll.helpInfoClassBll();
        private PelnolorBll.HelpInfoBll hibll = new PelnolorBll.HelpInfoBll();
        private DataTable dt = null;
        private DataTable dt2 = null;

        protected string strWebTitle;
        protected mainTop mainTop;
        protected QuateTra.help.helpLft helpLeft;
        protected Repeater rpHlpClassList;
        protected ZaldaRio.Public.mainFooter footerCon;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                getInfo();
            }
        }

        protected void getInfo()
        {
            cfgMdl = gc2.getInfo();
            // strWebTitle is protected so the markup can read it; its value is a fixed prefix
            // followed by the configured site name.
            strWebTitle = "帮助中心-" + cfgMdl.WebName;
            dt = hicBll.getList2();

            rpHlpClassList.DataSource = dt.DefaultView;
            rpHlpClassList.DataBind();

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Item i is paired with row i because the outer repeater was bound directly to
                    // dt.DefaultView; sorting or filtering that view before binding would break
                    // the pairing.
                    Repeater rp = (Repeater)rpHlpClassList.Items[i].FindControl("rpHlpInfoList");
                    Literal ltrNoInfo = (Literal)rpHlpClassList.Items[i].FindControl("ltrNoInfo");
                    dt2 = hibll.getList(int.Parse(dt.Rows[i]["h_id"].ToString()));
                    if (dt2.Rows.Count > 0)
                    {
                        rp.DataSource = dt2.DefaultView;
                        rp.DataBind();
                    }
                    else
                    {
                        ltrNoInfo.Text = "<div align=\"center\"><br /><br />抱歉，暂无相关帮助信息。<br /><br /><br /></div>";
                    }
                }
            }
        }
    }
}
