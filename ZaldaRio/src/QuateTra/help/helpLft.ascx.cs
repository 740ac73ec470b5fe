/*
 * Binds the help category list from helpInfoClassBll.getList2 to the rpHlClass repeater when the
 * control first loads; postbacks do not query again.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace QuateTra.help
{
    public class helpLft : System.Web.UI.UserControl
    {
        protected Repeater rpHlClass;

        BririRia.configMdl cfgMdl = new BririRia.configMdl();
        PelnolorBll.helpInfoClassBll hicBll = new PelnolorBll.helpInfoClassBll();
        DataTable dt = null;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                getInfo();
                getHelpClassList();
            }
        }
        public void getInfo()
        {
        }
        public void getHelpClassList()
        {
            // The table's DefaultView is bound directly, so a null result from getList2 would
            // throw here.
            dt = hicBll.getList2();
            rpHlClass.DataSource = dt.DefaultView;
            rpHlClass.DataBind();
        }
    }
}
