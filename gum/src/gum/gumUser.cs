/*
 * Static helpers that turn stored member values into display text or HTML fragments for pages.
 * They cover credit and reputation icons chosen by points bands, a safety level counted from four
 * verification states, and fallback names for companies, shops and contacts. They also read and
 * write cookies through lewgum.Cookie and produce status labels. Most inputs arrive as strings and
 * are matched exactly, for example "True" or "3", so any other spelling takes the fallback branch.
 * The four-argument getUserSafeDengji produces a count from "0" to "4", which the two-argument
 * overload turns into a picture or a label. Member lookups go through EvvoTo.memberDal.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


namespace gum
{
    public class gumUser
    {
        /// <summary>
        /// 取信用图片
        /// </summary>
        public static string getXin(string jifeng)
        {
            string xinImg = "";
            // Null, empty or unparsable points count as 0. int.Parse also throws on values beyond
            // the int range, such as "99999999999", and the empty catch turns that into 0 as well.
            int intJifeng = 0;
            if (string.IsNullOrEmpty(jifeng))
            {
                intJifeng = 0;
            }
            else
            {
                try
                {
                    intJifeng = int.Parse(jifeng);
                }
                catch { }
            }

            // The bands include their upper edge: 15 still gives hart0, 16 gives hart1, and 250
            // falls in 201..300 and gives hart3. Negative points also land in the first band.
            // Above 500 the icons switch to zuan and above 3000 to cup, with cup5 for anything
            // over 15000.
            if (intJifeng <= 15)
            {
                xinImg = "/user/Icon/hart0.gif";
            }
            else if (intJifeng > 15 && intJifeng <= 100)
            {
                xinImg = "/user/Icon/hart1.gif";
            }
            else if (intJifeng > 100 && intJifeng <= 200)
            {
                xinImg = "/user/Icon/hart2.gif";
            }
            else if (intJifeng > 200 && intJifeng <= 300)
            {
                xinImg = "/user/Icon/hart3.gif";
            }
            else if (intJifeng > 300 && intJifeng <= 400)
            {
                xinImg = "/user/Icon/hart4.gif";
            }
            else if (intJifeng > 400 && intJifeng <= 500)
            {
                xinImg = "/user/Icon/hart5.gif";
            }

            else if (intJifeng > 500 && intJifeng <= 1000)
            {
                xinImg = "/user/Icon/zuan1.gif";
            }
            else if (intJifeng > 1000 && intJifeng <= 1500)
            {
                xinImg = "/user/Icon/zuan2.gif";
            }
            else if (intJifeng > 1500 && intJifeng <= 2000)
            {
                xinImg = "/user/Icon/zuan3.gif";
            }
            else if (intJifeng > 2000 && intJifeng <= 2500)
            {
                xinImg = "/user/Icon/zuan4.gif";
            }
            else if (intJifeng > 2500 && intJifeng <= 3000)
            {
                xinImg = "/user/Icon/zuan5.gif";
            }
            else if (intJifeng > 3000 && intJifeng <= 6000)
            {
                xinImg = "/user/Icon/cup1.gif";
            }
            else if (intJifeng > 6000 && intJifeng <= 9000)
            {
                xinImg = "/user/Icon/cup2.gif";
            }
            else if (intJifeng > 9000 && intJifeng <= 12000)
            {
                xinImg = "/user/Icon/cup3.gif";
            }
            else if (intJifeng > 12000 && intJifeng <= 15000)
            {
                xinImg = "/user/Icon/cup4.gif";
            }
            else if (intJifeng > 15000)
            {
                xinImg = "/user/Icon/cup5.gif";
            }
            // xinImg is never left empty here, because the chain of bands covers every int value.
            return "<img src=\"" + xinImg + "\" alt=\"\" />";
        }
        /// <summary>
        /// 取安全等级图片
        /// </summary>
        /// <param name="iddPass">身份验证可用性</param>
        /// <param name="mailPass">邮箱验证可用性</param>
        /// <param name="alipayPass">支付宝验证可用性</param>
        /// <param name="phonePass">手机验证可用性</param>
        public static string getUserSafeDengji(string iddPass, string mailPass, string alipayPass, string phonePass)
        {
            // Counts how many of the four verification states equal "3", the code that getRenzheng
            // shows as verified. For example, identity and e-mail at "3" with the other two at "1"
            // give "2". The result is the string that the two-argument overload expects.
            int intPass = 0;
            if (iddPass == "3")
            {
                intPass += 1;
            }
            if (mailPass == "3")
            {
                intPass += 1;
            }
            if (alipayPass == "3")
            {
                intPass += 1;
            }
            if (phonePass == "3")
            {
                intPass += 1;
            }
            return intPass.ToString();
        }
        /// <summary>
        /// 判断显示公司名称
        /// </summary>
        public static string getCmyName(string strCmny, string strUser, string strCmyShtNme)
        {
            // The short name is preferred, then the full company name, then the user name; a null
            // or empty value moves on to the next choice.
            string strCmnyName = strUser;
            if (!string.IsNullOrEmpty(strCmyShtNme))
            {
                strCmnyName = strCmyShtNme;
            }
            else
            {
                if (!string.IsNullOrEmpty(strCmny))
                {
                    strCmnyName = strCmny;
                }
            }
            // The check for "无" runs after the choice, so a short name of "无" falls back to the
            // user name without trying the full name. Likewise a short name of "" with a full name
            // of "无" gives the user name.
            if (strCmnyName == "无")
            {
                strCmnyName = strUser;
            }
            return strCmnyName;
        }
        /// <summary>
        /// 获得商家名称
        /// </summary>
        /// <param name="strSpTitle">店铺标题</param>
        /// <param name="strCmyName">会员公司简称</param>
        public static string getShopName(string strSpTitle, string strCmyName)
        {
            string sName = "";
            // A non-empty shop title is used first; otherwise the company name is taken, even when
            // it is empty.
            if (!string.IsNullOrEmpty(strSpTitle))
            {
                sName = strSpTitle;
            }
            else
            {
                sName = strCmyName;
            }
            // Names shorter than two characters get the placeholder too, so a one-character title
            // such as "A" is replaced.
            if (string.IsNullOrEmpty(sName) || sName.Length < 2)
            {
                sName = "这家伙真懒，什么都没留下。";
            }
            return sName;
        }

        /// <summary>
        /// 取联系人称谓
        /// </summary>
        /// <param name="strName">名字</param>
        /// <param name="strSex">是否是男生("True"为男)</param>
        public static string getLxr(string strName, string strSex)
        {
            string strSexName = "";
            if (!string.IsNullOrEmpty(strName))
            {
                // Only the exact string "True" selects 先生; "true", null or any other value gives
                // 女士. The result is the first character of the name followed by the title.
                if (strSex == "True")
                {
                    strSexName = strName.Substring(0, 1) + "先生";
                }
                else
                {
                    strSexName = strName.Substring(0, 1) + "女士";
                }
            }
            else
            {
                // An empty or null name gives "未知" whatever the sex value is.
                strSexName = "未知";
            }
            return strSexName;
        }

        /// <summary>
        /// 获得用户安全等级,strType="txt"显示安全几乎程度,strType="pic"显示安全图片
        /// </summary>
        public static string getUserSafeDengji(string strSafeNum, string strType)
        {
            // The picture tag is built from "safe", then the level digit, then ".gif", so "2"
            // gives safe2.gif. Input outside "0" to "4" adds no digit, which gives safe.gif, and
            // leaves the text label empty.
            string strPic = "<img src=\"/templates/memberImg/mcenter/safe";
            string strTxt = "";
            switch (strSafeNum)
            {
                case "0":
                    strPic += "0";
                    strTxt = "<font color=\"ff5a00\">很低</font></span>";
                    break;
                case "1":
                    strPic += "1";
                    strTxt = "<font color=\"ff5a00\">低</font>";
                    break;
                case "2":
                    strPic += "2";
                    strTxt = "<font color=\"blue\">一般</font>";
                    break;
                case "3":
                    strPic += "3";
                    strTxt = "<font color=\"green\">高</font>";
                    break;
                case "4":
                    strPic += "4";
                    strTxt = "<font color=\"green\">非常高</font>";
                    break;
            }
            // Any type other than "pic" returns the text label, even when that label is empty.
            if (strType == "pic")
            {
                return strPic = strPic + ".gif\" />";
            }
            else
            {
                return strTxt;
            }
        }

        /// <summary>
        /// 取出cookie信息
        /// </summary>
        public static string getCookie(string strType)
        {
            string strUser = "";
            // An unknown type returns an empty string. The login name is URL-decoded on read. The
            // two money cookies pass through getMoney, so a missing or malformed value reads as
            // "0.00".
            switch (strType)
            {
                case "user":
                    strUser = System.Web.HttpContext.Current.Server.UrlDecode(lewgum.Cookie.GetCookie("loginName"));
                    break;
                case "usid":
                    strUser = lewgum.Cookie.GetCookie("usid");
                    break;
                case "flag":
                    strUser = lewgum.Cookie.GetCookie("UFlag");
                    break;
                case "uMny":
                    strUser = getMoney(lewgum.Cookie.GetCookie("userMny"));
                    break;
                case "uCntMny":
                    strUser = gum.gumUser.getMoney(lewgum.Cookie.GetCookie("uCntMny"));
                    break;
            }
            return strUser;
        }


        /// <summary>
        /// 保存cookie
        /// </summary>
        public static void saveCookieMny(string strMny, string uCntMny)
        {
            // These are the keys that getCookie reads back for "uMny" and "uCntMny"; both calls
            // pass 7 as the third argument.
            lewgum.Cookie.SaveCookie("userMny", strMny, 7);
            lewgum.Cookie.SaveCookie("uCntMny", uCntMny, 7);
        }

        /// <summary>
        /// 获得会员简介
        /// </summary>
        public static string getTxt(string strTxt)
        {
            // Non-empty text goes through CommonClass.DelHTML. Null or empty text yields a
            // placeholder sentence, so a missing profile still shows something.
            if (!string.IsNullOrEmpty(strTxt))
            {
                return CommonClass.DelHTML(strTxt);
            }
            else
            {
                return "这家伙很懒，什么也没留下。";
            }
        }

        /// <summary>
        /// 取信誉度图片
        /// </summary>
        public static string getXinyu(string jifeng)
        {
            string xinImg = "";
            int intJifeng = 0;
            if (string.IsNullOrEmpty(jifeng))
            {
                intJifeng = 0;
            }
            else
            {
                try
                {
                    intJifeng = int.Parse(jifeng);
                }
                catch { }
            }

            // Points are parsed the same way as in getXin, and the band edges match up to 12000,
            // but the icon set differs. For example, 450 gives b_blue_1. Anything over 12000 gives
            // s_crown_5, so there is no separate 12001..15000 band here.
            if (intJifeng <= 15)
            {
                xinImg = "/user/Icon/xinyu/b_red_1.gif";
            }
            else if (intJifeng > 15 && intJifeng <= 100)
            {
                xinImg = "/user/Icon/xinyu/b_red_2.gif";
            }
            else if (intJifeng > 100 && intJifeng <= 200)
            {
                xinImg = "/user/Icon/xinyu/b_red_3.gif";
            }
            else if (intJifeng > 200 && intJifeng <= 300)
            {
                xinImg = "/user/Icon/xinyu/b_red_4.gif";
            }
            else if (intJifeng > 300 && intJifeng <= 400)
            {
                xinImg = "/user/Icon/xinyu/b_red_5.gif";
            }
            else if (intJifeng > 400 && intJifeng <= 500)
            {
                xinImg = "/user/Icon/xinyu/b_blue_1.gif";
            }

            else if (intJifeng > 500 && intJifeng <= 1000)
            {
                xinImg = "/user/Icon/xinyu/b_blue_2.gif";
            }
            else if (intJifeng > 1000 && intJifeng <= 1500)
            {
                xinImg = "/user/Icon/xinyu/b_blue_3.gif";
            }
            else if (intJifeng > 1500 && intJifeng <= 2000)
            {
                xinImg = "/user/Icon/xinyu/b_blue_4.gif";
            }
            else if (intJifeng > 2000 && intJifeng <= 2500)
            {
                xinImg = "/user/Icon/xinyu/b_blue_5.gif";
            }
            else if (intJifeng > 2500 && intJifeng <= 3000)
            {
                xinImg = "/user/Icon/xinyu/s_crown_1.gif";
            }
            else if (intJifeng > 3000 && intJifeng <= 6000)
            {
                xinImg = "/user/Icon/xinyu/s_crown_2.gif";
            }
            else if (intJifeng > 6000 && intJifeng <= 9000)
            {
                xinImg = "/user/Icon/xinyu/s_crown_3.gif";
            }
            else if (intJifeng > 9000 && intJifeng <= 12000)
            {
                xinImg = "/user/Icon/xinyu/s_crown_4.gif";
            }
            else if (intJifeng > 12000)
            {
                xinImg = "/user/Icon/xinyu/s_crown_5.gif";
            }
            return "<img src=\"" + xinImg + "\" alt=\"\" />";
        }

        /// <summary>
        /// 通过id取用户信息
        /// </summary>
        public static string getInfo(string id, string strType)
        {
            // The two kinds of failure give different results. An id that is not an int, or an
            // exception from the lookup, returns an empty string, while a lookup that returns null
            // or empty gives "未知".
            string strUser = "未知";
            try
            {
                int idd = int.Parse(id);
                EvvoTo.memberDal rank = new EvvoTo.memberDal();
                strUser = rank.getInfo(idd, strType);
            }
            catch
            {
                return "";
            }
            if (string.IsNullOrEmpty(strUser))
            {
                strUser = "未知";
            }
            return strUser;
        }

        /// <summary>
        /// 通过用户名取所有用户信息
        /// </summary>
        /// <param name="uName">用户名</param>
        public static BririRia.memberMdl getInfo(string uName)
        {
            // Nothing is caught here, so any exception from memberDal reaches the caller.
            EvvoTo.memberDal rank = new EvvoTo.memberDal();
            return rank.getInfo(uName);
        }

        /// <summary>
        /// 获得货币
        /// </summary>
        public static string getMoney(string mmoney)
        {
            try
            {
                // The value is formatted with two decimals using the current culture, so "12.5"
                // gives "12.50". Null, empty or non-numeric input gives "0.00".
                return double.Parse(mmoney).ToString("0.00");
            }
            catch
            {
                return "0.00";
            }
        }

        /// <summary>
        /// 取用户头像地址
        /// </summary>
        /// <param name="photo">头像名称</param>
        public static string getPhoto(string photo)
        {
            string ph = "/user/images/noPhoto.gif";
            // Values of 15 characters or fewer count as no photo, so "a.jpg" shows the default
            // image; only longer values are used as the address.
            if (!string.IsNullOrEmpty(photo) && photo.Length > 15)
            {
                ph = photo;
            }
            return ph;
        }

        /// <summary>
        /// 是否为商家。返回图片地址或文字,strType为“txt”时返回字符创
        /// </summary>
        /// <param name="blShangjia">是否是商家</param>
        /// <param name="strType">返回图片地址或文字</param>
        public static string ifShangJia(string blShangjia, string strType)
        {
            bool blSj = false;
            try
            {
                // bool.Parse accepts "True" or "false" in any letter case. Anything else,
                // including null, leaves blSj false, so the member reads as an individual.
                blSj = bool.Parse(blShangjia);
            }
            catch { }

            string imgUrl = "";
            if (blSj)
            {
                if (strType == "txt")
                {
                    imgUrl = "商家";
                }
                else
                {
                    imgUrl = "/user/images/sj_03.png";
                }
            }
            else
            {
                if (strType == "txt")
                {
                    imgUrl = "个人";
                }
                else
                {
                    imgUrl = "/user/images/sj_07.png";
                }
            }
            // For "txt" the label itself is returned; any other type wraps the chosen path in an
            // img tag.
            if (strType == "txt")
            {
                return imgUrl;
            }
            else
            {
                return "<img src=\"" + imgUrl + "\" />";
            }

        }


        /// <summary>
        /// With type "vip" the flag selects the VIP icon, and any other type selects the star icon.
        /// An icon appears only when the flag is the exact string "True"; otherwise the result is
        /// empty.
        /// </summary>
        public static string ifVipStar(string VipStar,string strType)
        {
            string strIfVip = "";
            if (strType == "vip")
            {
                if(VipStar=="True")
                {
                    strIfVip = "<img src=\"/templates/userImg/vip.gif\" title=\"VIP会员\" />";
                }
            }
            else
            {
                if(VipStar=="True")strIfVip = "<img src=\"/templates/userImg/star.png\" title=\"办事之星\" />";
            }
            return strIfVip;
        }

        /// <summary>
        /// 返回会员认证状态
        /// </summary>
        /// <param name="strRenzheng">会员认证状态类型</param>

        public static string getRenzheng(string strRenzheng)
        {
            string returnTxt = "";
            // Codes "0" to "3" map to not verified, submitted, failed and verified. Anything else,
            // including null, gives the unknown-state label.
            switch (strRenzheng)
            {
                case "0":
                    returnTxt = "未认证";
                    break;
                case "1":
                    returnTxt = "<font color=\"blue\">已提交认证申请</font>";
                    break;
                case "2":
                    returnTxt = "<font color=\"red\">认证失败</font>";
                    break;
                case "3":
                    returnTxt = "<font color=\"green\">已认证</font>";
                    break;
                default:
                    returnTxt = "未知状态";
                    break;
            }
            return returnTxt;
        }

        /// <summary>
        /// 显示是否开通功能等
        /// </summary>
        /// <param name="blOption">是否开通；或(bool)0->False, 1->True</param>
        /// <param name="strType">返回类型：shop->开通；rencaipu->入库；VIP->VIP会员；star->办事之星；sex->性别；iflock->锁定</param>
        public static string blOption(bool blOption, string strType)
        {
            string returnTxt = "";
            // An unrecognised type returns an empty string, whatever the value of blOption.
            switch (strType)
            {

                case "shop":
                    //返回是否开通店铺
                    if (blOption)//为True即1
                        returnTxt = "<font color=\"green\">已开通</font>";
                    else
                        returnTxt = "未开通";
                    break;
                case "rencaipu":
                    //返回是否加入人才库
                    if (blOption)
                        returnTxt = "<font color=\"green\">已加入</font>";
                    else
                        returnTxt = "未加入";
                    break;
                case "VIP":
                    //返回VIP会员状态
                    if (blOption)
                        returnTxt = "<font color=\"green\">VIP会员</font>";
                    else
                        returnTxt = "非VIP会员";
                    break;

                case "star":
                    //返回办事之星状态
                    if (blOption)
                        returnTxt = "<font color=\"green\">办事明星</font>";
                    else
                        returnTxt = "非办事明星";
                    break;
                // For "sex", true gives 先生 and false gives 女士, the same two titles that getLxr
                // uses.
                case "sex":
                    if (blOption)
                        returnTxt = "先生";
                    else
                        returnTxt = "女士";
                    break;
                case "iflock":
                    if (blOption)
                        returnTxt = "<font color=\"red\">已锁定</font>";
                    else
                        returnTxt = "<font color=\"green\">正常</font>";
                    break;
                default:
                    break;
            }


            return returnTxt;
        }

        /// <summary>
        /// 返回留言回复标题
        /// </summary>
        public static string getShopMsgRly(string strRply)
        {
            // A reply of "无" is treated like an empty one, so no reply line is shown for it.
            if (!string.IsNullOrEmpty(strRply) && strRply != "无")
            {
                return "店主回复：" + strRply;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 获得店铺链接地址，userid,店铺名
        /// </summary>
        /// <param name="strUid">会员id</param>
        /// <param name="shopTitle">店铺名</param>
        public static string getShopAddress(string strUid, string shopTitle)
        {
            string strUrl = "";

            // The result is not a bare URL. It is meant to follow an opening href quote: it closes
            // the href value itself and appends title and target attributes, or an onclick alert
            // when there is no shop. Titles of five characters or fewer count as no shop, so
            // "Shop" gets the alert while "MyShop1" links to /uid/.
            if (!string.IsNullOrEmpty(shopTitle) && shopTitle.Length > 5)
            {
                strUrl = "/" + HttpUtility.HtmlAttributeEncode(strUid) + "/\" title=\"" + HttpUtility.HtmlAttributeEncode(shopTitle) + "\" target=\"_blank\"";
            }
            else
            {
                strUrl = "#nogo\" onclick=\"javascript:alert('抱歉，该会员可能没开通店铺！')\"";
            }
            return strUrl;
        }

        /// <summary>
        /// 获得会员认证状态返回图片
        /// </summary>
        /// <param name="strRenzheng">认证状态</param>
        /// <param name="strType">认证类型</param>
        public static string getRenzheng(string strRenzheng, string strType)
        {
            string returnIcon = "";
            // Each known type shows its Yes icon only when the state is "3", the verified code,
            // and its No icon otherwise. An unknown type sets no icon, so an empty string is
            // returned.
            switch (strType)
            {
                case "idd":
                    if (strRenzheng == "3")
                        returnIcon = "/user/Icon/IdYes.gif";
                    else
                        returnIcon = "/user/Icon/IdNo.gif";
                    break;
                case "email":
                    if (strRenzheng == "3")
                        returnIcon = "/user/Icon/EmailYes.gif";
                    else
                        returnIcon = "/user/Icon/EmailNo.gif";
                    break;
                case "phone":
                    if (strRenzheng == "3")
                        returnIcon = "/user/Icon/MobilYes.gif";
                    else
                        returnIcon = "/user/Icon/MobilNo.gif";
                    break;
                case "alipay":
                    if (strRenzheng == "3")
                        returnIcon = "/user/Icon/AlipayYes.gif";
                    else
                        returnIcon = "/user/Icon/AlipayNo.gif";
                    break;
                default:
                    break;
            }
            if (returnIcon != "")
            {
                return "<img src=\"" + returnIcon + "\" />";
            }
            else
            {
                return "";
            }
        }

    }

}
