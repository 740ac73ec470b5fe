/*
 * Admin page for the site's navigation links. It lists every link, and when the action query value
 * is modify it opens an edit panel filled from the link whose id is given. The hidden field hfdid
 * carries that id from the displaying request to the save postback. Saving validates the sort
 * number and the id, refuses the admin account, writes through qnvBll.modify and then rebuilds the
 * panel and the list.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ZaldaRio.siteManage
{
    public partial class navAdmin : System.Web.UI.Page
    {
        PelnolorBll.qnNavBll qnvBll = new PelnolorBll.qnNavBll(); //新增链接实例
        BririRia.qnNavMdl qnvMdl = new BririRia.qnNavMdl();
        CommonClass cc = new CommonClass();//公共方法实例
        DataTable dt = null;
        public static string strPage = "";
        protected void Page_Load(object sender, EventArgs e)
        {
            gum.CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                dataBinder();
                showPnl();
            }
        }
        /// <summary>
        /// 获取导航列表
        /// </summary>
        public void dataBinder()
        {
            string strPage = Request["strPage"];
            // The all filter includes hidden links, whereas helpList's makehtml asks for show when
            // it builds page navigation.
            dt = qnvBll.getList("all");
            dlBanner.DataSource = dt.DefaultView;
            dlBanner.DataBind();
        }

        /// <summary>
        /// 显示管理掊
        /// </summary>
        public void showPnl()
        {
            // The panel is hidden at the start of every call, so only a modify request shows it,
            // and close behaves the same as no action.
            pnlModify.Visible = false;

            string strAct = Request["action"];
            #region 关闭
            if (strAct == "close")
            {
                pnlModify.Visible = false;
            }
            #endregion

            #region 修改
            if (strAct == "modify")
            {
                pnlModify.Visible = true;
                string strId = Request["id"];
                if (!string.IsNullOrEmpty(strId))
                {
                    qnvMdl.id = int.Parse(strId);
                    qnvMdl = qnvBll.getInfo(qnvMdl.id);
                    tbmodifyName.Text = qnvMdl.strName;
                    hfdid.Value = strId;
                    tbModifylink.Text = qnvMdl.strLink;
                    tbModifyMyid.Text = qnvMdl.myid.ToString();
                    // Exactly one radio is checked from blShow, so the save handler can recover
                    // the state from rbModifyShow alone.
                    if (qnvMdl.blShow)
                    {
                        rbModifyShow.Checked = true;
                    }
                    else
                    {
                        rbModifyHide.Checked = true;
                    }
                }
                else
                {
                    JScript.AlertBack("操作有误！");
                    Response.End();
                }
            }
            #endregion

        }

        /// <summary>
        /// Fills the model in this order: name cleaned by FunStr, link as typed, sort number,
        /// visibility and the id from hfdid. A non-numeric sort number or id alerts and ends the
        /// response before any write.
        /// </summary>
        protected void Button2_Click(object sender, EventArgs e)
        {
            
            qnvMdl.strName = cc.FunStr(tbmodifyName.Text);
            qnvMdl.strLink = tbModifylink.Text;
            try
            {
                qnvMdl.myid = int.Parse(tbModifyMyid.Text);
            }
            catch
            {
                JScript.AlertBack("您好，排序必须为数字！");
                Response.End();
            }
            if (rbModifyShow.Checked)
            {
            qnvMdl.blShow = true;
            }
            else
            {
                qnvMdl.blShow = false;
            }

            try
            {
                qnvMdl.id = int.Parse(hfdid.Value);
            }
            catch 
            {                
                JScript.AlertBack("系统提示：未获取到ID，不能进行下一步操作！");
                Response.End();
            }

            //判断用户级别，如果是管理员测试帐户，退出
            if (lewgum.Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            else
            {
                int isSuccess = qnvBll.modify(qnvMdl, qnvMdl.id);
                if (isSuccess > 0)
                {
                    // On success the panel and the list are rebuilt from stored data, so the page
                    // shows what was actually saved.
                    ltrmsg.Text = "<span class=\"red\">恭喜，修改成功！</span>";
                    showPnl();
                    dataBinder();
                }
                else
                {
                    ltrmsg.Text = "<span class=\"red\">抱歉，修改失败！</span>";
                }
            }
        }
    }
}
