/*
 * Shows a news article, or the newest article of a news class, and builds links to the
 * neighbouring articles. getInfo fills niMdl on first load, and getUpAndNext reads niMdl.Id, so
 * its links point next to the loaded article only when getInfo has run in the same request.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ZaldaRio.Public
{
    public partial class newsContent : System.Web.UI.Page
    {
        gum.GumCitySite2 gc2 = new gum.GumCitySite2();
        PelnolorBll.newsInfoBll niBll = new PelnolorBll.newsInfoBll();
        PelnolorBll.newsClassBll ncBll = new PelnolorBll.newsClassBll();
        BririRia.newsInfoMdl niMdl = new BririRia.newsInfoMdl();
        BririRia.configMdl cfgMdl = new BririRia.configMdl();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                getInfo();
            }
        }
        protected void getInfo()
        {
            string action = Request["action"];
            if (action == "view")
            {
                // int.Parse throws when id is missing or not numeric; in the view action id is an
                // article id.
                int vId = int.Parse(Request["id"]);

                //Cookie获取当前分类ID
                int hcId;
                int.TryParse(lewgum.Cookie.GetCookie("presentClass"), out hcId);

                niBll.visitorUpdate(vId);
                niMdl = niBll.getNewsContent(vId);
            }
            else
            {
                // Here id is a class id, and storing it in the presentClass cookie lets the view
                // branch read the current class back later.
                int hcId = int.Parse(Request["id"]);
                lewgum.Cookie.SetCookie("presentClass", hcId.ToString());

                BririRia.NewsClassMdl ncMdl = ncBll.getInfo(hcId);
                niMdl = niBll.getLastNews(hcId);

                //页数控制
                ltrCount.Text = niBll.Count(hcId).ToString();
            }
            //当前分类名
            strClassName = niMdl.ClassName;
            //标题栏
            cfgMdl = gc2.getInfo();
            strWebTitle = niMdl.FullTitle;

            ltrNewsContent.Text = niMdl.info;
        }
        public string getUpAndNext(string pageOrNext)
        {
            string urlStr = "./";
            if (!string.IsNullOrEmpty(Request["id"]))
            {
                if (pageOrNext == "up")
                {
                    // getIdContent is asked for the id on the "<" side of the current article for
                    // "up" and the ">" side for "next"; any other argument, or a request without
                    // id, leaves "./".
                    urlStr = "?action=view&id=" + niBll.getIdContent(niMdl.Id, "<");
                }
                if (pageOrNext == "next")
                {
                    urlStr = "?action=view&id=" + niBll.getIdContent(niMdl.Id, ">");
                }
            }
            return urlStr;
        }
    }
}
