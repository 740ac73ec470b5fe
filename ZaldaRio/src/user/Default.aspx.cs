/*
 * Member home page. On the first request it runs the user login check, sets the page title and
 * fills in the member's counts, name, level, new-message count and shop links, then lists help
 * entries. The member id comes from the usid cookie. Any failure while reading it or counting
 * redirects to /loading/, and so does an id of 0.
 */
using PelnolorBll;
using BririRia;
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ZaldaRio.user
{
    public partial class _default : System.Web.UI.Page
    {
        protected string strWebTitle;
        protected string userPhoto;
        configMdl cfgMdl = new configMdl();
        gum.GumCitySite2 gc2 = new gum.GumCitySite2();

        memberBll mbBll = new memberBll();
        memberMdl mbMdl = new memberMdl();
        moneyDetailBll mnyDtlBll = new moneyDetailBll();
        HelpInfoBll hiBll = new HelpInfoBll();
        DataTable dt = null;
        proBll pbll = new proBll();
        messageBll msgBll = new messageBll();

        newsInfoBll nibll = new newsInfoBll();
        bbsInfoBll bibll = new bbsInfoBll();
        CommonClass cc = new CommonClass();
        tskMsgBll tmgBll = new tskMsgBll();
        Mail ml = new Mail();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                gum.CheckLogin.CheckUserLogin();

                getInfo();
                getUserInfo();
                getHelpList();
            }
        }

        public configMdl getInfo()
        {
            cfgMdl = gc2.getInfo();
            strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;
            return cfgMdl;
        }

        protected void getUserInfo()
        {
            // _id starts at 1, but a failure in the try redirects, and Response.Redirect ends the
            // request, so that default never reaches the code below.
            int _id = 1;
            try
            {
                _id = int.Parse(gum.gumUser.getCookie("usid"));
                //统计会员的数据
                ltrPro.Text = pbll.count(_id, "pro").ToString(); //产品数量

                ltrNews.Text = nibll.Count(_id, 0).ToString(); //个人新闻数量
                ltrZxly.Text = bibll.CountIfisMine(_id).ToString();
            }
            catch
            {
                Response.Redirect("/loading/");
            }

            if (_id != 0)
            {
                mbMdl = mbBll.getInfo(_id);
                userPhoto = gum.gumUser.getPhoto(mbMdl.photo);

                ltrUserName.Text = mbMdl.userName;
                ltrUserName.Text += gum.gumUser.ifVipStar(mbMdl.vip.ToString(), "vip");


                //是否有新消息
                int _msgc = msgBll.checkMsg(_id);

                ltrMyMsg.Text = (_msgc).ToString();

                // A non-zero message count adds a hidden bgsound element pointing at the message
                // sound file.
                if (_msgc > 0)
                {
                    ltrMsgMp3.Text = "<bgsound src=\"templates/mp3/msg.mp3\" loop=\"0\" style=\"display:none\">";
                }

                ltrDenji.Text = gum.gumUser.getXin(mbMdl.jifeng.ToString());
                // The shop links are built from the numeric id; for example, id 25 gives
                // /shop1/?id=25 and /25/.
                ltrShopOPenMsg.Text = "<a href=\"/shop1/?id=" + _id + "\" target=\"_blank\">预览店铺</a> | <a href=\"/" + _id + "/\" target=\"_blank\">查看店铺</a> ----  <a href=\"sStyle.aspx\">生成/更新店铺</a>";
            }
            else
            {
                Response.Redirect("/loading/");
            }
        }

        protected void getHelpList()
        {
            // Help entries are fetched by category text. When none return, a single placeholder
            // list item is shown and the repeater stays unbound.
            dt = hiBll.getList("会员中心", 6, 0);
            if (dt.Rows.Count > 0)
            {
                rpHelpList.DataSource = dt.DefaultView;
                rpHelpList.DataBind();
            }
            else
            {
                ltrHlpMsg.Text = "<li>抱歉，暂无相关帮助信息。</li>";
            }
        }
    }
}
