/*
 * Turns raw database field values, such as Boolean text, numeric status codes, scores and date
 * strings, into display text or small HTML fragments for page templates. publics holds general
 * site formatters and ProjectFormatter holds those for the task module; most methods parse their
 * input inside try/catch and return a fixed fallback string when parsing fails. ClearLogin removes
 * the manager cookies. GumCitySite is process-wide static configuration (current city id, cached
 * config model, codes and URLs), and GumCitySite2 lazily loads the config model into
 * GumCitySite.cfgMdl and resolves site names through the data-access classes.
 */
using System;
using System.Web;
using System.Security.Cryptography;
using lewgum;
using Cookie = lewgum.Cookie;
using System.Net.Sockets;
using System.Net;
using EvvoTo;
using BririRia;

namespace gum
{
    /// <summary>
    /// Every member is static and holds no state, so each call depends only on its arguments, plus
    /// the current request for getPage and a database lookup for getNewsClass and getCityName.
    /// </summary>
    public class publics
    {
        /// <summary>
        /// 广告显示状态转换
        /// </summary>
        /// <param name="blshow"></param>
        /// <returns></returns>
        public static string getShowTxt(string blshow, string strType)
        {
            // Parsing happens before the switch, so Boolean text that fails to parse gives "未知"
            // even when strType is unknown; "不知道" is reached only for parsable text with an
            // unrecognised strType.
            string strShowTxt;
            try
            {
                // Convert.ToBoolean accepts "True"/"False" in any letter case and yields false for
                // a null string; a value such as "1" throws FormatException, which the catch turns
                // into "未知".
                bool blshow2 = Convert.ToBoolean(blshow);
                switch (strType)
                {
                    case "show":
                        if (blshow2)
                        {
                            strShowTxt = "显示";
                        }
                        else
                        {
                            strShowTxt = "<font color=\"red\">隐藏</font>";
                        }
                        break;

                    case "suggest":
                        if (blshow2)
                        {
                            strShowTxt = "<font color=\"green\">已推荐</font>";
                        }
                        else
                        {
                            strShowTxt = "未推荐";
                        }
                        break;


                    case "inOut":
                        if (blshow2)
                        {
                            strShowTxt = "<font color=\"green\">收入</font>";
                        }
                        else
                        {
                            strShowTxt = "<font color=\"red\">支出</font>";
                        }
                        break;
                    default:
                        strShowTxt = "不知道";
                        break;
                }
            }
            catch
            {
                strShowTxt = "未知";
            }

            return strShowTxt;
        }

        /// <summary>
        /// 获取T铺等级图片
        /// </summary>
        /// <param name="strDji"></param>
        /// <returns></returns>
        public static string getTshopDenji(string strDji)
        {
            // The level is placed directly in the image file name, e.g. "3" gives /dengji/3.gif.
            return "<img src=\"/dengji/" + strDji + ".gif\" />";
        }

        /// <summary>
        /// 获取链接1或2
        /// </summary>
        /// <param name="strLink1"></param>
        /// <param name="strLink2"></param>
        /// <returns></returns>
        public static string getLink1or2(string strLink1, string strLink2)
        {
            // Both the empty string and the placeholder "无" count as no first link; a null
            // strLink1 matches neither test, so null is returned.
            if (strLink1 == "" || strLink1 == "无")
            {
                return strLink2;
            }
            else
            {
                return strLink1;
            }
        }

        /// <summary>
        /// 返回商户LOGO，不存在则返回默认
        /// </summary>
        /// <param name="strLogo"></param>
        /// <returns></returns>
        public static string getShopLogo(string strLogo)
        {
            // Relative default logo, used when strLogo is null or empty.
            string strLogo2 = "../templates/images/shop1/main_06.jpg";
            if (!string.IsNullOrEmpty(strLogo))
            {
                strLogo2 = strLogo;
            }
            return strLogo2;
        }

        /// <summary>
        /// 截取标题长度
        /// </summary>
        /// <param name="strTitle"></param>
        /// <param name="num"></param>
        /// <returns></returns>
        public static string ShortTitle(string strTitle,int num)
        {
            if (string.IsNullOrEmpty(strTitle))
            {
                return "暂未填写";
            }
            else
            {
                // Only trims and adds no ellipsis, e.g. "abcdef" with num 4 gives "abcd"; a
                // negative num passes this test and makes Substring throw
                // ArgumentOutOfRangeException, which is not caught.
                if (strTitle.Length > num)
                {
                    strTitle = strTitle.Substring(0,num);
                }
                return strTitle;
            }
        }

        /// <summary>
        /// 获取新闻栏目名称
        /// </summary>
        /// <param name="newsClass"></param>
        /// <returns></returns>
        public static string getNewsClass(string newsClass)
        {
            // Any exception from parsing the id, from the lookup, or from reading ClassName on its
            // result is turned into an empty string.
            try
            {
                NewsClassDal dal = new NewsClassDal();
                int newsClass2 = int.Parse(newsClass);
                return dal.getInfo(newsClass2).ClassName;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// 获取状态
        /// </summary>
        /// <param name="strState"></param>
        /// <param name="strType"></param>
        /// <returns></returns>
        public static string getState(string strState, string strType,string strWhy)
        {
            string strState0 = "";

            // The "online" branch recognises both digit codes and Boolean ToString text after
            // trimming; a value matching none of the cases leaves the result empty, and a null
            // strState throws on Trim because nothing here catches it.
            if (strType == "online")
            {
                switch (strState.Trim())
                {
                    case "0":
                        strState0 = "<font color=\"red\">待审</font>";
                        break;
                    case "False":
                        strState0 = "<font color=\"red\">待审</font>";
                        break;
                    case "1":
                        strState0 = "<font color=\"green\">正常</font>";
                        break;
                    case "True":
                        strState0 = "<font color=\"green\">正常</font>";
                        break;
                    case "2":
                        // strWhy is escaped twice for the onclick attribute:
                        // JavaScriptStringEncode first escapes quotes and backslashes for the JS
                        // string literal, then HtmlAttributeEncode escapes the result for the
                        // attribute, matching the browser's order of HTML-decoding the attribute
                        // before running the script.
                        strState0 = "<font color=\"gray\" title=\"" + HttpUtility.HtmlAttributeEncode(strWhy) + "\" onclick=\"return confirm('未通过原因：" + HttpUtility.HtmlAttributeEncode(HttpUtility.JavaScriptStringEncode(strWhy)) + "')\" style=\"cursor:pointer\">未通过|原因</font>";
                        break;
                }
            }
            else
            {
                // The non-online branch compares exactly with "True" without trimming, so "1",
                // "true" or " True" all show as 已下架.
                if (strState == "True")
                {
                    strState0 = "正常";
                }
                else
                {
                    strState0 = "<font style=\"color:#999\">已下架</font>";
                }
            }
            return strState0;
        }
        /// <summary>
        /// 获取星星
        /// </summary>
        /// <param name="fltScore"></param>
        /// <returns></returns>
        public static string getBigStar(float fltScore)
        {
            string urlImg = "";
            // Whole scores map to starN and scores strictly between two integers map to starN2,
            // e.g. 3.5 gives star32 and 4.0 gives star4; anything below 1 gives star0, and 5 or
            // more, as well as NaN (which fails every comparison), falls to star5.
            if (fltScore < 1)
            {
                urlImg = "/templates/images/stars/star0.jpg";
            }
            else if (fltScore == 1)
            {
                urlImg = "/templates/images/stars/star1.jpg";
            }
            else if (fltScore > 1 && fltScore < 2)
            {
                urlImg = "/templates/images/stars/star12.jpg";
            }
            else if (fltScore == 2)
            {
                urlImg = "/templates/images/stars/star2.jpg";
            }
            else if (fltScore > 2 && fltScore < 3)
            {
                urlImg = "/templates/images/stars/star22.jpg";
            }
            else if (fltScore == 3)
            {
                urlImg = "/templates/images/stars/star3.jpg";
            }
            else if (fltScore > 3 && fltScore < 4)
            {
                urlImg = "/templates/images/stars/star32.jpg";
            }
            else if (fltScore == 4)
            {
                urlImg = "/templates/images/stars/star4.jpg";
            }
            else if (fltScore > 4 && fltScore < 5)
            {
                urlImg = "/templates/images/stars/star42.jpg";
            }
            else
            {
                urlImg = "/templates/images/stars/star5.jpg";
            }

            return "<img src=" + urlImg + " />";
        }

        /// <summary>
        /// Same banding as getBigStar but takes text and uses the starSml folder; unlike
        /// getBigStar, scores below 1 show star1, the same image as exactly 1.
        /// </summary>
        public static string getSmlStar(string strScore)
        {
            float fltScore = 0;
            try
            {
                // Single.Parse follows the current culture; a null, empty or malformed string
                // throws and the score becomes 0, which selects star1.
                fltScore = Single.Parse(strScore);
            }
            catch
            {
                fltScore = 0;
            }
            string urlImg = "";
            if (fltScore < 1)
            {
                urlImg = "/templates/images/starSml/star1.jpg";
            }
            else if (fltScore == 1)
            {
                urlImg = "/templates/images/starSml/star1.jpg";
            }
            else if (fltScore > 1 && fltScore < 2)
            {
                urlImg = "/templates/images/starSml/star12.jpg";
            }
            else if (fltScore == 2)
            {
                urlImg = "/templates/images/starSml/star2.jpg";
            }
            else if (fltScore > 2 && fltScore < 3)
            {
                urlImg = "/templates/images/starSml/star22.jpg";
            }
            else if (fltScore == 3)
            {
                urlImg = "/templates/images/starSml/star3.jpg";
            }
            else if (fltScore > 3 && fltScore < 4)
            {
                urlImg = "/templates/images/starSml/star32.jpg";
            }
            else if (fltScore == 4)
            {
                urlImg = "/templates/images/starSml/star4.jpg";

            }
            else if (fltScore > 4 && fltScore < 5)
            {
                urlImg = "/templates/images/starSml/star42.jpg";
            }
            else
            {
                urlImg = "/templates/images/starSml/star5.jpg";
            }
            return "<img src=" + urlImg + " />";
        }

        /// <summary>
        /// 获取类
        /// </summary>
        /// <param name="intNum"></param>
        /// <returns></returns>
        public static string getClass(int intNum, string strType)
        {
            // Returns either a full class attribute or, for "show", a bare class name that the
            // caller must place inside its own attribute; unknown types and unmet conditions give
            // an empty string.
            string strClass = "";
            switch (strType)
            {
                case "indexSjpaihang":
                    // With a zero-based rank, indexes 0, 1 and 2 get the red icon.
                    if (intNum < 3)
                    {
                        strClass = "class=\"redIcon\"";
                    }
                    break;
                case "mginlft":
                    // Every item except the first gets the left margin class.
                    if (intNum != 0)
                    {
                        strClass = "class=\"mlft\"";
                    }
                    break;
                case "show":
                    if (intNum == 0)
                    {
                        strClass = "show";
                    }
                    break;

                default:
                    break;
            }
            return strClass;
        }

        /// <summary>
        /// 获取新闻行数
        /// </summary>
        /// <param name="intNum"></param>
        /// <returns></returns>
        public static string getMargin(int intNum)
        {
            // Only the zero index receives the margin class.
            if (intNum == 0)
            {
                return "class=\"marginRt\"";
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// 获取是否需要新行
        /// </summary>
        /// <param name="intNum"></param>
        /// <returns></returns>
        public static string getNewsLine(int intNum)
        {
            string strNewsLine = "";
            // Returns the separator for 0, 5, 10 and so on, so index 0 also gets one; negative
            // multiples of five match too because C# remainder keeps the sign and is still 0.
            if (intNum % 5 == 0)
            {
                strNewsLine = "<li class=\"line\"></li>";
            }
            return strNewsLine;
        }
        /// <summary>
        /// 替换\\为/
        /// </summary>
        /// <param name="strTxt"></param>
        /// <returns></returns>
        public static string replaceStr(string strTxt)
        {
            // Turns backslash path separators into URL slashes, e.g. "up\\a.jpg" becomes
            // "up/a.jpg"; a null string throws.
            strTxt = strTxt.Replace("\\", "/");
            return strTxt;
        }
        /// <summary>
        /// 根据状态选择页
        /// </summary>
        /// <param name="strPage"></param>
        /// <param name="strNowPage"></param> 
        /// <returns></returns>
        public static string getPage(string strPage, string strNowPage)
        {
            // The current page is marked by an exact string match and shown in red; every link
            // ends with " | ", including the last one the caller emits.
            if (strPage == strNowPage)
            {
                // Uses HttpContext.Current, so this only works during a request; outside one,
                // Current is null and the call throws.
                return "<a href=\"?strPage=" + HttpContext.Current.Server.UrlEncode(strPage) + "\"><font color=\"red\">" + strPage + "</font></a> | ";
            }
            else
            {
                return "<a href=\"?strPage=" + HttpContext.Current.Server.UrlEncode(strPage) + "\">" + strPage + "</a> | ";
            }
        }

        /// <summary>
        /// 根据城市Id返回城市名称
        /// </summary>
        /// <param name="cityId"></param>
        /// <returns></returns>
        public static string getCityName(string cityId)
        {
            // The data-access object is created outside the try, so only failures in the lookup
            // itself or in reading city fall back to "无".
            cityDal cityDal = new cityDal();
            try
            {
                return cityDal.getInfo(cityId).city;
            }
            catch
            {
                return "无";
            }
        }
        /// <summary>
        /// 是改变颜色，红色
        /// </summary>
        /// <param name="strBool"></param>
        /// <returns></returns>
        public static string ifRed(string strBool)
        {
            string strRed = "";
            // A null or non-Boolean string throws inside Boolean.Parse, the empty catch leaves
            // Bool false, and the method returns an empty string.
            bool Bool = false;
            try
            {
                Bool = Boolean.Parse(strBool);
            }
            catch
            { }
            if (Bool)
            {
                strRed = "class=\"red\"";
            }
            return strRed;
        }
        /// <summary>
        /// 是改变颜色，黄色
        /// </summary>
        /// <param name="strBool"></param>
        /// <returns></returns>
        public static string ifYellow(string strBool)
        {
            string strRed = "";
            // Same parsing rule as ifRed, returning the yellow class instead.
            bool Bool = false;
            try
            {
                Bool = Boolean.Parse(strBool);
            }
            catch
            { }
            if (Bool)
            {
                strRed = "class=\"yellow\"";
            }
            return strRed;
        }
        /// <summary>
        /// 返回提现状态
        /// </summary>
        /// <param name="strState"></param>
        /// <returns></returns>
        public static string getTixianState(string strState)
        {
            string strTxt = "";
            // Codes "0" to "4" are the known states; anything else, including null, reaches the
            // default and shows "未知".
            switch (strState)
            {
                case "0":
                    strTxt = "<font color=\"red\">待处理</font>";
                    break;
                case "1":
                    strTxt = "<font color=\"blue\">处理中</font>";
                    break;
                case "2":
                    strTxt = "<font color=\"green\">已处理</font>";
                    break;
                case "3":
                    strTxt = "<font color=\"black\">处理失败</font>";
                    break;
                case "4":
                    strTxt = "<font color=\"red\">拒绝处理</font>";
                    break;
                default:
                    strTxt = "未知";
                    break;
            }
            return strTxt;
        }
        /// <summary>
        /// 返回ICON新
        /// </summary>
        /// <param name="strTime"></param>
        /// <param name="strType"></param>
        /// <returns></returns>
        public static string getIcon(string strTime, string strType)
        {
            string strTxt = "";
            // Now is captured before parsing so one reference time is used for the whole
            // comparison.
            DateTime dtNow = DateTime.Now;
            try
            {
                DateTime dt = DateTime.Parse(strTime);
                TimeSpan ts = dtNow.Subtract(dt);
                switch (strType)
                {
                    case "news":
                        // A time under 12 hours old shows the marker; a time in the future gives a
                        // negative span, which is also below 12, so it shows the marker as well.
                        if (ts.TotalHours < 12)
                        {
                            strTxt = "<img src=\"/templates/images/indexImg/new2.gif\">";
                        }
                        break;
                    case "shangjiadidai":
                        if (ts.TotalHours < 12)
                        {
                            strTxt = "<img src=\"/templates/storeImg/store_25.jpg\">";
                        }
                        break;
                    default:
                        break;
                }
            }
            catch
            {
            }
            return strTxt;
        }

        /// <summary>
        /// 如果图片为空，返回默认图片
        /// </summary>
        /// <param name="strPic"></param>
        /// <returns></returns>
        public static string IsPicExist(string strPic)
        {
            // Absolute default image, used when strPic is null or empty.
            string strTxt = "/templates/images/noPic.jpg";
            if (!string.IsNullOrEmpty(strPic))
            {
                strTxt = strPic;
            }
            return strTxt;
        }

        /// <summary>
        /// 改变编号
        /// </summary>
        /// <param name="intNum"></param>
        /// <returns></returns>
        public static string changBianhao(string intNum)
        {
            try
            {
                int intTmp = int.Parse(intNum);
                // Pads to six digits, e.g. 42 gives "000042"; longer numbers are kept whole
                // (1234567 stays "1234567") and negatives keep their sign ("-000005"); unparsable
                // input gives an unpadded "0".
                return intTmp.ToString("000000");
            }
            catch
            {
                return "0";
            }
        }
        /// <summary>
        /// 新闻状态
        /// </summary>
        /// <param name="strState"></param>
        /// <returns></returns>
        public static string getNewsState(string strState)
        {
            // Any value other than "True" or "1", including "2" and null, is shown as pending.
            if (strState == "True" || strState == "1")
            {
                return "<font color=\"green\">正常</font>";
            }
            else
            {
                return "<font color=\"red\">待审</font>";
            }
        }
        /// <summary>
        /// 新闻状态
        /// </summary>
        /// <param name="strState"></param>
        /// <returns></returns>
        public static string getNewsState(string strState, string strWhy)
        {
            // Adds the "2" (rejected) state over the one-argument overload, with the reason placed
            // in the HTML-encoded title so it appears on hover.
            if (strState == "True" || strState == "1")
            {
                return "<font color=\"green\">正常</font>";
            }
            else if (strState == "2")
            {
                return "<font color=\"Gray\" title=\"原因："+HttpUtility.HtmlAttributeEncode(strWhy)+"\">未通过|原因</font>";
            }
            else
            {
                return "<font color=\"red\">待审</font>";
            }
        }


        #region 返回投放状态
        /// <summary>
        /// 返回状态 投放3天内快到期，到期返回可投放
        /// </summary>
        /// <param name="strTime"></param>
        /// <returns></returns>
        public static string returnZt(string strTime)
        {
            // An empty end time counts as free to place; a null one is not equal to "" and goes
            // through parsing, where Convert.ToDateTime returns DateTime.MinValue and so also
            // yields "可投放".
            if (strTime!="")
            {
                try
                {
                    DateTime endTime = Convert.ToDateTime(strTime);
                    TimeSpan ts = endTime.Subtract(DateTime.Now);
                    // TimeSpan.Days truncates toward zero, so 2.9 days left gives 2 (快到期) and half
                    // a day past the end gives 0, still 快到期; the status turns to 可投放 only once the
                    // end is at least a full day past.
                    int Days = Convert.ToInt32(ts.Days);
                    if (Days >= 0 && Days < 3)
                    {
                        return "快到期";
                    }
                    else if (Days < 0)
                    {
                        return "可投放";
                    }
                    else
                    {
                        return "投放中";
                    }
                }
                catch
                {
                    return "";
                }
            }
            else
            {
                return "可投放";
            }
        }

        /// <summary>
        /// 返回修改广告and投放广告
        /// </summary>
        /// <param name="strTime"></param>
        /// <param name="adsId">广告Id</param>
        /// <param name="strPage">1关键词2Banner3标王</param>
        /// <returns></returns>
        public static string returnXgHtml(string strTime,string adsId,string strPage) 
        {
            string strXGTxt = "";
            string strTFTxt = "";
            // strPage chooses the page pair for the ad kind; an unknown value leaves both links
            // empty, so the method then returns an empty string.
            switch (strPage)
            {
                case "1":
                    strXGTxt = "<a href=\"/user/MdfyKeyAds.aspx?id="+adsId+"\">修改</a>";
                    strTFTxt = "<a href=\"/user/buyKeyAds.aspx?id=" + adsId + "\" target=\"_blank\"><b>投放</b></a>";
                    break;
                case "2":
                    strXGTxt = "<a href=\"/user/BannerModify.aspx?id=" + adsId + "\">修改</a>";
                    strTFTxt = "<a href=\"/user/buyBanner.aspx?id=" + adsId + "\" target=\"_blank\"><b>投放</b></a>";
                    break;
                case "3":
                    strXGTxt = "<a href=\"/user/AdsModify.aspx?id=" + adsId + "\">修改</a>";
                    strTFTxt = "<a href=\"/user/buyAds.aspx?id=" + adsId + "\" target=\"_blank\"><b>投放</b></a>";
                    break;
                default:
                    break;
            }

            if (strTime != "")
            {
                try
                {
                    DateTime endTime = Convert.ToDateTime(strTime);
                    TimeSpan ts = endTime.Subtract(DateTime.Now);
                    int Days = Convert.ToInt32(ts.Days);
                    // Uses the same truncated day count as returnZt, so the placement link appears
                    // exactly when returnZt would say 可投放 and the modify link otherwise.
                    if (Days < 0)
                    {
                        return strTFTxt;
                    }
                    else
                    {
                        return strXGTxt;
                    }
                }
                catch
                {
                    return "";
                }
            }
            else
            {
                return strXGTxt;
            }
        }
        /// <summary>
        /// 返回状态txt,3天内快到期，到期返回可投放,1关键词2Banner3标王
        /// </summary>
        /// <param name="strPage"></param>
        /// <returns></returns>
        public static string returnZtHtml(string strTime, string adsId, string strPage)
        {
            // Combines returnZt's day thresholds with returnXgHtml's page choice, returning the
            // placement link instead of the bare 可投放 text.
            string strOncal = "";
            switch (strPage)
            {
                case "1":
                    strOncal = "<a href=\"/user/buyKeyAds.aspx?id=" + adsId + "\" target=\"_blank\">可投放</a>";
                    break;
                case "2":
                    strOncal = "<a href=\"/user/buyBanner.aspx?id=" + adsId + "\" target=\"_blank\">可投放</a>";
                    break;
                case "3":
                    strOncal = "<a href=\"/user/buyAds.aspx?id=" + adsId + "\" target=\"_blank\">可投放</a>";
                    break;
                default:
                    break;
            }
            // Unparsable time text returns an empty string, while an empty string returns the
            // placement link, which is itself empty for an unknown strPage.
            if (strTime != "")
            {
                try
                {
                    DateTime endTime = Convert.ToDateTime(strTime);
                    TimeSpan ts = endTime.Subtract(DateTime.Now);
                    int Days = Convert.ToInt32(ts.Days);
                    if (Days >= 0 && Days < 3)
                    {
                        return "快到期";
                    }
                    else if (Days < 0)
                    {
                        return strOncal;
                    }
                    else
                    {
                        return "投放中";
                    }
                }
                catch
                {
                    return "";
                }
            }
            else
            {
                return strOncal;
            }
        }

        /// <summary>
        /// 返回广告链接(2或1)
        /// </summary>
        /// <param name="onOff"></param>
        /// <returns></returns>
        public static string retunAdsLink(string onOff,string link2,string link1)
        {
            // Matches the literal 可投放 that returnZt returns; returnZtHtml wraps that word in a
            // link, so its output never matches here and link2 is returned.
            string strLink = link2;
            if (onOff == "可投放")
            {
                strLink = link1;
            }
            return strLink;
        }
        /// <summary>
        /// 返回广告链接(2或1)
        /// </summary>
        /// <param name="onOff"></param>
        /// <returns></returns>
        public static string retunAdsLink2(string onOff, string link2, string link1)
        {
            // Same rule as retunAdsLink: link1 only for the exact 可投放 text, link2 for anything
            // else including null.
            string strLink = link2;
            if (onOff == "可投放")
            {
                strLink = link1;
            }

            return strLink;
        }
        /// <summary>
        /// 返回广告图片(2或1)
        /// </summary>
        /// <param name="onOff">状态</param>
        /// <param name="pics2">投放广告image2路径</param>
        /// <param name="pics1">修改广告Image路径</param>
        /// <returns></returns>
        public static string retunAdsPic(string onOff, string pics2, string pics1)
        {
            // Picks pics1 for the exact 可投放 text and pics2 otherwise, following the same rule as
            // the link helpers.
            string strUrl = pics2;
            if (onOff == "可投放")
            {
                strUrl = pics1;
            }

            return strUrl;
        }
        #endregion

        /// <summary>
        /// 时间转换,yy-mm-dd
        /// </summary>
        /// <param name="dtTime"></param>
        /// <returns></returns>
        public static string shortTime(string dtTime)
        {
            string strTime = "";
            try
            {
                DateTime dt = DateTime.Parse(dtTime);
                // The title keeps the original text so the full time shows on hover;
                // ToShortDateString follows the current culture's short date pattern.
                strTime = "<span title=\"" + dtTime + "\">" + dt.ToShortDateString() + "</span>";
            }
            catch
            {
            }
            return strTime;
        }
        /// <summary>
        /// yyyy/mm/dd
        /// </summary>
        /// <param name="dtTime"></param>
        /// <returns></returns>
        public static string formatTime(string dtTime)
        {
            string strTime = "";
            try
            {
                DateTime dt = DateTime.Parse(dtTime);
                // No zero padding, so month 3 and day 5 appear as "3/5" after the year rather than
                // "03/05"; unparsable input gives an empty string.
                strTime = dt.Year + "/" + dt.Month + "/" + dt.Day;
            }
            catch
            {
            }
            return strTime;
        }
        /// <summary>
        /// 判断路径中是否有该图片
        /// </summary>
        /// <param name="strPic"></param>
        /// <returns></returns>
        public static string getPic(string strPic)
        {
            string strPic2 = "/user/images/noPic.gif";
            // Paths of 15 characters or fewer are treated as missing too, e.g. "/up/a.jpg" (9
            // characters) gives the default noPic.gif.
            if (!string.IsNullOrEmpty(strPic) && strPic.Length > 15)
            {
                strPic2 = strPic;
            }
            return strPic2;
        }


    }


    /// <summary>
    /// 任务模块公共方法
    /// </summary>
    public class ProjectFormatter
    {
        /// <summary>
        /// 返回任务类型Logo
        /// </summary>
        /// <param name="strLogo"></param>
        /// <returns></returns>
        public static string getTskKindsLogo(string strLogo)
        {
            if (!string.IsNullOrEmpty(strLogo))
            {
                // The logo URL is attribute-encoded before going into src; null or empty gives no
                // markup.
                return "<img src=\"" + HttpUtility.HtmlAttributeEncode(strLogo) + "\" />";
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// 如果不是下架返回是否到期
        /// </summary>
        /// <param name="strXiajia">下架状态</param>
        /// <param name="strEndTime">结束时间</param>
        /// <returns></returns>
        public static string ifXiajia(string strXiajia, string strEndTime)
        {
            // Only the exact text "False" suppresses the countdown; "True", null or any other
            // value renders the div, and an unparsable end time leaves the endtime attribute
            // empty.
            if (strXiajia == "False")
            {
                return "";
            }
            // The endtime attribute carries the +0800-labelled RFC1123-style string from
            // formatTimeToTuan800, for client script working with the settime class.
            return "<div class=\"leftTime settime\" endtime='" + formatTimeToTuan800(strEndTime) + "'></div>";
        }

        /// <summary>
        /// 获取稿件状态
        /// </summary>
        /// <param name="strState">状态</param>
        /// <param name="strType">类型,img</param>
        /// <returns></returns>
        public static string getGaojianState(string strState, string strType)
        {
            string strGaojianState = "";
            // Only codes "5" and "6" produce output; code 6 renders as an image block when strType
            // is "img" and as red text otherwise.
            switch (strState)
            {
                case "5":
                    strGaojianState = "达标";
                    break;
                case "6":
                    if (strType == "img")
                    {
                        strGaojianState = "<div class=\"tskZhongbiao\"><img src=\"../templates/tskDetailImg/zhongbiao.png\" alt=\"\" /></div>";
                    }
                    else
                    {
                        strGaojianState = "<font color=\"red\">中标</font>";
                    }
                    break;
                default:

                    break;
            }
            return strGaojianState;

        }

        /// <summary>
        /// 获取稿件附件
        /// </summary>
        /// <param name="fj1">附件1</param>
        /// <param name="fj2">附件2</param>
        /// <param name="fj3">附件3</param>
        /// <param name="fj4">附件4</param>
        /// <returns></returns>
        public static string getGaojianFujian(string fj1,string fj2,string fj3,string fj4)
        {
            // The heading is always returned, even when all four attachments are empty.
            var strFujian = "附件：<br />";

            if (!string.IsNullOrEmpty(fj1))
            {
                // The link text is the part from the last '/' onward and keeps that slash, e.g.
                // "/up/a.doc" shows "/a.doc"; a path without any '/' makes Substring(-1) throw,
                // and nothing here catches it.
                strFujian = strFujian + "<a href=\"" + HttpUtility.HtmlAttributeEncode(fj1) + "\" target=\"_blank\">" + HttpUtility.HtmlEncode(fj1.Substring(fj1.LastIndexOf('/'))) + "</a><br />";
            }
            if (!string.IsNullOrEmpty(fj2))
            {
                strFujian = strFujian + "<a href=\"" + HttpUtility.HtmlAttributeEncode(fj2) + "\" target=\"_blank\">" + HttpUtility.HtmlEncode(fj2.Substring(fj2.LastIndexOf('/'))) + "</a><br />";
            }
            if (!string.IsNullOrEmpty(fj3))
            {
                strFujian = strFujian + "<a href=\"" + HttpUtility.HtmlAttributeEncode(fj3) + "\" target=\"_blank\">" + HttpUtility.HtmlEncode(fj3.Substring(fj3.LastIndexOf('/'))) + "</a><br />";
            }
            if (!string.IsNullOrEmpty(fj4))
            {
                strFujian = strFujian + "<a href=\"" + HttpUtility.HtmlAttributeEncode(fj4) + "\" target=\"_blank\">" + HttpUtility.HtmlEncode(fj4.Substring(fj4.LastIndexOf('/'))) + "</a><br />";
            }

            return strFujian;
        }

        /// <summary>
        /// 获取稿件评论
        /// </summary>
        /// <param name="strPinlun"></param>
        /// <returns></returns>
        public static string getTskGaojianPinlun(string strPinlun)
        {
            // The comment text is HTML-encoded before it is prefixed with its label.
            if (!string.IsNullOrEmpty(strPinlun))
            {
                return "雇主评论：" + HttpUtility.HtmlEncode(strPinlun);
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Produces a date string with an explicit +0800 offset from any text Convert.ToDateTime
        /// accepts; unparsable text gives an empty string.
        /// </summary>
        public static string formatTimeToTuan800(string strTime)
        {
            try
            {
                DateTime dt = Convert.ToDateTime(strTime);
                // The 'r' pattern writes the wall-clock value as "ddd, dd MMM yyyy HH:mm:ss GMT"
                // without converting it to UTC, so the replacement below relabels that same clock
                // time as +0800.
                string strT = dt.GetDateTimeFormats('r')[0].ToString();
                // 去掉GMT，替换成+0800
                strT = strT.Replace("GMT", "+0800");
                return strT;
            }
            catch
            {
                return "";

            }
        }
        /// <summary>
        /// 判断是否为推荐
        /// </summary>
        /// <param name="strTj"></param>
        /// <returns></returns>
        public static string getIfsuggest(string strTj)
        {
            // Defaults to 未推荐, which is kept when parsing fails or the value is false.
            var strTxt = "未推荐";
            try
            {
                if (Boolean.Parse(strTj))
                {
                    strTxt = "<font color=\"green\">已推荐</font>";
                }
            }
            catch
            {
            }
            return strTxt;
        }

        /// <summary>
        /// 任务状态
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public static string getTskState(string state,string strWhy)
        {
            string strState = "";
            // Codes 4 and 5 carry the attribute-encoded reason in the title; unknown codes show
            // 无此状态.
            switch (state)
            {
                case "0":
                    strState = "<font color=\"red\">待审</font>";
                    break;
                case "1":
                    strState = "<font color=\"green\">进行中</font>";
                    break;
                case "2":
                    strState = "确认中";
                    break;
                case "3":
                    strState = "已结束";
                    break;
                case "4":
                    strState = "<font color=\"#b7b7b7\" title=\"原因：" + HttpUtility.HtmlAttributeEncode(strWhy) + "\">已关闭</font>";
                    break;
                case "5":
                    strState = "<font color=\"blue\" title=\"原因："+HttpUtility.HtmlAttributeEncode(strWhy)+"\">未通过</font>";
                    break;
                default:
                    strState = "无此状态";
                    break;
            }

            return strState;
        }

        /// <summary>
        /// 返回推荐位
        /// </summary>
        /// <param name="strType"></param>
        /// <returns></returns>
        public static string getSgstPstion(string strType)
        {
            string strFrt = "";
            // Trim runs before the switch, so surrounding spaces are ignored, and a null strType
            // throws because nothing here catches it.
            switch (strType.Trim())
            {
                case "1":
                    strFrt = "首页";
                    break;
                case "2":
                    strFrt = "首页半价";
                    break;
                case "3":
                    strFrt = "女装精选";
                    break;
                case "4":
                    strFrt = "女装半价";
                    break;
                default:
                    strFrt = "<font color=\"gray\">未推荐</font>";
                    break;
            }
            return strFrt;
        }

        /// <summary>
        /// 选择radio和select选中状态
        /// </summary>
        /// <param name="strOrder"></param>
        /// <param name="strValue"></param>
        /// <param name="strType"></param>
        /// <returns></returns>
        public static string selectChecked(string strOrder, string strValue,string strType)
        {
            string strRadio = "";
            // Returns the attribute only when both values are equal; strType "checked" suits radio
            // and checkbox inputs, and any other type gives selected for option elements.
            if (strOrder == strValue)
            {
                if (strType == "checked")
                {
                    strRadio = "checked=\"checked\"";
                }
                else
                {
                    strRadio = "selected=\"selected\"";
                }
            }
            return strRadio;
        }
        /// <summary>
        /// 延期加价状态
        /// </summary>
        /// <param name="YanqiJiajia"></param>
        /// <returns></returns>
        public static string getTskYanqiJiajia(string YanqiJiajia)
        {
            string strTJ = "";
            // Codes "0" to "3" are known; anything else shows 无此状态.
            switch (YanqiJiajia)
            {
                case "0":
                    strTJ = "正常";
                    break;
                case "1":
                    strTJ = "<font color=\"blue\">延期</font>";
                    break;
                case "2":
                    strTJ = "<font color=\"red\">加价</font>";
                    break;
                case "3":
                    strTJ = "<font color=\"green\">延期加价</font>";
                    break;
                default:
                    strTJ = "无此状态";
                    break;
            }
            return strTJ;
        }
        /// <summary>
        /// 获取图片，若为空返回noIcon.jpg
        /// </summary>
        /// <param name="strIcon"></param>
        /// <returns></returns>
        public static string iconIfExist(string strIcon)
        {
            // The default path has no leading slash, so it resolves relative to the current page.
            string strReturn = "templates/images/noIcon.jpg";
            if (!string.IsNullOrEmpty(strIcon))
            {
                strReturn = strIcon;
            }
            return strReturn;
        }
        /// <summary>
        /// 根据SortId获取小分类名称
        /// </summary>
        /// <param name="SortId"></param>
        /// <returns></returns>
        public static string getTskSmlSortName(string SortId)
        {
            // The data-access object is built outside the try; parse or lookup failures return
            // "无".
            taskSortDal tasSortDal = new taskSortDal();
            try
            {
                return tasSortDal.getInfo(int.Parse(SortId)).tskName;
            }
            catch
            {
                return "无";
            }
        }

        /// <summary>
        /// 返回中标模式
        /// </summary>
        /// <param name="strZbms"></param>
        /// <returns></returns>
        public static string getZbms(string strZbms)
        {
            var str = "";
            // Only "1" and "2" have labels; every other value, including null, gives an empty
            // string.
            switch (strZbms)
            {
                case "1":
                    str = "单人中标";
                    break;
                case "2":
                    str = "多人中标";
                    break;
                default:
                    str = "";
                    break;
            }
            return str;
        }

        /// <summary>
        /// 返回任务状态，是否置顶
        /// </summary>
        /// <param name="blTop"></param>
        /// <returns></returns>
        public static string tskState(string blTop,string strState)
        {
            // Starts with the pin image when blTop parses as true; a false or unparsable blTop
            // leaves it empty, and the state label is still appended.
            var strTxt = "";
            try
            {
                if (Boolean.Parse(blTop))
                {
                    strTxt = "<img src=\"templates/images/main_68.jpg\" />";
                }
            }
            catch
            {
            }
            // Labels are appended after a leading space so they sit beside the image; "0" and
            // unknown codes add nothing, so the result can be empty.
            switch (strState)
            {
                case "0":
                    break;
                case "1":
                    strTxt += " <font color=\"blue\">延期</font>";
                    break;
                case "2":
                    strTxt += " <font color=\"red\">加价</font>";
                    break;

                case "3":
                    strTxt += " <font color=\"red\">加价延期</font>";
                    break;
            }
            return strTxt;
        }
    }

    /// <summary>
    /// 清除管理员cookie
    /// </summary>
    public static class ClearLogin
    {
        /// <summary>
        /// Clears the manager session by passing each of the three manager cookie names to lewgum's
        /// Cookie.ClearCookie.
        /// </summary>
        public static void clearManagerLogin()
        {
            //清除管理员cookie
            Cookie.ClearCookie("MFlag");
            Cookie.ClearCookie("MCity");
            Cookie.ClearCookie("MManager");
        }
    }

    /// <summary>
    /// 全局城市设置
    /// </summary>
    public static class GumCitySite
    {
        public static void checkDomain()
        {
        }
        /// <summary>
        /// Static, so one value is shared by every request in the application; GumCitySite2 uses it
        /// both to load config and to name the current site.
        /// </summary>
        public static int cityid = 1;

        /// <summary>
        /// Shared config cache; GumCitySite2.getInfo treats a null WebTitle as not yet loaded and
        /// replaces this instance with the database copy.
        /// </summary>
        public static configMdl cfgMdl = new configMdl();
        /// <summary>
        /// 系统正常运行0，维护状态1
        /// </summary>
        public static string ifOk = "0";
        /// <summary>
        /// 城市编号，加载城市列表（城市列表）
        /// </summary>
        public static string cityCode = "430100";
        /// <summary>
        /// 省份编号，加载城市列表（基础配置）
        /// </summary>
        public static string provinceCode = "430000";
        /// <summary>
        /// Display name of the default city, alongside cityCode and provinceCode.
        /// </summary>
        public static string strCity = "长沙";
        /// <summary>
        /// 站长发布url
        /// </summary>
        public static string strZzUrl = "";
        /// <summary>
        /// 出售茶叶网
        /// </summary>
        public static string csUrl = "";
    }

    /// <summary>
    /// Instance methods read and update the shared statics in GumCitySite instead of keeping their
    /// own state.
    /// </summary>
    public class GumCitySite2
    {
        public configMdl getInfo()
        {
            GumCitySite.checkDomain();
            // Loads the config for the current cityid only while WebTitle is null, and stores it
            // in the static so later calls return it without a database call; if the loaded model
            // also has a null WebTitle, the load repeats on the next call.
            if (GumCitySite.cfgMdl.WebTitle == null)
            {
                configDal cDal = new configDal();
                GumCitySite.cfgMdl = cDal.getInfo(GumCitySite.cityid);
            }
            return GumCitySite.cfgMdl;
        }
        /// <summary>
        /// 根据ID获取站点名称
        /// </summary>
        /// <param name="cityid">城市编号</param>
        /// <returns></returns>
        public static string getSiteName(string cityid)
        {
            // Parse or lookup failures return "none" rather than an empty string.
            CitySiteDal csDal = new CitySiteDal();
            try
            {
                return csDal.getCityInfo(int.Parse(cityid)).CityName;
            }
            catch
            {
                return "none";
            }
        }
        /// <summary>
        /// 获取当前城市站的站点名称
        /// </summary>
        /// <returns></returns>
        public string getSiteName()
        {
            // Delegates to the static overload with the shared cityid as text.
            return getSiteName(GumCitySite.cityid.ToString());
        }
        /// <summary>
        /// 当前城市站的时间
        /// </summary>
        /// <param name="intType">格式：2为日期和时间（页面只用这一种）</param>
        /// <returns></returns>
        public string getCityDate(int intType)
        {
            // Server local time in a zero-padded 24-hour format, e.g. 9:05:03 in the morning shows
            // as "09:05:03".
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
