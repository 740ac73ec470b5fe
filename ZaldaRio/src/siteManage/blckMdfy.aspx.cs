/*
 * Admin form for editing one block. On first load it reads the block named by the id query value
 * into the name, link and count boxes, and binds a two-level list of task sort classes with their
 * sorts. The markup asks ifChoose for each sort, so the block's saved sorts appear pre-checked. On
 * submit, the checked sorts arrive as one comma-joined cbSmlSort value and are saved with the
 * edited fields, and the form is reloaded.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;

namespace ZaldaRio.siteManage
{
    public class blckMdfy : System.Web.UI.Page
    {
        private BririRia.qnBlockMdl qnbcMdl = new BririRia.qnBlockMdl();
        private PelnolorBll.qnBlockBll qnbcBll = new PelnolorBll.qnBlockBll();
        private CommonClass cc = new CommonClass();
        private PelnolorBll.taskSortClassBll tscBll = new PelnolorBll.taskSortClassBll();
        private PelnolorBll.taskSortBll tstBll = new PelnolorBll.taskSortBll();
        private DataTable dt = null;
        private DataTable dt2 = null;

        protected HtmlForm form1;
        protected Literal showMsg;
        protected TextBox tbName;
        protected TextBox tbLink;
        protected HiddenField hfdId;
        protected Repeater rpTskBigSort;
        protected TextBox tbNum;
        protected Button Button1;

        protected void Page_Load(object sender, EventArgs e)
        {
            gum.CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                getInfo();
            }
        }

        protected void getInfo()
        {
            string strId = Request["id"];
            // The id is stored in a hidden field so the postback can find the record again; it is
            // stored even when empty, in which case nothing else is loaded.
            hfdId.Value = strId;
            if (!string.IsNullOrEmpty(strId))
            {
                int intId = int.Parse(cc.isNumber(strId, "id有误"));
                qnbcMdl = qnbcBll.getInfo(intId);
                tbName.Text = qnbcMdl.strName;
                tbLink.Text = qnbcMdl.strLink;
                tbNum.Text = qnbcMdl.intNum.ToString();

                try
                {
                    //绑定大分类
                    dt = tscBll.getList();
                    rpTskBigSort.DataSource = dt.DefaultView;
                    rpTskBigSort.DataBind();
                    //绑定小分类
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Row i of dt matches outer item i because the repeater was bound to
                        // dt.DefaultView unchanged; each item's nested repeater gets the sorts
                        // belonging to that row's t_id.
                        Repeater rpSmlsort = (Repeater)rpTskBigSort.Items[i].FindControl("rpSmlSortList");
                        dt2 = tstBll.getListAll(int.Parse(dt.Rows[i]["t_id"].ToString()));
                        rpSmlsort.DataSource = dt2.DefaultView;
                        rpSmlsort.DataBind();
                    }
                }
                catch
                {
                    JScript.Alertto("超时啦！", "/loading/");
                }
            }
        }
        /// <summary>
        /// Returns the checked attribute text when sortId equals one entry of the block's
        /// comma-separated strSorts, and otherwise an empty string. For example, strSorts "3,7,12"
        /// gives checked for "7" and nothing for "1". Matching is exact text, so " 7" with a
        /// leading space would not match. The block is reloaded on each call, and any exception,
        /// such as a bad id, just leaves the box unchecked.
        /// </summary>
        public string ifChoose(string sortId)
        {
            string checks = "";
            string strSorts = "";
            try
            {
                string strId = Request["id"];
                int intId = int.Parse(cc.isNumber(strId, "id有误"));
                qnbcMdl = qnbcBll.getInfo(intId);
                strSorts = qnbcMdl.strSorts;
                if (!string.IsNullOrEmpty(strSorts))
                {
                    string[] u = strSorts.Split(',');
                    for (int i = 0; i < u.Length; i++)
                    {
                        if (sortId == u[i].ToString())
                        {
                            checks = "checked=\"checked\"";
                            break;
                        }
                    }
                }
            }
            catch
            { }

            
            return checks;
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            if (lewgum.Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            // Checkboxes that share the name cbSmlSort post their checked values joined by commas,
            // which is the format ifChoose later splits; null or empty means none was checked.
            string cbstrSorts = Request["cbSmlSort"];
            if (!string.IsNullOrEmpty(cbstrSorts))
            {
                qnbcMdl.strName = cc.FunStr(tbName.Text);
                qnbcMdl.strLink = tbLink.Text;
                qnbcMdl.intNum = int.Parse(cc.isNumber(tbNum.Text, "抱歉，数量填写有误")); ;
                qnbcMdl.strSorts = cbstrSorts;
                // qnbcMdl is a new instance created for this request, not the one loaded earlier,
                // so the record id has to come back from the hidden field.
                qnbcMdl.id = int.Parse(cc.isNumber(hfdId.Value, "抱歉，未获取到ID"));
                if (qnbcBll.modify(qnbcMdl, qnbcMdl.id) > 0)
                {
                    showMsg.Text = "<font color=\"red\">恭喜，修改成功！</font>";
                    getInfo();
                }
                else
                {
                    JScript.AlertBack("抱歉，修改失败！");
                }
            }
            else
            {
                JScript.AlertBack("抱歉，您可能未选择分类。");
            }
        }
    }
}
