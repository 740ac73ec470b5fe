/*
 * Builds the fixed control tree and markup for the shop-ad management page, which pairs an
 * add/edit form (name, picture upload, link, submit button) with a repeater that lists existing
 * ads. The constructor fills per-type static state once (a string resource and a wrapped list of
 * four file dependencies), and FrameworkInitialize then uses that state to assemble the tree
 * through the BuildControl methods, each of which creates one control, stores it in the matching
 * base-class field and returns it. Repeater rows are filled later, during data binding, by the
 * DataBind handlers, which read s_title, s_linkUrl, s_pic and s_id from each data item and encode
 * them.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Page class bound to ~/user/sAds.aspx; it derives from ZaldaRio.user.sAds, which holds the
    /// control fields and the btnOk_Click handler, and it implements IRequiresSessionState so the
    /// request gets read/write session access.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class user_sads_aspx : ZaldaRio.user.sAds, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true once the constructor has loaded the shared statics below, so later instances
        /// skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource shared by every instance; CreateResourceBasedLiteralControl cuts literal
        /// markup out of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the four dependency paths, handed to AddWrappedFileDependencies on each
        /// request.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for every instance, but only the first one loads the string resource and file
        /// dependencies into the statics.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public user_sads_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/user/sAds.aspx";
            // Check-then-set on a static flag; instances created afterwards reuse the values
            // already stored.
            if ((global::ASP.user_sads_aspx.@__initialized == false)) {
                // Must be loaded before any FrameworkInitialize call, because
                // SetStringResourcePointer there passes this value on.
                global::ASP.user_sads_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[4];
                dependencies[0] = "~/user/sAds.aspx";
                dependencies[1] = "~/Public/mainTop.ascx";
                dependencies[2] = "~/user/safeLft.ascx";
                dependencies[3] = "~/Public/mainFooter.ascx";
                // The page plus its three user controls; a change to any of these files
                // invalidates the cached page.
                global::ASP.user_sads_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both statics are assigned, so a later instance that sees true
                // also finds them filled.
                global::ASP.user_sads_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 is about 347 days; unlike the block above,
            // this runs for every instance.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Typed view of the request's profile, cast to DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// The HttpApplication instance handling the current request.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        /// Creates the title element and hands it a render delegate in place of static child
        /// content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.RenderMethod @__renderMethod = new System.Web.UI.RenderMethod(this.@__Render__control3);
            @__ctrl.SetRenderMethodDelegate(@__renderMethod);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes strWebTitle from the base class as it stands at render time, so the title
        /// reflects any value the base class has set by then.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(this.strWebTitle);
        }
        
        /// <summary>
        /// Stylesheet link for userSafe.css; the relative href starts at the user folder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../templates/css/userSafe.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../templates/css/leftNav8Hover.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Stylesheet link for shopAds.css, added third in the head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../templates/css/shopAds.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // jquery.alerts stylesheet with media set to screen, so print output skips it.
            @__ctrl.Href = "../jquery.alerts/jquery.alerts.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("media", "screen");
            return @__ctrl;
        }
        
        /// <summary>
        /// Head assembly: title, three stylesheet links, a literal slice from the string resource,
        /// the alerts stylesheet and the alert script, added in that order and rendered in that
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Literal taken from the shared string resource at offset 17592 with length 402; the
            // final true flag tells the framework the slice holds only ASCII characters.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(17592, 402, true));
            System.Web.UI.HtmlControls.HtmlLink @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Loads alert.js with charset gb2312; the gumConfirm calls in the repeater rows run in
            // the browser after this script loads.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<script src=\"../jquery.alerts/alert.js\" type=\"text/javascript\" charset=\"gb2" +
                        "312\"></script>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Header user control; it is stored in userTopBlock before initialization so base-class
        /// code can reach it through that field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_maintop_ascx @__BuildControluserTopBlock() {
            public_maintop_ascx @__ctrl;
            @__ctrl = new public_maintop_ascx();
            this.userTopBlock = @__ctrl;
            // InitializeAsUserControl ties the control to this page so it runs its own
            // initialization as part of the page's tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userTopBlock";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left navigation user control, built like the header and stored in userLeftBlock.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private user_safelft_ascx @__BuildControluserLeftBlock() {
            user_safelft_ascx @__ctrl;
            @__ctrl = new user_safelft_ascx();
            this.userLeftBlock = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userLeftBlock";
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty literal at the top of the form header; its text is whatever the base class
        /// assigns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrType() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrType = @__ctrl;
            @__ctrl.ID = "ltrType";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label with empty text beside ltrType in the form header row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlgetUrl() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.getUrl = @__ctrl;
            // Applies the page's stylesheet theme skin, if one is set, before ID and Text are
            // assigned, so the values below win over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "getUrl";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Ad name input, styled by the tskInputBox class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbAdsName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbAdsName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbAdsName";
            @__ctrl.CssClass = "tskInputBox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Picture upload box, 560 pixels wide, next to the 560×300 pixel size hint in the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlfiupModify() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.fiupModify = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fiupModify";
            System.Web.UI.WebControls.Unit @__unit;
            @__unit = System.Web.UI.WebControls.Unit.Pixel(560);
            @__ctrl.Width = @__unit;
            @__ctrl.CssClass = "tskInputBox";
            @__ctrl.ToolTip = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal placed right after the upload box; its content is left to the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrModifyfile() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrModifyfile = @__ctrl;
            @__ctrl.ID = "ltrModifyfile";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field posted back with the form; its value round-trips between requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhfoldPic() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hfoldPic = @__ctrl;
            @__ctrl.ID = "hfoldPic";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for a record id; it posts back with the form like hfoldPic.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhfdId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hfdId = @__ctrl;
            @__ctrl.ID = "hfdId";
            return @__ctrl;
        }
        
        /// <summary>
        /// Link address input, 250 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbAdsLink() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbAdsLink = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbAdsLink";
            @__ctrl.CssClass = "tskInputBox";
            System.Web.UI.WebControls.Unit @__unit;
            @__unit = System.Web.UI.WebControls.Unit.Pixel(250);
            @__ctrl.Width = @__unit;
            return @__ctrl;
        }
        
        /// <summary>
        /// Submit button whose visible caption reads "Add" with spaces around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnOk() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnOk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnOk";
            @__ctrl.Text = " 添加 ";
            @__ctrl.CssClass = "submitBtn";
            // Removing the handler before adding it leaves btnOk_Click attached exactly once, even
            // if this runs on a control that already had it.
            @__ctrl.Click -= new System.EventHandler(this.btnOk_Click);
            @__ctrl.Click += new System.EventHandler(this.btnOk_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Server form holding the add/edit table; every input and the submit button are its
        /// children, so they post back together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControluInfoForm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.uInfoForm = @__ctrl;
            @__ctrl.ID = "uInfoForm";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t           <table border=\"0\" class=\"uInfoTable\" width=\"720\" id=\"" +
                            "addBLock\">\t\r\n\t           <tr>\r\n\t            <th colspan=\"2\">\r\n                    "));
            System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.@__BuildControlltrType();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControlgetUrl();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The close image links to ?action=close, which reloads this same page with only that
            // query value.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    <a href=\"?action=close\"><img src=\"../templates/images/c" +
                            "lose2.jpg\" id=\"closeAd\" alt=\"关闭\" /></a>\r\n                    </th>\r\n\t    " +
                            "       </tr>                   \r\n\t            <tr>\r\n\t                <td" +
                            " class=\"style1\">广告名称：</td><td>"));
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltbAdsName();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new LiteralControl("</td>\r\n\t            </tr>\t            \r\n\t             <tr>\r\n\t    " +
                            "            <td class=\"style1\">广告图片：</td><td>"));
            System.Web.UI.WebControls.FileUpload @__ctrl5;
            @__ctrl5 = this.@__BuildControlfiupModify();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Static size hint shown after the upload box: 560×300 pixels.
            @__parser.AddParsedSubObject(new LiteralControl(" <span>尺寸：560×300像素</span> "));
            System.Web.UI.WebControls.Literal @__ctrl6;
            @__ctrl6 = this.@__BuildControlltrModifyfile();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HiddenField @__ctrl7;
            @__ctrl7 = this.@__BuildControlhfoldPic();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new LiteralControl(" "));
            System.Web.UI.WebControls.HiddenField @__ctrl8;
            @__ctrl8 = this.@__BuildControlhfdId();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new LiteralControl("</td>\r\n\t            </tr>\r\n\t            <tr>\r\n\t                <t" +
                            "d class=\"style1\">链接地址：</td><td>"));
            System.Web.UI.WebControls.TextBox @__ctrl9;
            @__ctrl9 = this.@__BuildControltbAdsLink();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new LiteralControl("</td>\r\n\t            </tr>\t\r\n\t             <tr>\r\n\t                <td" +
                            " class=\"style1\">&nbsp;</td><td>\r\n                        <div id=\"sho" +
                            "wMsg\"></div>\r\n                        "));
            System.Web.UI.WebControls.Button @__ctrl10;
            @__ctrl10 = this.@__BuildControlbtnOk();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new LiteralControl("<br /><br /></td>\r\n\t            </tr>\r\n\t           </table>\r\n" +
                            "\t       "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel wrapping the form; setting its Visible to false hides the whole add/edit block,
        /// form included.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlAdd() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlAdd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlAdd";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t        "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControluInfoForm();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t       "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal emitted just before the repeater rows; its content comes from the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrAdsList() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrAdsList = @__ctrl;
            @__ctrl.ID = "ltrAdsList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Row for even-index items: seven static strings alternate with six data-bound ones,
        /// rendered as static0, bound0, static1, bound1, and so on, ending with static6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control9() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Seven static slots and six bound slots; both counts must match the Set calls here
            // and in __DataBind__control9.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(7, 6);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t                <tr>\r\n\t                    <td>");
            @__ctrl.SetStaticString(1, "</td>\r\n\t                    <td>");
            @__ctrl.SetStaticString(2, "</td>\r\n\t                    <td><a href=\"");
            @__ctrl.SetStaticString(3, "\" target=\"_blank\">");
            @__ctrl.SetStaticString(4, "</a></td>\r\n\t                    <td><a href=\"?action=add&id=");
            // Static slots 4 and 5 end in ?action=add&id= and ?action=delete&id=, so bound slots 4
            // and 5 supply the id; the delete link first asks for confirmation through gumConfirm.
            @__ctrl.SetStaticString(5, "\">修改</a> | <a href=\"javascript:void(0)\" onclick=\"gumConfirm(\'您确认要删" +
                        "除吗？\',\'确认提示框\',\'?action=delete&id=");
            @__ctrl.SetStaticString(6, "\')\">删除</a></td>\r\n\t                </tr>\t           \r\n\t            ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the repeater binds each even-index item and fills the six bound slots from the
        /// current data item.
        /// </summary>
        public void @__DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Slot 0 is the ad title, slot 1 the link URL shown as plain text, and slots 2 and 3
            // the picture path used as both href and link text; all four are HTML-encoded.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("s_title"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("s_linkUrl"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(2, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("s_pic"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(3, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("s_pic"), System.Globalization.CultureInfo.CurrentCulture)));
            // The id is URL-encoded, then HTML-encoded, because it lands inside a query string
            // within an attribute; s_id 12 gives ?action=add&id=12 and ?action=delete&id=12.
            @__ctrl.SetDataBoundString(4, System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.UrlEncode(System.Convert.ToString(Eval("s_id"), System.Globalization.CultureInfo.CurrentCulture))));
            @__ctrl.SetDataBoundString(5, System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.UrlEncode(System.Convert.ToString(Eval("s_id"), System.Globalization.CultureInfo.CurrentCulture))));
        }
        
        /// <summary>
        /// Template body for ItemTemplate: adds one data-bound row control to each repeater item
        /// container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control9();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Row for odd-index items; it matches __BuildControl__control9 except for the oushu class
        /// on the tr.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(7, 6);
            @__ctrl.TemplateControl = this;
            // The oushu class is the only visible difference from the even row, so styling
            // alternate rows depends on it.
            @__ctrl.SetStaticString(0, "\r\n\t                <tr class=\"oushu\">\r\n\t                    <td>");
            @__ctrl.SetStaticString(1, "</td>\r\n\t                    <td>");
            @__ctrl.SetStaticString(2, "</td>\r\n\t                    <td><a href=\"");
            @__ctrl.SetStaticString(3, "\" target=\"_blank\">");
            @__ctrl.SetStaticString(4, "</a></td>\r\n\t                    <td><a href=\"?action=add&id=");
            @__ctrl.SetStaticString(5, "\">修改</a> | <a href=\"javascript:void(0)\" onclick=\"gumConfirm(\'您确认要删" +
                        "除吗？\',\'确认提示框\',\'?action=delete&id=");
            @__ctrl.SetStaticString(6, "\')\">删除</a></td>\r\n\t                </tr>\r\n\t            ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills an odd row with the same six values and the same encoding as __DataBind__control9;
        /// a change to one handler needs the same change in the other.
        /// </summary>
        public void @__DataBind__control11(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("s_title"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("s_linkUrl"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(2, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("s_pic"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(3, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("s_pic"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(4, System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.UrlEncode(System.Convert.ToString(Eval("s_id"), System.Globalization.CultureInfo.CurrentCulture))));
            @__ctrl.SetDataBoundString(5, System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.UrlEncode(System.Convert.ToString(Eval("s_id"), System.Globalization.CultureInfo.CurrentCulture))));
        }
        
        /// <summary>
        /// Template body for AlternatingItemTemplate, using the oushu row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Ad list repeater: items 0, 2, 4 use ItemTemplate and items 1, 3, 5 use
        /// AlternatingItemTemplate; rows appear only after the base class sets a data source and
        /// binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrpMyadsList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rpMyadsList = @__ctrl;
            System.Web.UI.CompiledTemplateBuilder @__tb;
            // CompiledTemplateBuilder calls __BuildControl__control8 once for each item the
            // repeater creates.
            @__tb = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.ItemTemplate = @__tb;
            System.Web.UI.CompiledTemplateBuilder @__tb2;
            @__tb2 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
            // Without this template, every row would use ItemTemplate and the oushu class would
            // never appear.
            @__ctrl.AlternatingItemTemplate = @__tb2;
            @__ctrl.ID = "rpMyadsList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer user control, stored in userFooterBlock and initialized like the header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_mainfooter_ascx @__BuildControluserFooterBlock() {
            public_mainfooter_ascx @__ctrl;
            @__ctrl = new public_mainfooter_ascx();
            this.userFooterBlock = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userFooterBlock";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page in document order: doctype and html opening, head, header, left
        /// block, title bar, panel, a resource slice, the list literal, the repeater, closing
        /// markup, footer. Reordering the AddParsedSubObject calls reorders the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(user_sads_aspx @__ctrl) {
            // Culture is set before any child is built, so culture-sensitive setup in later steps
            // sees it.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"ht" +
                            "tp://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"h" +
                            "ttp://www.w3.org/1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<body>\r\n\t"));
            public_maintop_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControluserTopBlock();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<div class=\"con961\">\r\n\t<!--left block-->\r\n\t"));
            user_safelft_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControluserLeftBlock();
            @__parser.AddParsedSubObject(@__ctrl4);
            // The title bar holds an ?action=add link that opens this page again with that query
            // value.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t<!--left block end-->\r\n\t<!--mCenter block-->\r\n\t<div id=\"mRight790\"" +
                            ">\r\n\t    <div id=\"sTitleBg\">\r\n\t        店铺广告管理 【<a href=\"?action=ad" +
                            "d\">添加广告</a>】\r\n\t    </div>\r\n\t    <div id=\"sConbg\">\r\n\t        <!--添" +
                            "加修改广告-->\r\n\t        "));
            System.Web.UI.WebControls.Panel @__ctrl5;
            @__ctrl5 = this.@__BuildControlpnlAdd();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Resource slice at offset 17994 with length 395; false marks it as holding characters
            // beyond ASCII.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(17994, 395, false));
            System.Web.UI.WebControls.Literal @__ctrl6;
            @__ctrl6 = this.@__BuildControlltrAdsList();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t        "));
            System.Web.UI.WebControls.Repeater @__ctrl7;
            @__ctrl7 = this.@__BuildControlrpMyadsList();
            @__parser.AddParsedSubObject(@__ctrl7);
            // This literal closes a table with </table>, so the table's opening tag must come from
            // markup rendered before the repeater rows.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t    </table>\r\n\t    <!--广告列表 结束-->\r\n\t    </div>\r\n\t    <div><img " +
                            "src=\"../templates/memberImg/mcenter/zhanghuAdmin_27.gif\" alt=\"\" /></div>\r\n\t" +
                            "</div>\r\n\t<!--mCenter block end-->\r\n\t"));
            public_mainfooter_ascx @__ctrl8;
            @__ctrl8 = this.@__BuildControluserFooterBlock();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n</div>\r\n</body>\r\n</html>"));
        }
        
        /// <summary>
        /// Per-request setup: the resource pointer is set, the tree is built, dependencies are
        /// registered, then input validation is switched on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Has to come before __BuildControlTree, because the resource-based literals read from
            // this pointer.
            this.SetStringResourcePointer(global::ASP.user_sads_aspx.@__stringResource, 0);
            // The page passes itself as the root, so every top-level literal and control becomes a
            // direct child of the page.
            this.@__BuildControlTree(this);
            // Registers the four files loaded by the constructor for this request.
            this.AddWrappedFileDependencies(global::ASP.user_sads_aspx.@__fileDependencies);
            // Turns on validation of form, query string and cookie values; values are checked when
            // they are read, and a dangerous-looking value raises an exception at that point.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant rather than computing one, so every instance reports the same
        /// type hash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -564086520;
        }
        
        /// <summary>
        /// Passes straight to the base page's request processing, which runs the page lifecycle
        /// from FrameworkInitialize through render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
