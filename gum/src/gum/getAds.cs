/*
 * Builds the HTML for one advertisement slot from a record loaded through EvvoTo.adsDal. The ad's
 * end time decides whether the primary picture and link or the secondary pair is used. The file
 * extension decides between an image link and a Flash object, and a height of zero leaves the
 * height attribute out. Any failure while loading or building returns an empty string, so callers
 * can insert the result straight into a page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace gum
{
    public class getAds
    {
        /// <summary>
        /// 显示广告
        /// </summary>
        /// <param name="adsId">广告id</param>
        /// <param name="intWidth">宽度</param>
        /// <param name="intHeight">高度</param>
        public static string getAdsById(int adsId, int intWidth, int intHeight)
        {
            string strAds = "";
            try
            {
                EvvoTo.adsDal adsDal = new EvvoTo.adsDal();
                BririRia.adsMdl adsMdl = new BririRia.adsMdl();
                adsMdl = adsDal.getAds(adsId);
                // Only the exact status text "可投放" selects the primary pic and link; every other
                // result from publics.returnZt falls through to pic2 and link2.
                string strFtf = publics.returnZt(adsMdl.dtEndTime.ToString());//是否在投放时间（可投放，未开始，已过期）

                string strAdsPic = "";
                string strAdsLink = "";
                string aType = "";//广告类型

                if (strFtf == "可投放")
                {
                    // The text after the last dot is taken as the type, so "top.swf" gives "swf".
                    // With no dot, LastIndexOf returns -1, the whole name is used, and the ad
                    // renders as an image. The comparison below is case-sensitive, so "AD.SWF"
                    // also renders as an image.
                    aType = adsMdl.pic.Substring(adsMdl.pic.LastIndexOf(".") + 1);
                    // These values are attribute-encoded because they are placed inside
                    // double-quoted HTML attributes.
                    strAdsLink = HttpUtility.HtmlAttributeEncode(adsMdl.link);
                    strAdsPic = HttpUtility.HtmlAttributeEncode(adsMdl.pic);
                }
                else
                {
                    aType = adsMdl.pic2.Substring(adsMdl.pic2.LastIndexOf(".") + 1);
                    strAdsLink = HttpUtility.HtmlAttributeEncode(adsMdl.link2);
                    strAdsPic = HttpUtility.HtmlAttributeEncode(adsMdl.pic2);
                }
                string strAdsTitle = HttpUtility.HtmlAttributeEncode(adsMdl.title);
                // When show is false no markup is built, and the empty string from the start is
                // returned.
                if (adsMdl.show)
                {
                    // A height of 0 writes only the width, so an image keeps its own proportions.
                    if (intHeight == 0)
                    {
                        if (aType != "swf")
                        {
                            strAds = "<a href=\"" + strAdsLink + "\" target=\"_blank\" rel=\"nofollow\"><img src=\"" + strAdsPic + "\" width=\"" + intWidth + "\" title=\"" + strAdsTitle + "\" /></a>";
                        }
                        else
                        {

                            // A Flash ad is written as an object with a nested embed. Both point
                            // at the same file and carry the same size.
                            strAds = "<object classid=\"clsid:D27CDB6E-AE6D-11cf-96B8-444553540000\" codebase=\"http://download.macromedia.com/pub/shockwave/cabs/flash/swflash.cab#version=7,0,19,0\" width=\"" + intWidth + "\">";
                            strAds += "<param name=\"movie\" value=\"" + strAdsPic + "\" />";
                            strAds += "<param name=\"wmode\" value=\"transparent\" />";
                            strAds += "<param name=\"quality\" value=\"high\" />";
                            strAds += "<embed src=\"" + strAdsPic + "\" quality=\"high\" pluginspage=\"http://www.macromedia.com/go/getflashplayer\" type=\"application/x-shockwave-flash\" width=\"" + intWidth + "\"></embed>";
                            strAds += "</object>";
                        }
                    }
                    else
                    {
                        if (aType != "swf")
                        {
                            // This branch matches the one above except that the given height is
                            // written next to the width.
                            strAds = "<a href=\"" + strAdsLink + "\" target=\"_blank\" rel=\"nofollow\"><img src=\"" + strAdsPic + "\" width=\"" + intWidth + "\" height=\"" + intHeight + "\" title=\"" + strAdsTitle + "\" /></a>";
                        }
                        else
                        {
                            strAds = "<object classid=\"clsid:D27CDB6E-AE6D-11cf-96B8-444553540000\" codebase=\"http://download.macromedia.com/pub/shockwave/cabs/flash/swflash.cab#version=7,0,19,0\" width=\"" + intWidth + "\" height=\"" + intHeight + "\">";
                            strAds += "<param name=\"movie\" value=\"" + strAdsPic + "\" />";
                            strAds += "<param name=\"wmode\" value=\"transparent\" />";
                            strAds += "<param name=\"quality\" value=\"high\" />";
                            strAds += "<embed src=\"" + strAdsPic + "\" quality=\"high\" pluginspage=\"http://www.macromedia.com/go/getflashplayer\" type=\"application/x-shockwave-flash\" width=\"" + intWidth + "\" height=\"" + intHeight + "\"></embed>";
                            strAds += "</object>";

                        }
                    }
                }


            }
            catch
            {
            }
            // The empty string is returned when the record is missing, a picture field is null,
            // the ad is hidden, or anything above threw.
            return strAds;
        }
    }
}
