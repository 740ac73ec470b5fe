/*
 * Builds and serves the page for managing a shop's friend links. The constructor fills three
 * static fields once for all instances: the flag, the string resource and the file dependency
 * list. FrameworkInitialize then builds the whole control tree in document order, the order in
 * which it renders. The tree holds a head with title, stylesheets and script, the top, left and
 * footer user controls, a panel with an add/edit form, and a repeater that lists saved links.
 * Fields such as tbAdsName, hfdId and rpMyadsList come from the base class sFndLink, and these
 * builders assign them so the base class's code can read and fill them.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Derives from ZaldaRio.user.sFndLink, which supplies strWebTitle, the control fields and
    /// btnOk_Click. IRequiresSessionState gives each request read/write session state, and
    /// IHttpHandler lets the runtime hand requests straight to ProcessRequest.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class user_sfndlink_aspx : ZaldaRio.user.sFndLink, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain; it is set to true
        /// after the first constructor has filled the two fields below.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the result of ReadStringResource, the text block that resource-based literal
        /// controls read slices from; it is shared by all instances.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the page and the three user-control files it uses, added to each
        /// response's file dependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs once per request, because each request gets a new page instance, but loads the
        /// shared resource and dependency list only while the static flag is still false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public user_sfndlink_aspx() {
            string[] dependencies;
            // Set before ReadStringResource and GetWrappedFileDependencies run, since both work
            // relative to the page's own virtual path.
            this.AppRelativeVirtualPath = "~/user/sFndLink.aspx";
            // The flag is tested and set without a lock, so two first requests may both load the
            // values; each stores an equivalent result.
            if ((ASP.user_sfndlink_aspx.@__initialized == false)) {
                ASP.user_sfndlink_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[4];
                dependencies[0] = "~/user/sFndLink.aspx";
                dependencies[1] = "~/Public/mainTop.ascx";
                dependencies[2] = "~/user/safeLft.ascx";
                dependencies[3] = "~/Public/mainFooter.ascx";
                // Four entries: the page itself, then the top, left and footer user controls that
                // it embeds.
                ASP.user_sfndlink_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.user_sfndlink_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds and is set again on every construction, so this value
            // applies to every request this page handles.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// The direct cast throws InvalidCastException if Context.Profile is some other profile
        /// type. It yields null, with no exception, when no profile is present.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Shortcut to the HttpApplication object that is handling the current request.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        /// The title holds no child controls; its content comes from the render delegate below,
        /// which runs at render time rather than at build time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Reads strWebTitle when the head renders, so the base class may set it at any stage
            // before rendering and the new value still appears.
            @__w.Write(this.strWebTitle);
        }
        
        /// <summary>
        /// First of three stylesheet links built the same way; the relative href resolves against
        /// the page's folder.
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
        
        /// <summary>
        /// Second stylesheet link; it is added to the head after the one above, so its rules come
        /// later in the cascade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../templates/css/leftNav12Hover.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third stylesheet link; it uses the same rel and type attributes as the two above.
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
        
        /// <summary>
        /// Unlike the three links above, this one also sets media to screen, so browsers apply it
        /// only to screen output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../jquery.alerts/jquery.alerts.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("media", "screen");
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the head's children in render order: title, three stylesheets, a literal from the
        /// string resource, the alert stylesheet, then a script tag. Changing the order changes the
        /// cascade and the load order in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __parser = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor __parentParser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parentParser.AddParsedSubObject(__parser);
            System.Web.UI.HtmlControls.HtmlLink __parser1 = this.@__BuildControl__control4();
            __parentParser.AddParsedSubObject(__parser1);
            System.Web.UI.HtmlControls.HtmlLink __parser2 = this.@__BuildControl__control5();
            __parentParser.AddParsedSubObject(__parser2);
            System.Web.UI.HtmlControls.HtmlLink __parser3 = this.@__BuildControl__control6();
            __parentParser.AddParsedSubObject(__parser3);
            // Reads its text from the shared string resource at a fixed offset and length; the
            // true argument marks that slice as ASCII-only.
            __parentParser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(24776, 400, true));
            System.Web.UI.HtmlControls.HtmlLink __parser4 = this.@__BuildControl__control7();
            __parentParser.AddParsedSubObject(__parser4);
            // Loads alert.js, which supplies the gumConfirm function that the delete links in the
            // repeater rows call.
            __parentParser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<script src=\"../jquery.alerts/alert.js\" type=\"text/javascript\" charset=\"gb2312" +
                        "\"></script>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the top user control. It is stored in the base field before its ID is set, so
        /// code-behind can reach the control through userTopBlock.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_maintop_ascx @__BuildControluserTopBlock() {
            public_maintop_ascx @__ctrl;
            @__ctrl = new public_maintop_ascx();
            // InitializeAsUserControl binds the control to this page, so it runs its own setup
            // before it joins the tree.
            this.userTopBlock = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "userTopBlock";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as the top block, for the left navigation user control stored in
        /// userLeftBlock.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private user_safelft_ascx @__BuildControluserLeftBlock() {
            user_safelft_ascx @__ctrl;
            @__ctrl = new user_safelft_ascx();
            this.userLeftBlock = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "userLeftBlock";
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty literal inside the form's header cell; the base class fills its Text, which
        /// renders without encoding.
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
        /// Text box for the link word. ApplyStyleSheetSkin applies any stylesheet-theme skin before
        /// CssClass is set, so the explicit class wins.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbAdsName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbAdsName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbAdsName";
            @__ctrl.CssClass = "tskInputBox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field that travels with each postback; it holds the id of the link being edited.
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
        /// Text box for the link address, 250 pixels wide; the hint text after it shows the
        /// expected URL form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbAdsLink() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbAdsLink = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbAdsLink";
            @__ctrl.CssClass = "tskInputBox";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            return @__ctrl;
        }
        
        /// <summary>
        /// Submit button whose Click event calls btnOk_Click in the base class on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnOk() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnOk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnOk";
            @__ctrl.Text = " 添加 ";
            @__ctrl.CssClass = "submitBtn";
            // Removing the handler before adding it keeps exactly one subscription, even if this
            // builder runs more than once on the same control.
            @__ctrl.Click -= new System.EventHandler(this.btnOk_Click);
            @__ctrl.Click += new System.EventHandler(this.btnOk_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form, whose table contains a header with ltrType and a close link, the name
        /// box with hfdId beside it, the address box, a message div and the OK button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControluInfoForm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.uInfoForm = @__ctrl;
            @__ctrl.ID = "uInfoForm";
            System.Web.UI.IParserAccessor __parentParser;
            __parentParser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parentParser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t           <table border=\"0\" class=\"uInfoTable\" width=\"720\" id=\"addBLock\">\t\r\n\t    " +
                        "       <tr>\r\n\t            <th colspan=\"2\">\r\n                    "));
            System.Web.UI.WebControls.Literal __parser = this.@__BuildControlltrType();
            __parentParser.AddParsedSubObject(__parser);
            // The close image links to the same page with action=close in the query string; no
            // postback takes place.
            __parentParser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <a href=\"?action=close\"><img src=\"../templates/images/clos" +
                        "e2.jpg\" id=\"closeAd\" alt=\"关闭\" /></a>\r\n                    </th>\r\n\t           </tr>   " +
                        "                    \r\n\t            <tr>\r\n\t                <td class=\"style1\">链接词：</td><" +
                        "td>"));
            System.Web.UI.WebControls.TextBox __parser1 = this.@__BuildControltbAdsName();
            __parentParser.AddParsedSubObject(__parser1);
            __parentParser.AddParsedSubObject(new System.Web.UI.LiteralControl(" "));
            // Placed in the same cell as the name box, so the id posts back together with the
            // edited values.
            System.Web.UI.WebControls.HiddenField __parser2 = this.@__BuildControlhfdId();
            __parentParser.AddParsedSubObject(__parser2);
            __parentParser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t            </tr>\t             \r\n\t            <tr>\r\n\t              " +
                        "  <td class=\"style1\">链接地址：</td><td>"));
            System.Web.UI.WebControls.TextBox __parser3 = this.@__BuildControltbAdsLink();
            __parentParser.AddParsedSubObject(__parser3);
            __parentParser.AddParsedSubObject(new System.Web.UI.LiteralControl(" <span>例：http://www.shop.example/ </span></td>\r\n\t            </tr>\t\r\n\t   " +
                        "          <tr>\r\n\t                <td class=\"style1\">&nbsp;</td><td>\r\n           " +
                        "             <div id=\"showMsg\"></div>\r\n                        "));
            System.Web.UI.WebControls.Button __parser4 = this.@__BuildControlbtnOk();
            __parentParser.AddParsedSubObject(__parser4);
            __parentParser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br /><br /></td>\r\n\t            </tr>\r\n\t           </table>\r\n\t       "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel that wraps the add/edit form; hiding the panel removes the whole form, its inputs
        /// included, from the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlAdd() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlAdd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlAdd";
            System.Web.UI.IParserAccessor __parentParser;
            __parentParser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parentParser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t        "));
            System.Web.UI.HtmlControls.HtmlForm __parser = this.@__BuildControluInfoForm();
            __parentParser.AddParsedSubObject(__parser);
            __parentParser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t       "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal placed right before the repeater; the base class sets its content.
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
        /// Row template for even-indexed items. DataBoundLiteralControl(5, 4) holds 5 static
        /// strings with 4 bound values between them, rendered as static0, bound0, static1, bound1,
        /// through to static4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control9() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Example: title "A" and id 7 render as a row with cells A, the URL, then an edit link
            // with action=add&id=7 and a delete link with action=delete&id=7.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(5, 4);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t                <tr>\r\n\t                    <td>");
            @__ctrl.SetStaticString(1, "</td>\r\n\t                    <td>");
            @__ctrl.SetStaticString(2, "</td>\r\n\t                    <td><a href=\"?action=add&id=");
            // The delete link calls gumConfirm with a message, a caption and the delete URL, so
            // deletion goes through a client-side confirm.
            @__ctrl.SetStaticString(3, "\">修改</a> | <a href=\"javascript:void(0)\" onclick=\"gumConfirm(\'您确认要删除吗？\',\'确认提" +
                    "示框\',\'?action=delete&id=");
            @__ctrl.SetStaticString(4, "\')\">删除</a></td>\r\n\t                </tr>\t           \r\n\t            ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the repeater binds an item; Eval reads fields from that item's data object.
        /// </summary>
        public void @__DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // The title and URL pass through HtmlEncode, so markup characters in stored values
            // show as text and do not form tags.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("s_linkTitle"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("s_linkUrl"), System.Globalization.CultureInfo.CurrentCulture)));
            // Slots 2 and 3 both receive s_id: the first ends the edit link's query string, the
            // second ends the delete URL passed to gumConfirm.
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("s_id"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.Eval("s_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Template instantiation method for ItemTemplate; the repeater calls it once for each
        /// even-indexed item and passes in the item container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.@__BuildControl__control9();
            System.Web.UI.IParserAccessor __parentParser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parentParser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Row template for odd-indexed items; it matches the one above except that the row has
        /// class oushu and the trailing whitespace differs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(5, 4);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t                <tr class=\"oushu\">\r\n\t                    <td>");
            @__ctrl.SetStaticString(1, "</td>\r\n\t                    <td>");
            @__ctrl.SetStaticString(2, "</td>\r\n\t                    <td><a href=\"?action=add&id=");
            @__ctrl.SetStaticString(3, "\">修改</a> | <a href=\"javascript:void(0)\" onclick=\"gumConfirm(\'您确认要删除吗？\',\'确认提" +
                    "示框\',\'?action=delete&id=");
            @__ctrl.SetStaticString(4, "\')\">删除</a></td>\r\n\t                </tr>\r\n\t            ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same bindings as the even-row handler: encoded title and URL, and s_id in both link
        /// slots.
        /// </summary>
        public void @__DataBind__control11(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("s_linkTitle"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("s_linkUrl"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("s_id"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.Eval("s_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Template instantiation method for AlternatingItemTemplate, which adds the odd-row
        /// literal to each item container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor __parentParser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parentParser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Repeater listing the saved links; the base class supplies its data source and calls
        /// DataBind, after which the handlers above fill each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrpMyadsList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rpMyadsList = @__ctrl;
            // Items at index 0, 2, 4 use ItemTemplate and items at index 1, 3, 5 use
            // AlternatingItemTemplate, so rows alternate in style.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.AlternatingItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
            @__ctrl.ID = "rpMyadsList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer user control, built in the same way as the top and left blocks and stored in
        /// userFooterBlock.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_mainfooter_ascx @__BuildControluserFooterBlock() {
            public_mainfooter_ascx @__ctrl;
            @__ctrl = new public_mainfooter_ascx();
            this.userFooterBlock = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "userFooterBlock";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the page's children in the order they render: doctype and html tag, head, top
        /// block, left block, title bar, panel, resource literal, list literal, repeater, closing
        /// markup, footer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(user_sfndlink_aspx @__ctrl) {
            // Runs first, so any culture set there applies before controls are created and bound.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parentParser;
            __parentParser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parentParser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"h" +
                        "ttp://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd" +
                        "\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __parser = this.@__BuildControl__control2();
            __parentParser.AddParsedSubObject(__parser);
            __parentParser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n\t"));
            public_maintop_ascx __parser1 = this.@__BuildControluserTopBlock();
            __parentParser.AddParsedSubObject(__parser1);
            __parentParser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"con961\">\r\n\t<!--left block-->\r\n\t"));
            user_safelft_ascx __parser2 = this.@__BuildControluserLeftBlock();
            __parentParser.AddParsedSubObject(__parser2);
            __parentParser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<!--left block end-->\r\n\t<!--mCenter block-->\r\n\t<div id=\"mRight790" +
                        "\">\r\n\t    <div id=\"sTitleBg\">\r\n\t        店铺友情链接管理 【<a href=\"?act" +
                        "ion=add\">添加链接</a>】\r\n\t    </div>\r\n\t    <div id=\"sConbg\">\r\n\t      " +
                        "  <!--添加修改广告-->\r\n\t        "));
            System.Web.UI.WebControls.Panel __parser3 = this.@__BuildControlpnlAdd();
            __parentParser.AddParsedSubObject(__parser3);
            // Another slice of the shared string resource; false marks it as not ASCII-only.
            __parentParser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(25176, 357, false));
            System.Web.UI.WebControls.Literal __parser4 = this.@__BuildControlltrAdsList();
            __parentParser.AddParsedSubObject(__parser4);
            __parentParser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t        "));
            System.Web.UI.WebControls.Repeater __parser5 = this.@__BuildControlrpMyadsList();
            __parentParser.AddParsedSubObject(__parser5);
            __parentParser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t    </table>\r\n\t    <!--广告列表 结束-->\r\n\t    </div>\r\n\t    <div>" +
                        "<img src=\"../templates/memberImg/mcenter/zhanghuAdmin_27.gif\" alt=\"\" /></div" +
                        ">\r\n\t</div>\r\n\t<!--mCenter block end-->\r\n\t"));
            public_mainfooter_ascx __parser6 = this.@__BuildControluserFooterBlock();
            __parentParser.AddParsedSubObject(__parser6);
            __parentParser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n</body>\r\n</html>"));
        }
        
        /// <summary>
        /// Called by the page framework before the page lifecycle begins.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before the tree is built, because the resource-based literals read their
            // text through this pointer.
            this.SetStringResourcePointer(ASP.user_sfndlink_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Adds the four files to the response's file dependencies, so a cached copy of the
            // response depends on them.
            this.AddWrappedFileDependencies(ASP.user_sfndlink_aspx.@__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked for
            // dangerous input when the code reads them.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number that identifies this page's control layout; the framework uses it
        /// when it checks view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1054535352;
        }
        
        /// <summary>
        /// Passes the request to the base Page pipeline, which runs the full lifecycle and renders
        /// the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
