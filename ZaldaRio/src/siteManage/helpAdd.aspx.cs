/*
 * Admin form for adding or editing a help article: title, class, recommended flag, the pages it is
 * suggested on, and body text. On the first load, getClass fills the class drop-down; when an id
 * is in the query, it also loads that article into the controls and stores the id in hfdId.
 * getSgstPage builds the page checkbox list and ticks the entries found in the saved string.
 * Button1_Click reads the controls back into the model, then modifies or inserts depending on
 * hfdId and the button caption, and shows a message that leads back to the form.
 */
using System;

using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using PelnolorBll;

namespace ZaldaRio.siteManage
{
    public partial class helpAdd : System.Web.UI.Page
    {
        helpInfoClassBll hicBll = new helpInfoClassBll();
        HelpInfoBll hibll = new HelpInfoBll();
        BririRia.HelpInfoMdl hiMdl = new BririRia.HelpInfoMdl();
        CommonClass cc = new CommonClass();

        protected void Page_Load(object sender, EventArgs e)
        {
            gum.CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                getClass();
            }
        }
        protected void getClass()
        {
            string sCookie = lewgum.Cookie.GetCookie("MManager");
            // The source and field names are set first, but DataBind runs only at the end, so the
            // SelectedValue set in the edit branch takes effect once the items exist.
            dpaddNewsList.DataSource = hicBll.getList().DefaultView;
            dpaddNewsList.DataTextField = "h_HelpClass";
            dpaddNewsList.DataValueField = "h_id";

            string id = Request["id"];
            if (!string.IsNullOrEmpty(id))
            {
                hiMdl = hibll.getInfo(int.Parse(id));
                tbAddNewsTitle.Text = hiMdl.title; //明确标题
                if (hiMdl.suggest)
                {
                    rbAddnewsSurggest1.Checked = true;
                }
                else
                {
                    rbAddnewsSurggest2.Checked = true;
                }
                getSgstPage(hiMdl.inPage);
                source.Text = hiMdl.info;
                dpaddNewsList.SelectedValue = hiMdl.classid.ToString(); //赋值
                // The caption and hidden id set here are what Button1_Click later uses to choose
                // modify over insert.
                Button1.Text = "修改";
                hfdId.Value = id;
                ltrAddIf.Text = "修改";
            }
            else
            {
                // Adding starts with no pages ticked and the not-recommended option selected.
                getSgstPage("");
                rbAddnewsSurggest2.Checked = true;
                ltrAddIf.Text = "添加";
            }
            dpaddNewsList.DataBind();
        }
        protected void getSgstPage(string str)
        {
            // Each configured page name becomes one checkbox.
            string[] sysPage = gum.AdsClass.helpTjPage;
            for (int i = 0; i < sysPage.Length; i++)
            {
                ListItem li = new ListItem();
                li.Text = sysPage[i];
                // Selection is a substring test on the saved string; for example, a saved
                // "Home,List," ticks the Home and List entries.
                if (str.Contains(sysPage[i]))
                {
                    li.Selected = true;
                }
                cblSgstPage.Items.Add(li);
            }
        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            // The admin test account is blocked from saving.
            if (lewgum.Cookie.GetCookie("MManager") == "admin")
            {
                JScript.AlertBack("抱歉，测试帐号不可以修改");
                Response.End();
            }
            else
            {
                string id = hfdId.Value;
                hiMdl.title = cc.FunStr(tbAddNewsTitle.Text);
                hiMdl.classid = int.Parse(dpaddNewsList.SelectedValue);
                string strSgstPage = "";
                // Each ticked page name is followed by a comma; for example, ticking A and B gives
                // "A,B,", the format getSgstPage matches against.
                for (int i = 0; i < cblSgstPage.Items.Count; i++)
                {
                    if (cblSgstPage.Items[i].Selected)
                    {
                        strSgstPage += cblSgstPage.Items[i].Text + ",";
                    }
                }
                string url = "helpAdd.aspx";
                hiMdl.inPage = strSgstPage;  //为属性赋值
                if (rbAddnewsSurggest1.Checked)
                {
                    hiMdl.suggest = true;
                }
                else
                {
                    hiMdl.suggest = false;
                }
                hiMdl.info = cc.FunStrText(source.Text);
                int i2 = 0;
                // The article is edited only when a hidden id exists and the caption still reads
                // 修改; otherwise a new row is inserted.
                if (!string.IsNullOrEmpty(id) && Button1.Text == "修改") //修改
                {
                    i2 = hibll.modify(hiMdl, int.Parse(id)); //调用方法修改
                    // After an edit the message leads back to the same article; after an add it
                    // leads to an empty form.
                    url = "helpAdd.aspx?id=" + id;
                }
                else //添加                              
                {//调用方法添加
                    i2 = hibll.insert(hiMdl);
                }
                if (i2 > 0)
                {
                    Response.Write(cc.MessageBox("操作成功！", url));
                }
                else
                {
                    JScript.AlertBack("抱歉，操作失败！");
                }
            }
        }
    }
}
