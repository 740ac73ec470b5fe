/*
 * Handles one withdrawal request, named by the id request value. getInfo loads the record. While
 * its state is 0 or 1, it preselects the state radio and keeps the user id and amount in hidden
 * fields; for any other state it shows the member and amount and disables the button.
 * Button1_Click rebuilds the model from the radios and those hidden fields, hashes the entered
 * password with toMD5 and passes both to the business layer's modify. It then calls getInfo again
 * so the form reflects the stored state.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using PelnolorBll;
using BririRia;
using gum;
using lewgum;
namespace ZaldaRio.siteManage
{
    public partial class tixianMdf : System.Web.UI.Page
    {
        tixianBll txBll = new tixianBll();
        tixianMdl txMdl = new tixianMdl();
        CommonClass cc = new CommonClass();
        protected void Page_Load(object sender, EventArgs e)
        {
            CheckLogin.CheckManagerLogin();
            if (!IsPostBack)
            {
                getInfo();
            }
        }
        protected void getInfo()
        {
            string strId = Request["id"];
            if (!string.IsNullOrEmpty(strId))
            {
                int mmId = 0;
                try
                {
                    // An id that isn't an integer alerts and ends the response before any lookup.
                    mmId = int.Parse(strId);
                }
                catch
                {
                    JScript.AlertBack("操作有误！");
                    Response.End();
                }
                txMdl = txBll.getInfo(mmId);
                if (txMdl.tState == '0' || txMdl.tState == '1')
                {
                    switch (txMdl.tState.ToString())
                    {
                        case "0":
                            rb0.Checked = true;
                            break;
                        case "1":
                            rb1.Checked = true;
                            break;
                        case "2":
                            rb2.Checked = true;
                            break;
                        case "3":
                            rb3.Checked = true;
                            break;
                        default:
                            rb4.Checked = true;
                            break;
                    }
                    tbNote.Text = txMdl.strWhy;
                    // The user id and amount go into hidden fields because the click handler reads
                    // them back from there instead of loading the record again.
                    hfdUid.Value = txMdl.usid.ToString();
                    hfdTxmny.Value = txMdl.tmoney.ToString();
                }
                else
                {
                    // For a handled request the member name is read from the memberName field and
                    // the amount is formatted through getMoney.
                    ltrMsg.Text = "<font color=\"red\">" + gumUser.getInfo(txMdl.usid.ToString(), "memberName") + "的" + gumUser.getMoney(txMdl.tmoney.ToString()) + "元</font>";
                    Button1.Enabled = false;
                    Button1.Text = "已处理";

                }
                // Set in both branches so the click handler always knows which record to update.
                hfdId.Value = strId;
            }
            else
            {
                JScript.AlertBack("操作有误！");
            }


        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            try
            {
                string pwd = tbPwd.Text;
                if (string.IsNullOrEmpty(pwd))
                {
                    // An empty password stops here with a message, and nothing is sent.
                    ltrPwd.Text = "<span class=\"red\">密码不能为空！</span>";
                }
                else
                {
                    pwd = cc.toMD5(pwd);
                    ltrPwd.Text = "";
                    int id = int.Parse(hfdId.Value);
                    int txUsid = int.Parse(hfdUid.Value);
                    txMdl.usid = txUsid;
                    // Starts at 0, then the first checked radio from rb1 to rb4 sets the new
                    // state; with rb0 or no radio checked it stays 0.
                    txMdl.tState = '0';
                    if (rb1.Checked)
                    {
                        txMdl.tState = '1';
                    }
                    else if (rb2.Checked)
                    {
                        txMdl.tState = '2';
                    }
                    else if (rb3.Checked)
                    {
                        txMdl.tState = '3';
                    }
                    else if (rb4.Checked)
                    {
                        txMdl.tState = '4';
                    }
                    try
                    {
                        // The amount must parse as a float, or the request is alerted and ended.
                        txMdl.tmoney = float.Parse(hfdTxmny.Value);
                    }
                    catch
                    {
                        JScript.AlertBack("抱歉，未获取到提现金额！");
                        Response.End();
                    }
                    txMdl.strWhy = cc.FunStr(tbNote.Text);
                    // The operator recorded on the request is taken from the MManager cookie.
                    txMdl.strMaker = Cookie.GetCookie("MManager");
                    // State 0 counts as no action, so modify is not called at all.
                    if (txMdl.tState == '0')
                    {
                        ltrShowMsg.Text = "未对其做任何操作！";
                    }
                    else
                    {
                        ltrShowMsg.Text = "";
                        // The hashed password goes to modify together with the record, and a
                        // result above 0 counts as success.
                        int result = txBll.modify(txMdl, id, pwd);
                        if (result > 0)
                        {
                            ltrShowMsg.Text = "处理成功！";
                        }
                        else
                        {
                            ltrShowMsg.Text = "抱歉，处理失败！";
                        }
                        // Reloading shows the stored state; once that state is past 1, getInfo
                        // disables the button.
                        getInfo();
                    }
                }
            }
            catch
            {
                // Any exception in the steps above, such as a hidden id that won't parse, ends
                // here with a generic alert.
                JScript.AlertBack("抱歉，出错了！");
                Response.End();
            }

        }
    }
}
