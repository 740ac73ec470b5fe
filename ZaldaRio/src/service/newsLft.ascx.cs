/*
 * Binds the news category list from newsClassBll.getList to the rpHlClass repeater when the
 * control first loads, using the same layout as the help sidebar but with news categories.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ZaldaRio.service
{
    public class newsLft : System.Web.UI.UserControl
    {
        protected Repeater rpHlClass;

        BririRia.configMdl cfgMdl = new BririRia.configMdl();
        PelnolorBll.newsClassBll ncBll = new PelnolorBll.newsClassBll();
        DataTable dt = null;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                getNewsClassList();
            }
        }
        public void getNewsClassList()
        {
            // The table's DefaultView is read directly, so a null result from getList would throw.
            dt = ncBll.getList();
            rpHlClass.DataSource = dt.DefaultView;
            rpHlClass.DataBind();
        }
    }
}
