/*
 * Lets a logged-in manager make a member a VIP or a recommended ("star") member for 1 to 12
 * months, optionally charging the member. getInfo fills the form from the user and id request
 * values and shows the monthly VIP and star prices from site config. On submit, the chosen price
 * is read back from those displayed literals and multiplied by the months. The total is checked
 * against the member's balance and recorded through moneyDetailBll.insert together with the MD5 of
 * the operator password. The member's status is then changed through memberBll.modify.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BririRia;
using PelnolorBll;
using lewgum;

namespace ZaldaRio.siteManage
{
    public class setVipStar : System.Web.UI.Page
    {
        moneyDetailBll mdBll = new moneyDetailBll(); 
        moneyDetailMdl mdMdl = new moneyDetailMdl();
        configMdl cfgMdl = new configMdl();
        configBll cfbll = new configBll();
        CommonClass cc = new CommonClass();
        memberBll mbbll = new memberBll();
        memberMdl mbMdl = new memberMdl();
        protected HtmlForm form1;
        protected Literal ltrUser;
        protected Literal showMsg;
        protected RadioButton rbVip;
        protected Literal ltrVip;
        protected RadioButton rbStar;
        protected Literal ltrStar;
        protected RadioButton rbYes;
        protected RadioButton rbNo;
        protected DropDownList ddlTime;
        protected HiddenField hfdId;
        protected TextBox tbNote;
        protected TextBox tbPwd;
        protected Literal ltrPwd;
        protected HiddenField HiddenField1;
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
            string user = Request["user"];
            string id= Request["id"];
            ltrUser.Text = HttpUtility.HtmlEncode(user);
            hfdId.Value = id;
            // Offers options for 1 through 12 months. The value is the month count, used both as
            // mbMdl.days and as the charge multiplier.
            for (int i = 1; i < 13; i++)
			{
                ListItem itm = new ListItem();
                itm.Value = i.ToString();
                itm.Text = i.ToString() + "个月";
                ddlTime.Items.Add(itm);
			}
            cfgMdl= cfbll.getInfo();//--------------网站参数
            ltrVip.Text = gum.gumUser.getMoney(cfgMdl.vipMny.ToString());
            ltrStar.Text = gum.gumUser.getMoney(cfgMdl.starMny.ToString());
        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            string el = "vip";
            // Prices are parsed from the literal text set in getInfo, so the display format
            // produced by gumUser.getMoney must stay parseable as a float.
            float money = float.Parse(ltrVip.Text);
            if (!rbVip.Checked)
            {
                el = "star";
                money = float.Parse(ltrStar.Text);
            }

            try
            {
                mdMdl.userId = int.Parse(hfdId.Value);
            }
            catch
            {
                JScript.AlertBack("抱歉，未获取到会员ID，操作不能继续！");
                Response.End();
            }
            int day = Int32.Parse(ddlTime.SelectedValue);
            mbMdl.days = day;
            bool YesOrNo =false;
            if (rbYes.Checked)//如是，则从帐户中扣除相应金额
            {
                YesOrNo=true;
                // Example: a monthly price of 50 over 3 months charges 150, and the balance check
                // below compares against this total.
                mdMdl.money =money * day;
                if (mbbll.getInfo(mdMdl.userId).mmoney < mdMdl.money)//如果会员帐户余额不足，则提示；
                {
                    JScript.AlertBack("抱歉，该会员帐户余额不足，操作失败！");
                    Response.End();
                }
            }
            mdMdl.info = cc.FunStr(tbNote.Text);
            string pwd = tbPwd.Text;
            if (string.IsNullOrEmpty(pwd))
            {
                ltrPwd.Text="<span class=\"red\">密码不能为空！</span>";
            }
            else
            {
                // When there is no charge, the operator password only has to be non-empty; it is
                // checked only when a money record is written.
                if (YesOrNo)
                {
                    mdMdl.blType =false;
                    mdMdl.addTime = DateTime.Now;
                    mdMdl.maker =Cookie.GetCookie("MManager");
                    pwd = cc.toMD5(pwd);
                    // A return of 0 is treated as a wrong operator password, and the membership
                    // change is then skipped.
                    if (mdBll.insert(mdMdl, pwd) == 0)
                    {
                        ltrPwd.Text = "<span class=\"red\">操作权密码不正确！</span>";
                        return;
                    }
                }
                // el is "vip" or "star", depending on which radio button was selected.
                int result= mbbll.modify(mbMdl, mdMdl.userId, el);//------设为VIP或推荐会员
                if (result > 0)
                {
                    showMsg.Text = "<font color=\"red\">恭喜，操作成功！</font>";
                }
                else
                {
                    showMsg.Text = "<font color=\"red\">抱歉，操作失败！</font>";
                }
            }
        }
    }
}
