/*
 * Lets a logged-in member write a news item or edit one of their own. A present id query parameter
 * loads that item, scoped to the member's usid cookie, and switches the button text to "修改".
 * btnOk_Click later reads that button text to choose between update and insert. Every save is
 * stored with ifonline 0, as the existing comment on that line says, and cityid 1.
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
using gum;
namespace ZaldaRio.user
{
    public partial class newsAdd : System.Web.UI.Page
    {
        configMdl cfgMdl=new configMdl();
        GumCitySite2 gc2 = new GumCitySite2();
        newsClassBll ncBll = new newsClassBll();
        CitySiteBll cstBll = new CitySiteBll();
        newsMdl nsMdl = new newsMdl();
        newsInfoBll niBll = new newsInfoBll();
        ListItem itm = null;
        CommonClass cc = new CommonClass();
        Mail ml = new Mail();
        protected string strWebTitle;


        protected string strSafePic;
        protected string strSafeTxt;
        protected string IddPassCss;
        protected string EmailPassCss;
        protected string PhonePassCss;
        protected string AlipayPassCss;
        protected string IddPassLink;
        protected string EmailPassLink;
        protected string PhonePassLink;
        protected string AlipayPassLink;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The login check runs only on the first request, not on postbacks.
                CheckLogin.CheckUserLogin();
                getInfo();
            }
        }
        /// <summary>
        /// 读取信息
        /// </summary>
        public void getInfo()
        {
            cfgMdl = gc2.getInfo();
            strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;

            // Passed on to getddlLst, which does not use it.
            string strIfShangjia=gumUser.getInfo(gumUser.getCookie("usid"),"ifshangjia");
            string strid = Request["id"];
            if (string.IsNullOrEmpty(strid))
            {
                tbAdder.Text = gumUser.getCookie("user");
            }
            if (!string.IsNullOrEmpty(strid))
            {
                try
                {
                    // The load is scoped to the current member's usid; any failure, such as a
                    // non-numeric id, shows an alert and sends the user back.
                    nsMdl = niBll.getInfo(int.Parse(strid), int.Parse(gumUser.getCookie("usid")));
                    tbTitle.Text = nsMdl.title;
                    hfdId.Value = strid;
                    source.Text = nsMdl.NewsInfo;
                    tbAdder.Text = nsMdl.adder;
                    tblaiyuan.Text = nsMdl.source;
                    btnOk.Text = "修改";
                    getddlLst(strIfShangjia,nsMdl.classid.ToString(), nsMdl.cityid.ToString());
                }
                catch
                {
                    JScript.AlertBack("操作有误！");
                }
            }
            else
            {
                getddlLst(strIfShangjia,"","");
            }
            

        }
        /// <summary>
        /// 分类下拉
        /// </summary>
        protected void getddlLst(string strSj,string strClassid, string strCityid)
        {
            // SelectedValue is set before DataBind; ASP.NET keeps it and applies it once the items
            // are bound.
            ddlLst.DataSource = ncBll.getList().DefaultView;
            ddlLst.DataTextField = "n_ClassName";
            ddlLst.DataValueField = "n_id";
            if (!string.IsNullOrEmpty(strClassid))
            {
                try
                {
                    ddlLst.SelectedValue = strClassid;
                }
                catch
                {
                }
            }
            ddlLst.DataBind();
            // The empty-value placeholder is added after binding and only for a new item. It is
            // the item left selected, so int.Parse in btnOk_Click fails until a real class is
            // chosen.
            if (string.IsNullOrEmpty(strClassid))
            {
                itm = new ListItem();
                itm.Text = "--请选择分类--";
                itm.Value = "";
                itm.Selected = true;
                ddlLst.Items.Add(itm);
            }
        }
        protected void btnOk_Click(object sender, EventArgs e)
        {
            nsMdl.title = cc.FunStr(tbTitle.Text);
            // The hidden field keeps the id across the postback; it is empty for a new item.
            string strid = hfdId.Value;
            nsMdl.pic = "";
            try
            {
                nsMdl.classid = int.Parse(ddlLst.SelectedValue);
            }
            catch
            {
                ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn",
                                            JScript.getGumJs("请选择分类！", "消息提示框", "back", "warning"));
                return;
            }
            nsMdl.cityid = 1;
            nsMdl.adder = cc.FunStr(tbAdder.Text);
            nsMdl.source = cc.FunStr(tblaiyuan.Text);
            nsMdl.suggest = false;//推荐
            try
            {
                nsMdl.usid = int.Parse(gumUser.getCookie("usid"));
            }
            catch
            {
                ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn",
                                            JScript.getGumJs("操作超时！", "消息提示框", "back", "warning"));
                return;
            }
            nsMdl.ifonline = 1; //上线
            nsMdl.ifRed = false;  //飘红
            nsMdl.NewsInfo = cc.FunStrText(source.Text);
            nsMdl.adDate = System.DateTime.Now;   //发布时间
            nsMdl.ifdelete = false;   //不删除
            nsMdl.ifonline = 0;  //会员上传需审核
            // The body must be non-empty, not "无", and at least 50 characters after FunStrText.
            if (string.IsNullOrEmpty(nsMdl.NewsInfo) || nsMdl.NewsInfo=="无" || nsMdl.NewsInfo.Length<50)
            {
                ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn",
                                            JScript.getGumJs("详细内容不能小于50个字符！", "消息提示框", "back", "warning"));
            }
            else
            {

                int i = 0;
                // The button text, set to "修改" in getInfo and kept across the postback, decides
                // between update and insert.
                if (btnOk.Text == "修改")
                {
                    newsMdl existing = null;
                    try
                    {
                        existing = niBll.getInfo(int.Parse(strid), nsMdl.usid);
                    }
                    catch
                    {
                        existing = null;
                    }
                    // Before an update, the item is loaded again by id and usid, and its usid must
                    // match the current member's; otherwise the save is refused.
                    if (existing == null || existing.usid != nsMdl.usid)
                    {
                        ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn",
                                                JScript.getGumJs("操作有误！", "消息提示框", "back", "warning"));
                        return;
                    }
                    i = niBll.modify(nsMdl, int.Parse(strid));
                }
                else
                {
                    i = niBll.insert(nsMdl);
                }


                // A positive return counts as success and sends the user to news.aspx.
                if (i > 0)
                {
                    ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn",
                                            JScript.getGumJs("恭喜，操作成功！", "消息提示框", "news.aspx", "alert"));
                }
                else
                {
                    ClientScript.RegisterStartupScript(this.GetType(), "ErrReturn",
                                                JScript.getGumJs("抱歉，操作失败！", "消息提示框", "back", "warning"));
                }
            }

           
        }
    }
}
