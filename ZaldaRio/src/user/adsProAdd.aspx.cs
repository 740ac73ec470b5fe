/*
 * Member page for publishing a product. The first load checks the member login, reads site
 * settings and fills the category and shop-class dropdowns. btnGet_Click can pre-fill the form:
 * after isPublicHttpUrl accepts the address, it fetches the product page and pulls out title,
 * prices, stock, sales and image address with regular expressions. btnOk_Click turns the form into
 * a proMdl, inserts it through pBll and saves the uploaded picture only after a successful insert.
 * Outcomes are reported through startup scripts. The shop-class list and the insert both take the
 * member id from the usid cookie.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ZaldaRio.user
{
    public partial class adsProAdd :System.Web.UI.Page
    {
        BririRia.configMdl cfgMdl = new BririRia.configMdl();//配置文件变量
        gum.GumCitySite2 gc2 = new gum.GumCitySite2();//获取配置实例


        PelnolorBll.CitySiteBll cstBll = new PelnolorBll.CitySiteBll();//分站实例       
        private PelnolorBll.taskSortClassBll tscBll = new PelnolorBll.taskSortClassBll();//商品分类
       
        private PelnolorBll.shopProKindsBll spkBll = new PelnolorBll.shopProKindsBll();//店铺分类
        private BririRia.proMdl pmdl = new BririRia.proMdl();
        private PelnolorBll.proBll pBll = new PelnolorBll.proBll();//产品实例
        /// <summary>
        /// Reused for every placeholder item; a fresh ListItem is created before each add.
        /// </summary>
        ListItem itm = null;//下拉列表框实例
        CommonClass cc = new CommonClass();//公共
        Mail ml = new Mail();//邮件实例        
        /// <summary>
        /// Set only in getInfo on the first request, so it stays null on postbacks.
        /// </summary>
        protected string strWebTitle;
        protected string strHide;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Login is checked only on the first request; on postbacks btnOk_Click depends on
                // parsing the usid cookie instead.
                gum.CheckLogin.CheckUserLogin();
                getInfo();                
            }
        }
        /// <summary>
        /// 使用参数，获取各类信息
        /// </summary>
        public void getInfo()
        {
            cfgMdl = gc2.getInfo();
            strWebTitle = "会员管理中心-" + cfgMdl.WebTitle;
            getddlLst();//获取下拉框所要信息
        }
        /// <summary>
        /// 获取下拉框所要信息
        /// </summary>
        protected void getddlLst()
        {
            #region 商品分类
            // Placeholders are added after DataBind, so each one ends up last in its list; marking
            // it Selected makes it the shown choice.
            bigSort.DataSource = tscBll.getList().DefaultView;
            bigSort.DataTextField = "t_className";
            bigSort.DataValueField = "t_id";
            bigSort.DataBind();
            itm = new ListItem();
            itm.Text = "==请选择大类==";
            itm.Value = "";
            itm.Selected = true;
            bigSort.Items.Add(itm);            

            itm = new ListItem();
            itm.Text = "==请选择小类==";
            itm.Value = "";
            itm.Selected = true;
            smallSort.Items.Add(itm);
            // The small-category list starts disabled with only its placeholder. btnOk_Click reads
            // that value from the posted form field Request["smallSort"], not from this control's
            // items.
            smallSort.Enabled = false;
            #endregion

            #region 店铺分类
            // A missing or non-numeric usid cookie makes int.Parse throw here.
            ddlClass.DataSource = spkBll.getList(int.Parse(gum.gumUser.getCookie("usid"))).DefaultView;
            ddlClass.DataTextField = "s_name";
            ddlClass.DataValueField = "s_id";
            ddlClass.DataBind();
            itm = new ListItem();
            itm.Text = "==请选择分类==";
            itm.Value = "";
            itm.Selected = true;
            ddlClass.Items.Add(itm);
            #endregion
        }
        /// <summary>
        /// 发布按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnOk_Click(object sender, EventArgs e)
        {
            //用户信息
            
            pmdl.strTitle =cc.FunStr(tbTitle.Text);
            // The link is taken from tbShortTitle, and the short title itself is stored empty.
            pmdl.strLink = tbShortTitle.Text; 
            pmdl.strShortTitle ="";
            #region 享爱点击次数
            try
            {
                // A blank or non-numeric sales box falls back to 56.
                pmdl.hits=int.Parse(tbSells.Text);
            }
            catch
            {
                pmdl.hits = 56;
            }
            #endregion
            #region 大小类
            try
            {
                // Both categories must parse. An empty placeholder value in either one alerts and
                // ends the response.
                pmdl.bigId=int.Parse(bigSort.SelectedValue);
                pmdl.smlId =int.Parse(Request["smallSort"]);
            }
            catch
            {
                JScript.AlertBack("请选择产品分类！");
                Response.End();                
            }
            #endregion

            // The city site id is fixed at 1.
            pmdl.cityId=1;
            #region 分类ID
            try
            {
                // The shop-class placeholder has an empty value, so choosing it stores class 0
                // rather than failing.
                pmdl.intClassid = int.Parse(ddlClass.SelectedValue);
            }
            catch
            {
                pmdl.intClassid = 0;
            }
            #endregion 
            #region 价格与数量
            try
            {
                // Discount price, original price and stock must all parse. The first bad value
                // registers a warning that goes back, and the handler returns before anything is
                // saved. The VIP price field is stored as 0.
                pmdl.fltMny=float.Parse(tbYhjia.Text);
                pmdl.fltYhjPrice = 0f;
                pmdl.fltYuanjia = float.Parse(tbYuanjia.Text);
                pmdl.intKucun=int.Parse(tbKucun.Text);
            }
            catch
            {
                Page.ClientScript.RegisterStartupScript(GetType(), "ErrReturn", JScript.getGumJs("格式错误！", "消息提示框", "back", "warning"));                
                return;
            }
            #endregion

            #region 图片
            string strImg = "";
            try 
	        {	        
		        // Any failure reading the file name leaves strImg empty, which is then treated as
		        // no picture.
		        strImg = fiupModify.PostedFile.FileName;
	        }
	        catch
	        {	           
	        }           
            if (!string.IsNullOrEmpty(strImg))
            {
                // The stored path comes from upfile.upZdyFile, using the client file name and a
                // key made of pro plus the member id. The file itself is written only after the
                // insert succeeds.
                pmdl.strImg = upfile.upZdyFile(strImg, "pro" + gum.gumUser.getCookie("usid"));
                System.IO.Stream imgSteam = fiupModify.PostedFile.InputStream;
                System.Drawing.Image img = System.Drawing.Image.FromStream(imgSteam);
                // The width must be 100 to 600 pixels inclusive; for example, 650 alerts and ends
                // the response before the insert.
                if (System.Convert.ToInt16(img.Width) > 600 || System.Convert.ToInt16(img.Width) < 100)
                {
                    JScript.AlertBack("系统提示：首页图尺寸范围：100-600");
                    Response.End();
                }
            }
            else
            {
                pmdl.strImg ="";
            }
            #endregion
            pmdl.strBigImg = tbPicAddress.Text;
            #region 产品介绍
            // The description is cleaned by FunStrText; its length is checked below on this
            // cleaned text.
            pmdl.info = cc.FunStrText(source.Text);

            pmdl.strTuanName = "";
           
            #endregion
            try
            {
                // A missing or non-numeric usid cookie is reported as an expired login and ends
                // the response.
                pmdl.usid = int.Parse(gum.gumUser.getCookie("usid"));
            }
            catch
            {
                JScript.AlertBack("可能已超时，请先登录！");
                Response.End();  
               
            }
            pmdl.fltShengwai = 0f;
            pmdl.fltShennui =0f;
            pmdl.intMyid = 0;
            pmdl.blDelete = false ;
            // New products get fixed flags: not deleted, shown, type '2', online and suggest '0',
            // sort order 0, and the two remaining float fields 0.
            pmdl.chrOnline = '0';
            pmdl.blShow = true ;
            pmdl.chrSuggest ='0';
            pmdl.chrType ='2';
            pmdl.dtAddtime =DateTime.Now ;

            cfgMdl = gc2.getInfo();
            // The listing ends seven days after the moment of publishing.
            pmdl.dtEndtime = DateTime.Now.AddDays(7);
           // Example: a cleaned description of 149 characters, or the placeholder 无, registers a
           // warning and nothing is inserted.
           if (string.IsNullOrEmpty(pmdl.info)||pmdl.info=="无"||pmdl.info.Length<150)
           {
               Page.ClientScript.RegisterStartupScript(GetType(), "ErrReturn", JScript.getGumJs("产品介绍内容不能小于150个字符！", "消息提示框", "back", "warning"));
           }
           else
           {
               int isSuccess = pBll.insert(pmdl);
               if (isSuccess > 0)
               {
                   // The upload is saved to the mapped path only after insert reports more than
                   // zero, so a failed insert leaves no picture file.
                   if (!string.IsNullOrEmpty(pmdl.strImg))
                   {
                       fiupModify.PostedFile.SaveAs(Server.MapPath(pmdl.strImg));
                   }
                   // The success box sends the member on to ProAdmin.aspx; the failure boxes go
                   // back.
                   Page.ClientScript.RegisterStartupScript(GetType(), "ErrReturn", JScript.getGumJs("恭喜，发布成功！", "消息提示框", "ProAdmin.aspx", "alert"));
               }
               else
               {
                   Page.ClientScript.RegisterStartupScript(GetType(), "ErrReturn", JScript.getGumJs("抱歉，发布失败！", "消息提示框", "back", "warning"));
               }
           }           
        }

        /// <summary>
        /// 仅允许指向公网主机的 http/https 地址
        /// </summary>
        private static bool isPublicHttpUrl(string strUrl)
        {
            Uri uri;
            // Only absolute http or https addresses continue. Relative addresses and other schemes
            // such as ftp or file return false.
            if (!Uri.TryCreate(strUrl, UriKind.Absolute, out uri)) return false;
            if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps) return false;
            System.Net.IPAddress[] ips;
            // The host is resolved to its addresses. A lookup failure or an empty result rejects
            // the address, and one private address among public ones rejects it too.
            try { ips = System.Net.Dns.GetHostAddresses(uri.DnsSafeHost); }
            catch { return false; }
            if (ips.Length == 0) return false;
            foreach (System.Net.IPAddress ip in ips)
            {
                // IsLoopback catches ::1 as well as IPv4 loopback.
                if (System.Net.IPAddress.IsLoopback(ip)) return false;
                byte[] b = ip.GetAddressBytes();
                if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    if (b[0] == 0 || b[0] == 10 || b[0] == 127 || (b[0] == 169 && b[1] == 254) || (b[0] == 172 && b[1] >= 16 && b[1] <= 31) || (b[0] == 192 && b[1] == 168)) return false;
                }
                else
                {
                    // Masking the first byte with 0xfe and comparing to 0xfc covers both fc and fd
                    // unique-local prefixes; link-local, site-local and the unspecified address
                    // are rejected too.
                    if (ip.IsIPv6LinkLocal || ip.IsIPv6SiteLocal || (b[0] & 0xfe) == 0xfc || ip.Equals(System.Net.IPAddress.IPv6Any)) return false;
                    // Ten zero bytes followed by 0xff 0xff mark an IPv4-mapped address such as
                    // ::ffff:10.0.0.1. Every such address is rejected, whatever IPv4 address it
                    // embeds.
                    if (b[10] == 0xff && b[11] == 0xff && b[0] == 0 && b[1] == 0 && b[2] == 0 && b[3] == 0 && b[4] == 0 && b[5] == 0 && b[6] == 0 && b[7] == 0 && b[8] == 0 && b[9] == 0) return false;
                }
            }
            // Reached only when every resolved address cleared all the checks above.
            return true;
        }

        protected void btnGet_Click(object sender, EventArgs e)
        {
            // A non-empty address that isPublicHttpUrl rejects shows a warning and stops. An empty
            // address skips everything and leaves the form unchanged.
            string strUrladdress = tbProAddress.Text.Trim();
            if (!string.IsNullOrEmpty(strUrladdress) && !isPublicHttpUrl(strUrladdress))
            {
                Page.ClientScript.RegisterStartupScript(GetType(), "ErrReturn", JScript.getGumJs("商品地址无效！", "消息提示框", "back", "warning"));
                return;
            }
            if (!string.IsNullOrEmpty(strUrladdress))
            {
                // Each field is filled by one regex with an optional fallback. All matches of a
                // pattern are concatenated, so a pattern that matches twice yields both values
                // joined together.
                string strProInfo = SYRATOR.files.Read_File2(strUrladdress);
                #region 淘宝商品名称
                string patternStr = @"<title>(?<str>.+?)-淘宝网</title>";
                System.Text.RegularExpressions.MatchCollection mc = System.Text.RegularExpressions.Regex.Matches(strProInfo, patternStr);
                string strTaobaoName = "";
                foreach (System.Text.RegularExpressions.Match s in mc)
                {
                    strTaobaoName += s.Groups["str"].Value;
                }
                // A first-pattern title under 5 characters counts as a miss; the second title
                // pattern is then tried, and its result replaces the first.
                if (strTaobaoName.Length < 5)
                {
                    //分析商品名称
                    patternStr = @"<title>(?<str>.+?)-tmall.com天猫</title>";
                    mc = System.Text.RegularExpressions.Regex.Matches(strProInfo, patternStr);
                    strTaobaoName = "";
                    foreach (System.Text.RegularExpressions.Match s in mc)
                    {
                        strTaobaoName += s.Groups["str"].Value;
                    }
                }
                tbTitle.Text = strTaobaoName;
                #endregion

                #region 原价
                //分析商品的原价
                patternStr = @"<strong id=""J_StrPrice"" >(?<str>.+?)</strong>";
                mc = System.Text.RegularExpressions.Regex.Matches(strProInfo, patternStr);
                string strTaobaoName2 = "";
                foreach (System.Text.RegularExpressions.Match s in mc)
                {
                    strTaobaoName2 += s.Groups["str"].Value;
                }
                // Under 2 characters, for example no match, falls back to a del element carrying
                // the same id.
                if (strTaobaoName2.Length < 2)
                {
                    patternStr = @"<del id=""J_StrPrice"" >(?<str>.+?)</del>";
                    mc = System.Text.RegularExpressions.Regex.Matches(strProInfo, patternStr);
                    strTaobaoName2 = "";
                    foreach (System.Text.RegularExpressions.Match s in mc)
                    {
                        strTaobaoName2 += s.Groups["str"].Value;
                    }
                }
                tbYuanjia.Text = strTaobaoName2;
                #endregion
                #region 优惠价
                string strTaobaoName3 = "";
                //分析商品的优惠价
                //J_ImgVip
                patternStr = @"<a href=""#"" id=""J_ImgVip"" class=""tb-label"">Vip:</a><span class=""tb-price"">(?<str>.+?)</span>";
                mc = System.Text.RegularExpressions.Regex.Matches(strProInfo, patternStr);
                foreach (System.Text.RegularExpressions.Match s in mc)
                {
                    strTaobaoName3 += s.Groups["str"].Value;
                }
                // The second discount pattern appends to whatever the first one found, since the
                // string is not reset. If both together give fewer than 2 characters, the original
                // price is copied in.
                if (strTaobaoName3.Length < 2)
                {
                    patternStr = @"<strong class=""tb-price"" id=""J_SpanLimitProm"">(?<str>.+?)</strong>";
                    mc = System.Text.RegularExpressions.Regex.Matches(strProInfo, patternStr);
                    foreach (System.Text.RegularExpressions.Match s in mc)
                    {
                        strTaobaoName3 += s.Groups["str"].Value;
                    }
                }
                if (strTaobaoName3.Length < 2)
                {
                    strTaobaoName3 = tbYuanjia.Text;
                }
                tbYhjia.Text = strTaobaoName3;
                #endregion
                #region 库存
                //id="J_SpanStock"
                string strTaobaoName4 = "";
                patternStr = @"<span id=""J_SpanStock"" class=""tb-count"">(?<str>.+?)</span>";
                mc = System.Text.RegularExpressions.Regex.Matches(strProInfo, patternStr);
                foreach (System.Text.RegularExpressions.Match s in mc)
                {
                    strTaobaoName4 += s.Groups["str"].Value;
                }
                // There is no fallback, so a missing stock element leaves the box empty, which
                // btnOk_Click later rejects as a format error.
                tbKucun.Text = strTaobaoName4;
                #endregion
                #region 销量
                string strTaobaoName5 = "";
                patternStr = @"<span>月 销 量：</span><em>(?<str>.+?)</em>";
                mc = System.Text.RegularExpressions.Regex.Matches(strProInfo, patternStr);
                foreach (System.Text.RegularExpressions.Match s in mc)
                {
                    strTaobaoName5 += s.Groups["str"].Value;
                }
                // The second sales pattern is tried only when the first found nothing at all.
                if (string.IsNullOrEmpty(strTaobaoName5))
                {
                    patternStr = @"<em class=""J_TDealCount"">(?<str>.+?)</em>";
                    mc = System.Text.RegularExpressions.Regex.Matches(strProInfo, patternStr);
                    foreach (System.Text.RegularExpressions.Match s in mc)
                    {
                        strTaobaoName5 += s.Groups["str"].Value;
                    }
                }
                // tbSells becomes hits in btnOk_Click, which substitutes 56 when the text is not
                // numeric.
                tbSells.Text = strTaobaoName5;
                #endregion
                #region 图片地址
                string strTaobaoName6 = "";
                // The image address is captured without its _310x310.jpg suffix. The pattern only
                // matches the exact attribute text, including the two spaces before data-hasZoom.
                patternStr = @"<img id=""J_ImgBooth"" src=""(?<str>.+?)_310x310.jpg""  data-hasZoom=""700"" />";
                mc = System.Text.RegularExpressions.Regex.Matches(strProInfo, patternStr);
                foreach (System.Text.RegularExpressions.Match s in mc)
                {
                    strTaobaoName6 += s.Groups["str"].Value;
                }
                tbPicAddress.Text = strTaobaoName6;
                #endregion
            }
        }
    }
}
