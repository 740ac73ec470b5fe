/*
 * Fills the page's block name/link fields and a featured item's title, link, price and image from
 * configuration rows sorted by Sort, on the first request only; the fields are declared in the
 * designer partial and read by the markup.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using gum;
using shop;
using System.Collections.Generic;



namespace ZaldaRio.nuzhuang
{
    public partial class _default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // On postbacks the fields are not refilled and keep their default null values.
            if (!IsPostBack)
            {
                fillIndexLst();
            }
        }

        private void fillIndexLst()
        {
            // The filter keeps every row, so all rows are loaded and then sorted in memory; a row
            // with a null Sort throws here.
            List<TW.EF.SysConfig> item = DataBase.GetEfModule<TW.EF.SysConfig>().Where(o => 1 == 1).ToList<TW.EF.SysConfig>().OrderBy(o => o.Sort.Value).ToList<TW.EF.SysConfig>();
            // Index 12 is read, so at least 13 rows are required; with 12 or fewer, every field
            // stays null.
            if (item.Count > 12)
            {
                strBlck1Name = item[0].Name;
                strBlck1Lnk = item[0].Link;
                strBlck2Name = item[1].Name;
                strBlck2Lnk = item[1].Link;
                strBlck3Name = item[2].Name;
                strBlck3Lnk = item[2].Link;
                strBlck4Name = item[3].Name;
                strBlck4Lnk = item[3].Link;
                strBlck5Name = item[4].Name;
                strBlck5Lnk = item[4].Link;
                strBlck6Name = item[5].Name;
                strBlck6Lnk = item[5].Link;
                strBlck7Name = item[6].Name;
                strBlck7Lnk = item[6].Link;
                strBlck8Name = item[7].Name;
                strBlck8Lnk = item[7].Link;
                strBlck9Name = item[8].Name;
                strBlck9Lnk = item[8].Link;
                strBlck10Name = item[9].Name;
                strBlck10Lnk = item[9].Link;
                strBlck11Name = item[10].Name;
                strBlck11Lnk = item[10].Link;
                strJjkTitle = item[12].Name;
                strJjkUrl = item[12].Link;
                strJjkprice = item[12].Price;
                strJjkImg = item[12].ImgUrl;
            }
        }


    }
}
