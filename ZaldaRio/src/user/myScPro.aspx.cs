/*
 * Member page listing the products the member has saved. The saved ids live as one comma-separated
 * string in the member's proSc field. getInfo reads that string and applies a delete when
 * action=delete. It then turns the string into an id list for proBll.getList and binds it to the
 * repeater, or shows an empty-list row when there is nothing to show or loading fails.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using PelnolorBll;
using BririRia;
using gum;
using ZaldaRio.Public;
namespace ZaldaRio.user
{
    public partial class myScPro : System.Web.UI.Page
    {
        configMdl cfgMdl = new configMdl();
        GumCitySite2 gc2 = new GumCitySite2();
        CommonClass cc = new CommonClass();
        proBll pbll = new proBll();
        memberBll mbBll = new memberBll();
        protected string strWebTitle;
        private DataTable dt = null;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The login is checked before getInfo reads the usid cookie.
                CheckLogin.CheckUserLogin();
                getInfo();
            }
        }
        public void getInfo()
        {
            string usid = gumUser.getCookie("usid");
            string proSc = gumUser.getInfo(usid, "proSc");
            string strAct = Request["action"];
            if (strAct == "delete")
            {
                try
                {
                    // Parsing and printing the id again makes a non-numeric id throw into the
                    // catch, and turns a form such as 007 into 7.
                    string strProId = int.Parse(Request["id"]).ToString();
                    // Padding with a trailing comma lets the last id match as well: deleting 12
                    // from "5,12,7" gives "5,12,7,", then "5,7,", then "5,7". The local proSc is
                    // updated, so the list built below already leaves the item out.
                    proSc = (proSc.TrimEnd(',') + ",").Replace("," + strProId + ",", ",").TrimEnd(',');
                    if (mbBll.updateFriends(proSc, int.Parse(usid), "proSc") > 0)
                    {
                        ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("操作成功！", "消息提示框", "", "alert"));
                    }
                    else
                    {
                        ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，操作失败！", "消息提示框", "back", "warning"));
                    }
                }
                catch
                {
                    ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn", JScript.getGumJs("抱歉，操作有误！", "消息提示框", "back", "warning"));
                }
            }
            cfgMdl = gc2.getInfo();
            strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;
            if (!string.IsNullOrEmpty(proSc))
            {
                try
                {
                    // toIdList returns each valid id with a leading comma, and the 0 in front
                    // makes the string start with a number: "5,7" becomes "0,5,7", and a string
                    // with no valid ids becomes "0".
                    proSc = "0" + toIdList(proSc);
                    dt = pbll.getList(proSc);
                    if (dt.Rows.Count > 0)
                    {
                        rpMyadsList.DataSource = dt.DefaultView;
                        rpMyadsList.DataBind();
                    }
                    else
                    {
                        ltrAdsList.Text = "<tr><td colspan=\"4\"><br>您还没有收藏产品。<br><br></td></tr>";
                    }
                }
                catch
                {
                    ltrAdsList.Text = "<tr><td colspan=\"4\"><br>您还没有收藏产品。<br><br></td></tr>";
                }
            }
            else
            {
                ltrAdsList.Text = "<tr><td colspan=\"4\"><br>您还没有收藏产品。<br><br></td></tr>";
            }

        }

        private static string toIdList(string list)
        {
            // Entries that don't parse as integers after trimming, including empty pieces from
            // doubled commas, are dropped: "5, x,7" yields ",5,7".
            string result = "";
            foreach (string item in list.Split(','))
            {
                int n;
                if (int.TryParse(item.Trim(), out n))
                {
                    result += "," + n;
                }
            }
            return result;
        }
    }
}
