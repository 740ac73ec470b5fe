/*
 * Shows one news article chosen by the "id" query value after a login check. It loads the article,
 * its class and the number of articles in that class. It then builds the title, description and
 * body fields that the markup reads, and adds previous and next links from the neighbouring
 * numeric ids. A missing id, or any failure while loading, shows an alert and ends the response.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ZaldaRio.service
{
    public class info : System.Web.UI.Page
    {
        protected mainTop mainTop;
        protected newsLft helpLeft;
        protected Literal ltrCount;
        protected ZaldaRio.Public.mainFooter footerCon;

        BririRia.configMdl cfgMdl = new BririRia.configMdl();
        PelnolorBll.newsInfoBll niBll = new PelnolorBll.newsInfoBll();
        PelnolorBll.newsClassBll ncBll = new PelnolorBll.newsClassBll();
        gum.GumCitySite2 gc2 = new gum.GumCitySite2();
        BririRia.NewsClassMdl nscMdl = new BririRia.NewsClassMdl();
        BririRia.newsMdl nsMdl = new BririRia.newsMdl();

        protected string strWebTitle, strClassName, strTitle, strDiscription, strContent, adder, source, addTime, strUpDownNews;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                gum.CheckLogin.CheckIfLogin();
                getInfo();
            }
        }
        protected void getInfo()
        {
            string strID = Request["id"];
            if (!String.IsNullOrEmpty(strID))
            {
                // Any exception here, including int.Parse on a non-numeric id, goes to the "ID
                // incorrect" alert and Response.End.
                try
                {
                    int iID = int.Parse(strID);
                    nsMdl = niBll.getInfo(iID);
                    nscMdl = ncBll.getInfo(nsMdl.classid);
                    ltrCount.Text = niBll.Count(nsMdl.classid).ToString();
                    strClassName = "<a href=\"" + nscMdl.strUrl + "\">" + nscMdl.ClassName + "</a>";
                    cfgMdl = gc2.getInfo();
                    // The class name appears twice. For class "Help" and site "Site", the result
                    // is "Help-Help-Site".
                    strWebTitle = nscMdl.ClassName + "-" + nscMdl.ClassName + "-" + cfgMdl.WebName;
                    strTitle = nsMdl.title;
                    strContent = nsMdl.NewsInfo;
                    adder = nsMdl.adder;
                    source = nsMdl.source;
                    addTime = nsMdl.adDate.ToString();
                    // HTML is stripped before shortening, so the 250 limit passed to ShortTitle
                    // applies to the plain text.
                    strDiscription = gum.publics.ShortTitle(CommonClass.DelHTML(nsMdl.NewsInfo), 250);

                    string up = "上一篇：", down = "下一篇：", strTitleName = "";
                    try
                    {
                        // Neighbours come from the adjacent numeric id, not from class or date
                        // order; for id 10 the links point to ?id=9 and ?id=11. Errors from either
                        // lookup are swallowed so that the article still shows.
                        strTitleName = niBll.getInfo(iID - 1, "d");
                        up += "<a href=\"?id=" + (iID - 1) + "\">" + strTitleName + "</a>";
                        // When no title comes back, "没有了" is appended after the link, which then
                        // has empty text.
                        if (String.IsNullOrEmpty(strTitleName))
                        {
                            up += "没有了";
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        strTitleName = niBll.getInfo(iID + 1, "d");
                        down += "<a href=\"?id=" + (iID + 1) + "\">" + strTitleName + "</a>";

                        if (String.IsNullOrEmpty(strTitleName))
                        {
                            down += "没有了";
                        }
                    }
                    catch
                    {
                    }
                    strUpDownNews = "<br />" + up + "<br />"+down + "<br /><br />";
                }
                catch
                {
                    JScript.AlertBack("抱歉，ID信息有误！");
                    Response.End();
                }
            }
            else
            {
                JScript.AlertBack("抱歉，操作有误！");
                Response.End();
            }
        }
    }
}
