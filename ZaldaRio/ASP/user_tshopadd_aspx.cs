/*
 * Serves a form page for adding a shop. It builds a fixed control tree: a head with title,
 * stylesheets and scripts; top, left and footer user controls; and a form holding two text boxes,
 * a file upload, two hidden fields, 21 grouped level radio buttons, a multi-line text box, a
 * message literal and an add button. FrameworkInitialize drives the build and stores each control
 * in an inherited field for the base class. The form renders through __RenderuInfoForm, which
 * picks children by position, so that method and the add order in __BuildControluInfoForm must
 * stay in step.
 */
namespace ASP {
    #line 1 "/user/tShopAdd.aspx"
    using System;
    
    #line default
    #line hidden
    
    #line 1 "/user/tShopAdd.aspx"
    
    #line default
    #line hidden
    
    #line 1 "/user/tShopAdd.aspx"
    
    #line default
    #line hidden
    using System.Web;
    
    #line 1 "/user/tShopAdd.aspx"
    using System.Web.Caching;
    
    #line default
    #line hidden
    
    #line 1 "/user/tShopAdd.aspx"
    using System.Web.DynamicData;
    
    #line default
    #line hidden
    
    #line 1 "/user/tShopAdd.aspx"
    using System.Web.Profile;
    
    #line default
    #line hidden
    
    #line 1 "/user/tShopAdd.aspx"
    using System.Web.Routing;
    
    #line default
    #line hidden
    
    #line 1 "/user/tShopAdd.aspx"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 1 "/user/tShopAdd.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    using System.Web.UI.HtmlControls;

    
    #line 1 "/user/tShopAdd.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 1 "/user/tShopAdd.aspx"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    
    #line 1 "/user/tShopAdd.aspx"
    
    #line default
    #line hidden
    
    #line 3 "/user/tShopAdd.aspx"
    using PelnolorBll;
    
    #line default
    #line hidden
    using ZaldaRio;

    /// <summary>
    /// The page type for ~/user/tShopAdd.aspx. It derives from ZaldaRio.user.tShopAdd, which
    /// supplies the control fields this class fills (tbTitle, btnOk and the rest) and the members
    /// it reads (strWebTitle, strHide, btnOk_Click). Implementing IRequiresSessionState gives its
    /// requests read-write session access, and IHttpHandler lets it serve requests directly through
    /// ProcessRequest.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class user_tshopadd_aspx : ZaldaRio.user.tShopAdd, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        #line hidden
        
        /// <summary>
        /// Becomes true once the first constructor has loaded the string resource and the
        /// dependency list. Because the field is static, this one-time setup covers every instance
        /// of this page type in the application domain, and later instances reuse the stored
        /// results.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource read by ReadStringResource. FrameworkInitialize points each
        /// instance at it, and CreateResourceBasedLiteralControl in the head builder reads a block
        /// of static markup out of it by offset and size.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped dependency list built from the page file and its three user-control
        /// files. It is built once in the constructor and passed to AddWrappedFileDependencies on
        /// every request in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the virtual path on every instance. The static resource and dependency fields are
        /// filled only while __initialized is false, so later instances reuse them. The array has
        /// exactly four slots: the page itself and the three user controls the tree creates (top,
        /// left, footer). Another user control placed in the tree would need its path added here,
        /// and the array size raised, to be tracked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public user_tshopadd_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/user/tShopAdd.aspx";
            if ((global::ASP.user_tshopadd_aspx.@__initialized == false)) {
                global::ASP.user_tshopadd_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[4];
                dependencies[0] = "~/user/tShopAdd.aspx";
                dependencies[1] = "~/Public/mainTop.ascx";
                dependencies[2] = "~/user/userLft.ascx";
                dependencies[3] = "~/Public/mainFooter.ascx";
                global::ASP.user_tshopadd_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.user_tshopadd_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds. It is assigned on every construction, not only
            // the first, so each request to this page runs under this limit.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Gives typed access to the current request's profile by casting Context.Profile to
        /// DefaultProfile. The cast throws InvalidCastException if the configured profile is of
        /// another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives access to the HttpApplication instance that is handling the current request, read
        /// from the request context each time.
        /// </summary>
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        /// Builds the &lt;title&gt; element. It has no child controls. Its content comes from the
        /// render delegate, so the title text is read at render time, after the base class has had
        /// the page lifecycle to set strWebTitle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            
            #line 32 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();

            #line default
            #line hidden

            #line 32 "/user/tShopAdd.aspx"
            // Replaces the title's normal child rendering with __Render__control3. Any change to
            // strWebTitle up to render time therefore shows up in the output.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));

            #line default
            #line hidden
            
            #line 32 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The render delegate for the title. It writes the inherited strWebTitle into the writer
        /// exactly as stored. A null value writes nothing and leaves the title empty.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {

            #line 32 "/user/tShopAdd.aspx"
            @__w.Write(this.strWebTitle);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the stylesheet link for addNews.css. The href starts with "../", so it is
        /// resolved relative to the page's /user/ folder and points one level up into the templates
        /// folder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            
            #line 34 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();

            #line default
            #line hidden
            
            #line 34 "/user/tShopAdd.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");

            #line default
            #line hidden
            
            #line 34 "/user/tShopAdd.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");

            #line default
            #line hidden
            
            #line 34 "/user/tShopAdd.aspx"
            // Relative path: the page is requested from /user/, so this resolves to
            // /templates/css/addNews.css under the application.
            @__ctrl.Href = "../templates/css/addNews.css";

            #line default
            #line hidden
            
            #line 34 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the second stylesheet link, for the left-navigation hover styles. It follows the
        /// same pattern as the addNews.css link, and its relative href also resolves one level
        /// above /user/.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            
            #line 35 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();

            #line default
            #line hidden
            
            #line 35 "/user/tShopAdd.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");

            #line default
            #line hidden
            
            #line 35 "/user/tShopAdd.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");

            #line default
            #line hidden
            
            #line 35 "/user/tShopAdd.aspx"
            @__ctrl.Href = "../templates/css/leftNav3Hover.css";

            #line default
            #line hidden
            
            #line 35 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the stylesheet link for the alert dialog styles. It differs from the other two
        /// links by adding media="screen", which makes browsers apply it only to screen display and
        /// not to print.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            
            #line 37 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();

            #line default
            #line hidden

            #line 37 "/user/tShopAdd.aspx"
            @__ctrl.Href = "../jquery.alerts/jquery.alerts.css";

            #line default
            #line hidden
            
            #line 37 "/user/tShopAdd.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");

            #line default
            #line hidden
            
            #line 37 "/user/tShopAdd.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");

            #line default
            #line hidden
            
            #line 37 "/user/tShopAdd.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("media", "screen");

            #line default
            #line hidden
            
            #line 37 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the &lt;head&gt; by adding children in document order: title, the two template
        /// stylesheets, a block of static markup from the string resource, the alert stylesheet,
        /// then a literal with two script tags. Because the head renders its children in the order
        /// they are added, moving any call here changes where that element appears.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            
            #line 30 "/user/tShopAdd.aspx"
            // The "head" argument is the tag name the control renders with.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");

            #line default
            #line hidden
            
            #line 32 "/user/tShopAdd.aspx"
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl3 = this.@__BuildControl__control3();

            #line default
            #line hidden
            
            #line 30 "/user/tShopAdd.aspx"
            // The same parser interface is reused for every child added below, so each addition
            // goes to this head's Controls collection in call order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line default
            #line hidden
            
            #line 30 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);

            #line default
            #line hidden
            
            #line 34 "/user/tShopAdd.aspx"
            System.Web.UI.HtmlControls.HtmlLink @__ctrl4 = this.@__BuildControl__control4();

            #line default
            #line hidden
            
            #line 34 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);

            #line default
            #line hidden
            
            #line 35 "/user/tShopAdd.aspx"
            System.Web.UI.HtmlControls.HtmlLink @__ctrl5 = this.@__BuildControl__control5();

            #line default
            #line hidden
            
            #line 35 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            // The two numbers locate a block of static head markup inside the resource set by
            // SetStringResourcePointer. This call therefore only works after FrameworkInitialize
            // has pointed the page at that resource, which happens before __BuildControlTree runs.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(17120, 472, true));

            #line 37 "/user/tShopAdd.aspx"
            System.Web.UI.HtmlControls.HtmlLink @__ctrl6 = this.@__BuildControl__control6();

            #line default
            #line hidden
            
            #line 37 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line 38 "/user/tShopAdd.aspx"
            // Adds the script tags for the alert dialogs, declared with the gb2312 charset, and
            // for the rich-text editor. They come after the alert stylesheet link, so that
            // stylesheet is already in place when the scripts load.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<script src=\"../jquery.alerts/alert.js\" type=\"text/javascript\" charset=\"gb2312\"" +
                        "></script>\r\n<script type=\"text/javascript\" src=\"../editor/xheditor-1.1.9-zh-cn" +
                        ".min.js\"></script>\r\n"));

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the top user control. InitializeAsUserControl ties it to this page so it builds
        /// its own content even though it is created with new and not loaded from a file at run
        /// time. The fixed ID "userTopBlock" makes it findable by ID and gives it stable client
        /// IDs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_maintop_ascx @__BuildControluserTopBlock() {
            public_maintop_ascx @__ctrl;
            
            #line 49 "/user/tShopAdd.aspx"
            @__ctrl = new public_maintop_ascx();

            #line default
            #line hidden
            
            #line 49 "/user/tShopAdd.aspx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);

            #line default
            #line hidden
            
            #line 49 "/user/tShopAdd.aspx"
            @__ctrl.ID = "userTopBlock";

            #line default
            #line hidden
            
            #line 49 "/user/tShopAdd.aspx"
            // Stores the control in the inherited field so code in the base class can reach the
            // top block directly.
            this.userTopBlock = @__ctrl;
            
            #line 49 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the left user control the same way as the top block: bound to this page first,
        /// then given the fixed ID "userLeftBlock" and stored in the inherited field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private user_userlft_ascx @__BuildControluserLeftBlock() {
            user_userlft_ascx @__ctrl;
            
            #line 69 "/user/tShopAdd.aspx"
            @__ctrl = new user_userlft_ascx();

            #line default
            #line hidden
            
            #line 69 "/user/tShopAdd.aspx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);

            #line default
            #line hidden
            
            #line 69 "/user/tShopAdd.aspx"
            @__ctrl.ID = "userLeftBlock";

            #line default
            #line hidden
            
            #line 69 "/user/tShopAdd.aspx"
            this.userLeftBlock = @__ctrl;
            
            #line 69 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds tbTitle, which renders beside the shop-name label (店铺名称). ApplyStyleSheetSkin
        /// runs before the explicit settings, so the CssClass and the 330-pixel width set
        /// afterwards override any stylesheet-theme skin values for this text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbTitle() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 81 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();

            #line default
            #line hidden
            
            #line 81 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 81 "/user/tShopAdd.aspx"
            @__ctrl.ID = "tbTitle";

            #line default
            #line hidden
            
            #line 81 "/user/tShopAdd.aspx"
            @__ctrl.CssClass = "tskInputBox";

            #line default
            #line hidden
            
            #line 81 "/user/tShopAdd.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(330D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            
            #line 81 "/user/tShopAdd.aspx"
            // Assigning the inherited field here is what lets the base class read the submitted
            // shop name from tbTitle on postback.
            this.tbTitle = @__ctrl;
            
            #line 81 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds tbShortTitle. The render method places it beside the link-address label (链接地址),
        /// followed by an empty anchor with id tbkisExist. It uses the same skin-then-override
        /// order as tbTitle, with a 400-pixel width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbShortTitle() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 87 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();

            #line default
            #line hidden
            
            #line 87 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 87 "/user/tShopAdd.aspx"
            @__ctrl.ID = "tbShortTitle";

            #line default
            #line hidden
            
            #line 87 "/user/tShopAdd.aspx"
            @__ctrl.CssClass = "tskInputBox";

            #line default
            #line hidden
            
            #line 87 "/user/tShopAdd.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            
            #line 87 "/user/tShopAdd.aspx"
            this.tbShortTitle = @__ctrl;
            
            #line 87 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds fiupModify, the upload box in the shop-image row, which is labelled as optional
        /// (可为空). When a FileUpload renders inside a form, it switches that form to multipart
        /// encoding itself, which is why the form builder sets no enctype. Width is 255 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlfiupModify() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            
            #line 101 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.FileUpload();

            #line default
            #line hidden
            
            #line 101 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 101 "/user/tShopAdd.aspx"
            @__ctrl.ID = "fiupModify";

            #line default
            #line hidden
            
            #line 101 "/user/tShopAdd.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(255D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            
            #line 101 "/user/tShopAdd.aspx"
            @__ctrl.CssClass = "tskInputBox";

            #line default
            #line hidden
            
            #line 101 "/user/tShopAdd.aspx"
            @__ctrl.ToolTip = "";

            #line default
            #line hidden
            
            #line 101 "/user/tShopAdd.aspx"
            this.fiupModify = @__ctrl;
            
            #line 101 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the hidden field hfdid. Its value is sent as a hidden input and posted back with
        /// the form. It renders in the shop-image row right after the upload box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhfdid() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            #line 105 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

            #line default
            #line hidden

            #line 105 "/user/tShopAdd.aspx"
            @__ctrl.ID = "hfdid";

            #line default
            #line hidden
            
            #line 105 "/user/tShopAdd.aspx"
            this.hfdid = @__ctrl;
            
            #line 105 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the hidden field hfdImg, which renders immediately after hfdid, separated only by
        /// a space. Like hfdid, it carries its value across postbacks without being shown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhfdImg() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            #line 106 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

            #line default
            #line hidden

            #line 106 "/user/tShopAdd.aspx"
            @__ctrl.ID = "hfdImg";

            #line default
            #line hidden
            
            #line 106 "/user/tShopAdd.aspx"
            this.hfdImg = @__ctrl;
            
            #line 106 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Level option 1 of 21, form child index 5, shown before hart1.gif at the start of the
        /// first level row. All 21 options share GroupName "dengji", so a browser lets only one of
        /// them be selected. None is marked Checked here, so a level is selected only if the base
        /// class or the user selects one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton1() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            #line 109 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButton();

            #line default
            #line hidden
            
            #line 109 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 109 "/user/tShopAdd.aspx"
            @__ctrl.ID = "RadioButton1";

            #line default
            #line hidden

            #line 109 "/user/tShopAdd.aspx"
            // The shared group name puts all 21 buttons in one browser radio group. A button given
            // a different name would become independently selectable.
            @__ctrl.GroupName = "dengji";

            #line default
            #line hidden
            
            #line 109 "/user/tShopAdd.aspx"
            this.RadioButton1 = @__ctrl;
            
            #line 109 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Level option 2 of 21, form child index 6, rendered before hart2.gif on the first level
        /// row. Like every level option, it is skinned first and then given its ID and the shared
        /// "dengji" group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton2() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            #line 110 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButton();

            #line default
            #line hidden
            
            #line 110 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 110 "/user/tShopAdd.aspx"
            @__ctrl.ID = "RadioButton2";

            #line default
            #line hidden

            #line 110 "/user/tShopAdd.aspx"
            @__ctrl.GroupName = "dengji";

            #line default
            #line hidden
            
            #line 110 "/user/tShopAdd.aspx"
            this.RadioButton2 = @__ctrl;
            
            #line 110 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Level option 3 of 21, form child index 7, rendered before hart3.gif in the middle of the
        /// first level row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton3() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            #line 111 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButton();

            #line default
            #line hidden
            
            #line 111 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 111 "/user/tShopAdd.aspx"
            @__ctrl.ID = "RadioButton3";

            #line default
            #line hidden

            #line 111 "/user/tShopAdd.aspx"
            @__ctrl.GroupName = "dengji";

            #line default
            #line hidden
            
            #line 111 "/user/tShopAdd.aspx"
            this.RadioButton3 = @__ctrl;
            
            #line 111 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Level option 4 of 21, form child index 8, rendered before hart4.gif on the first level
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton4() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            #line 112 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButton();

            #line default
            #line hidden
            
            #line 112 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 112 "/user/tShopAdd.aspx"
            @__ctrl.ID = "RadioButton4";

            #line default
            #line hidden

            #line 112 "/user/tShopAdd.aspx"
            @__ctrl.GroupName = "dengji";

            #line default
            #line hidden
            
            #line 112 "/user/tShopAdd.aspx"
            this.RadioButton4 = @__ctrl;
            
            #line 112 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Level option 5 of 21, form child index 9, rendered before hart5.gif. That image is
        /// followed by a line break, so this option closes the first level row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton5() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            #line 113 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButton();

            #line default
            #line hidden
            
            #line 113 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 113 "/user/tShopAdd.aspx"
            @__ctrl.ID = "RadioButton5";

            #line default
            #line hidden

            #line 113 "/user/tShopAdd.aspx"
            @__ctrl.GroupName = "dengji";

            #line default
            #line hidden
            
            #line 113 "/user/tShopAdd.aspx"
            this.RadioButton5 = @__ctrl;
            
            #line 113 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Level option 6 of 21, form child index 10, the first option on the second level row,
        /// rendered before zuan1.gif.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton6() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            #line 114 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButton();

            #line default
            #line hidden
            
            #line 114 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 114 "/user/tShopAdd.aspx"
            @__ctrl.ID = "RadioButton6";

            #line default
            #line hidden

            #line 114 "/user/tShopAdd.aspx"
            @__ctrl.GroupName = "dengji";

            #line default
            #line hidden
            
            #line 114 "/user/tShopAdd.aspx"
            this.RadioButton6 = @__ctrl;
            
            #line 114 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Level option 7 of 21, form child index 11, rendered before zuan2.gif on the second level
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton7() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            #line 115 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButton();

            #line default
            #line hidden
            
            #line 115 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 115 "/user/tShopAdd.aspx"
            @__ctrl.ID = "RadioButton7";

            #line default
            #line hidden

            #line 115 "/user/tShopAdd.aspx"
            @__ctrl.GroupName = "dengji";

            #line default
            #line hidden
            
            #line 115 "/user/tShopAdd.aspx"
            this.RadioButton7 = @__ctrl;
            
            #line 115 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Level option 8 of 21, form child index 12, rendered before zuan3.gif on the second level
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton8() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            #line 116 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButton();

            #line default
            #line hidden
            
            #line 116 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 116 "/user/tShopAdd.aspx"
            @__ctrl.ID = "RadioButton8";

            #line default
            #line hidden

            #line 116 "/user/tShopAdd.aspx"
            @__ctrl.GroupName = "dengji";

            #line default
            #line hidden
            
            #line 116 "/user/tShopAdd.aspx"
            this.RadioButton8 = @__ctrl;
            
            #line 116 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Level option 9 of 21, form child index 13, rendered before zuan4.gif on the second level
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton9() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            #line 117 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButton();

            #line default
            #line hidden
            
            #line 117 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 117 "/user/tShopAdd.aspx"
            @__ctrl.ID = "RadioButton9";

            #line default
            #line hidden

            #line 117 "/user/tShopAdd.aspx"
            @__ctrl.GroupName = "dengji";

            #line default
            #line hidden
            
            #line 117 "/user/tShopAdd.aspx"
            this.RadioButton9 = @__ctrl;
            
            #line 117 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Level option 10 of 21, form child index 14, rendered before zuan5.gif. That image is
        /// followed by a line break, so this option closes the second level row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton10() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            #line 118 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButton();

            #line default
            #line hidden
            
            #line 118 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 118 "/user/tShopAdd.aspx"
            @__ctrl.ID = "RadioButton10";

            #line default
            #line hidden

            #line 118 "/user/tShopAdd.aspx"
            @__ctrl.GroupName = "dengji";

            #line default
            #line hidden
            
            #line 118 "/user/tShopAdd.aspx"
            this.RadioButton10 = @__ctrl;
            
            #line 118 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Level option 11 of 21, form child index 15, the first option on the third level row,
        /// rendered before cup1.gif.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton11() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            #line 119 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButton();

            #line default
            #line hidden
            
            #line 119 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 119 "/user/tShopAdd.aspx"
            @__ctrl.ID = "RadioButton11";

            #line default
            #line hidden

            #line 119 "/user/tShopAdd.aspx"
            @__ctrl.GroupName = "dengji";

            #line default
            #line hidden
            
            #line 119 "/user/tShopAdd.aspx"
            this.RadioButton11 = @__ctrl;
            
            #line 119 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Level option 12 of 21, form child index 16, rendered before cup2.gif on the third level
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton12() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            #line 120 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButton();

            #line default
            #line hidden
            
            #line 120 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 120 "/user/tShopAdd.aspx"
            @__ctrl.ID = "RadioButton12";

            #line default
            #line hidden

            #line 120 "/user/tShopAdd.aspx"
            @__ctrl.GroupName = "dengji";

            #line default
            #line hidden
            
            #line 120 "/user/tShopAdd.aspx"
            this.RadioButton12 = @__ctrl;
            
            #line 120 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Level option 13 of 21, form child index 17, rendered before cup3.gif on the third level
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton13() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            #line 121 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButton();

            #line default
            #line hidden
            
            #line 121 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 121 "/user/tShopAdd.aspx"
            @__ctrl.ID = "RadioButton13";

            #line default
            #line hidden

            #line 121 "/user/tShopAdd.aspx"
            @__ctrl.GroupName = "dengji";

            #line default
            #line hidden
            
            #line 121 "/user/tShopAdd.aspx"
            this.RadioButton13 = @__ctrl;
            
            #line 121 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Level option 14 of 21, form child index 18, rendered before cup4.gif on the third level
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton14() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            #line 122 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButton();

            #line default
            #line hidden
            
            #line 122 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 122 "/user/tShopAdd.aspx"
            @__ctrl.ID = "RadioButton14";

            #line default
            #line hidden

            #line 122 "/user/tShopAdd.aspx"
            @__ctrl.GroupName = "dengji";

            #line default
            #line hidden
            
            #line 122 "/user/tShopAdd.aspx"
            this.RadioButton14 = @__ctrl;
            
            #line 122 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Level option 15 of 21, form child index 19, rendered before cup5.gif. That image is
        /// followed by a line break, so this option closes the third level row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton15() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            #line 123 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButton();

            #line default
            #line hidden
            
            #line 123 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 123 "/user/tShopAdd.aspx"
            @__ctrl.ID = "RadioButton15";

            #line default
            #line hidden

            #line 123 "/user/tShopAdd.aspx"
            @__ctrl.GroupName = "dengji";

            #line default
            #line hidden
            
            #line 123 "/user/tShopAdd.aspx"
            this.RadioButton15 = @__ctrl;
            
            #line 123 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Level option 16 of 21, form child index 20, the first option on the fourth level row,
        /// rendered before s_crown_1.gif.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton16() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            #line 124 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButton();

            #line default
            #line hidden
            
            #line 124 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 124 "/user/tShopAdd.aspx"
            @__ctrl.ID = "RadioButton16";

            #line default
            #line hidden

            #line 124 "/user/tShopAdd.aspx"
            @__ctrl.GroupName = "dengji";

            #line default
            #line hidden
            
            #line 124 "/user/tShopAdd.aspx"
            this.RadioButton16 = @__ctrl;
            
            #line 124 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Level option 17 of 21, form child index 21, rendered before s_crown_2.gif on the fourth
        /// level row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton17() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            #line 125 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButton();

            #line default
            #line hidden
            
            #line 125 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 125 "/user/tShopAdd.aspx"
            @__ctrl.ID = "RadioButton17";

            #line default
            #line hidden

            #line 125 "/user/tShopAdd.aspx"
            @__ctrl.GroupName = "dengji";

            #line default
            #line hidden
            
            #line 125 "/user/tShopAdd.aspx"
            this.RadioButton17 = @__ctrl;
            
            #line 125 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Level option 18 of 21, form child index 22, rendered before s_crown_3.gif on the fourth
        /// level row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton18() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            #line 126 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButton();

            #line default
            #line hidden
            
            #line 126 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 126 "/user/tShopAdd.aspx"
            @__ctrl.ID = "RadioButton18";

            #line default
            #line hidden

            #line 126 "/user/tShopAdd.aspx"
            @__ctrl.GroupName = "dengji";

            #line default
            #line hidden
            
            #line 126 "/user/tShopAdd.aspx"
            this.RadioButton18 = @__ctrl;
            
            #line 126 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Level option 19 of 21, form child index 23, rendered before s_crown_4.gif on the fourth
        /// level row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton19() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            #line 127 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButton();

            #line default
            #line hidden
            
            #line 127 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 127 "/user/tShopAdd.aspx"
            @__ctrl.ID = "RadioButton19";

            #line default
            #line hidden

            #line 127 "/user/tShopAdd.aspx"
            @__ctrl.GroupName = "dengji";

            #line default
            #line hidden
            
            #line 127 "/user/tShopAdd.aspx"
            this.RadioButton19 = @__ctrl;
            
            #line 127 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Level option 20 of 21, form child index 24, rendered before s_crown_5.gif. That image is
        /// followed by a line break, so this option closes the fourth level row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton20() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            #line 128 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButton();

            #line default
            #line hidden
            
            #line 128 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 128 "/user/tShopAdd.aspx"
            @__ctrl.ID = "RadioButton20";

            #line default
            #line hidden

            #line 128 "/user/tShopAdd.aspx"
            @__ctrl.GroupName = "dengji";

            #line default
            #line hidden
            
            #line 128 "/user/tShopAdd.aspx"
            this.RadioButton20 = @__ctrl;
            
            #line 128 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Level option 21 of 21, form child index 25. It sits alone on the last level row before
        /// order_mall.gif. It is the last radio button, so index 26 onward belongs to the controls
        /// after the level list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton21() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            #line 129 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButton();

            #line default
            #line hidden
            
            #line 129 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 129 "/user/tShopAdd.aspx"
            @__ctrl.ID = "RadioButton21";

            #line default
            #line hidden

            #line 129 "/user/tShopAdd.aspx"
            @__ctrl.GroupName = "dengji";

            #line default
            #line hidden
            
            #line 129 "/user/tShopAdd.aspx"
            this.RadioButton21 = @__ctrl;
            
            #line 129 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the "source" text box for the detailed-introduction row (详细介绍). MultiLine mode
        /// makes it render as a textarea of 400 by 150 pixels. No length limit is set on the
        /// control here; the 200-character note (200字内) beside it is plain text written by the
        /// render method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsource() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 132 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();

            #line default
            #line hidden
            
            #line 132 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 132 "/user/tShopAdd.aspx"
            @__ctrl.ID = "source";

            #line default
            #line hidden
            
            #line 132 "/user/tShopAdd.aspx"
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;

            #line default
            #line hidden
            
            #line 132 "/user/tShopAdd.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            
            #line 132 "/user/tShopAdd.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            
            #line 132 "/user/tShopAdd.aspx"
            this.source = @__ctrl;
            
            #line 132 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds ltrMsgShow, a literal with no text at build time. Whatever Text the base class
        /// assigns is written as-is, with no wrapping element, just above the add button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrMsgShow() {
            System.Web.UI.WebControls.Literal @__ctrl;
            
            #line 136 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.Literal();

            #line default
            #line hidden

            #line 136 "/user/tShopAdd.aspx"
            @__ctrl.ID = "ltrMsgShow";

            #line default
            #line hidden
            
            #line 136 "/user/tShopAdd.aspx"
            this.ltrMsgShow = @__ctrl;
            
            #line 136 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds btnOk, labelled " 添加 " (Add) with surrounding spaces. Removing btnOk_Click before
        /// adding it leaves exactly one subscription on this new instance, so the inherited handler
        /// runs once when this button submits the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnOk() {
            System.Web.UI.WebControls.Button @__ctrl;
            
            #line 137 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();

            #line default
            #line hidden
            
            #line 137 "/user/tShopAdd.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 137 "/user/tShopAdd.aspx"
            @__ctrl.ID = "btnOk";

            #line default
            #line hidden
            
            #line 137 "/user/tShopAdd.aspx"
            @__ctrl.Text = " 添加 ";

            #line default
            #line hidden
            
            #line 137 "/user/tShopAdd.aspx"
            @__ctrl.CssClass = "submitBtn";

            #line default
            #line hidden
            
            #line 137 "/user/tShopAdd.aspx"
            @__ctrl.Click -= new System.EventHandler(this.btnOk_Click);

            #line default
            #line hidden
            
            #line 137 "/user/tShopAdd.aspx"
            // This wiring is the only link between the button and btnOk_Click in the shown code.
            // The Click event is raised during postback processing, after the form's posted values
            // have been loaded into the controls.
            @__ctrl.Click += new System.EventHandler(this.btnOk_Click);

            #line default
            #line hidden
            
            #line 137 "/user/tShopAdd.aspx"
            this.btnOk = @__ctrl;
            
            #line 137 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the only form on the page. The field is assigned first, then 29 children are
        /// added in a fixed order that gives the indexes __RenderuInfoForm relies on: 0 tbTitle, 1
        /// tbShortTitle, 2 fiupModify, 3 hfdid, 4 hfdImg, 5–25 RadioButton1–21, 26 source, 27
        /// ltrMsgShow, 28 btnOk. Inserting, removing or reordering a child shifts every later index
        /// and puts the wrong control under a label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControluInfoForm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            
            #line 80 "/user/tShopAdd.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();

            #line default
            #line hidden

            #line 80 "/user/tShopAdd.aspx"
            @__ctrl.ID = "uInfoForm";

            #line default
            #line hidden
            
            #line 80 "/user/tShopAdd.aspx"
            this.uInfoForm = @__ctrl;

            #line default
            #line hidden

            #line 81 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltbTitle();

            #line default
            #line hidden
            
            #line 80 "/user/tShopAdd.aspx"
            // Every following AddParsedSubObject goes through this interface, so each call appends
            // to the form's Controls collection and fixes that control's index.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line default
            #line hidden
            
            #line 80 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default
            #line hidden

            #line 87 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltbShortTitle();

            #line default
            #line hidden
            
            #line 87 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);

            #line default
            #line hidden

            #line 101 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.FileUpload @__ctrl4 = this.@__BuildControlfiupModify();

            #line default
            #line hidden
            
            #line 101 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);

            #line default
            #line hidden

            #line 105 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.HiddenField @__ctrl5 = this.@__BuildControlhfdid();

            #line default
            #line hidden
            
            #line 105 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);

            #line default
            #line hidden

            #line 106 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.HiddenField @__ctrl6 = this.@__BuildControlhfdImg();

            #line default
            #line hidden
            
            #line 106 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);

            #line default
            #line hidden

            #line 109 "/user/tShopAdd.aspx"
            // RadioButton1 lands at index 5, after the five controls above. Each following button
            // takes the next index, ending with RadioButton21 at 25.
            System.Web.UI.WebControls.RadioButton @__ctrl7 = this.@__BuildControlRadioButton1();

            #line default
            #line hidden
            
            #line 109 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);

            #line default
            #line hidden

            #line 110 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.RadioButton @__ctrl8 = this.@__BuildControlRadioButton2();

            #line default
            #line hidden
            
            #line 110 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);

            #line default
            #line hidden

            #line 111 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.RadioButton @__ctrl9 = this.@__BuildControlRadioButton3();

            #line default
            #line hidden
            
            #line 111 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl9);

            #line default
            #line hidden

            #line 112 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.RadioButton @__ctrl10 = this.@__BuildControlRadioButton4();

            #line default
            #line hidden
            
            #line 112 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl10);

            #line default
            #line hidden

            #line 113 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.RadioButton @__ctrl11 = this.@__BuildControlRadioButton5();

            #line default
            #line hidden
            
            #line 113 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl11);

            #line default
            #line hidden

            #line 114 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.RadioButton @__ctrl12 = this.@__BuildControlRadioButton6();

            #line default
            #line hidden
            
            #line 114 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl12);

            #line default
            #line hidden

            #line 115 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.RadioButton @__ctrl13 = this.@__BuildControlRadioButton7();

            #line default
            #line hidden
            
            #line 115 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl13);

            #line default
            #line hidden

            #line 116 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.RadioButton @__ctrl14 = this.@__BuildControlRadioButton8();

            #line default
            #line hidden
            
            #line 116 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl14);

            #line default
            #line hidden

            #line 117 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.RadioButton @__ctrl15 = this.@__BuildControlRadioButton9();

            #line default
            #line hidden
            
            #line 117 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl15);

            #line default
            #line hidden

            #line 118 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.RadioButton @__ctrl16 = this.@__BuildControlRadioButton10();

            #line default
            #line hidden
            
            #line 118 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl16);

            #line default
            #line hidden

            #line 119 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.RadioButton @__ctrl17 = this.@__BuildControlRadioButton11();

            #line default
            #line hidden
            
            #line 119 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl17);

            #line default
            #line hidden

            #line 120 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.RadioButton @__ctrl18 = this.@__BuildControlRadioButton12();

            #line default
            #line hidden
            
            #line 120 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl18);

            #line default
            #line hidden

            #line 121 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.RadioButton @__ctrl19 = this.@__BuildControlRadioButton13();

            #line default
            #line hidden
            
            #line 121 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl19);

            #line default
            #line hidden

            #line 122 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.RadioButton @__ctrl20 = this.@__BuildControlRadioButton14();

            #line default
            #line hidden
            
            #line 122 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl20);

            #line default
            #line hidden

            #line 123 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.RadioButton @__ctrl21 = this.@__BuildControlRadioButton15();

            #line default
            #line hidden
            
            #line 123 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl21);

            #line default
            #line hidden

            #line 124 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.RadioButton @__ctrl22 = this.@__BuildControlRadioButton16();

            #line default
            #line hidden
            
            #line 124 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl22);

            #line default
            #line hidden

            #line 125 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.RadioButton @__ctrl23 = this.@__BuildControlRadioButton17();

            #line default
            #line hidden
            
            #line 125 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl23);

            #line default
            #line hidden

            #line 126 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.RadioButton @__ctrl24 = this.@__BuildControlRadioButton18();

            #line default
            #line hidden
            
            #line 126 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl24);

            #line default
            #line hidden

            #line 127 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.RadioButton @__ctrl25 = this.@__BuildControlRadioButton19();

            #line default
            #line hidden
            
            #line 127 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl25);

            #line default
            #line hidden

            #line 128 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.RadioButton @__ctrl26 = this.@__BuildControlRadioButton20();

            #line default
            #line hidden
            
            #line 128 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl26);

            #line default
            #line hidden

            #line 129 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.RadioButton @__ctrl27 = this.@__BuildControlRadioButton21();

            #line default
            #line hidden
            
            #line 129 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl27);

            #line default
            #line hidden

            #line 132 "/user/tShopAdd.aspx"
            // "source" is added after all 21 level buttons, which puts it at index 26, the value
            // the detailed-introduction row renders.
            System.Web.UI.WebControls.TextBox @__ctrl28 = this.@__BuildControlsource();

            #line default
            #line hidden
            
            #line 132 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl28);

            #line default
            #line hidden

            #line 136 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.Literal @__ctrl29 = this.@__BuildControlltrMsgShow();

            #line default
            #line hidden
            
            #line 136 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl29);

            #line default
            #line hidden

            #line 137 "/user/tShopAdd.aspx"
            System.Web.UI.WebControls.Button @__ctrl30 = this.@__BuildControlbtnOk();

            #line default
            #line hidden
            
            #line 137 "/user/tShopAdd.aspx"
            // btnOk is the 29th and last child, at index 28, so it renders at the end of the
            // table's final row.
            @__parser.AddParsedSubObject(@__ctrl30);

            #line default
            #line hidden
            
            #line 80 "/user/tShopAdd.aspx"
            // With a render delegate set, the form writes its body through __RenderuInfoForm
            // instead of rendering its children one after another. The children still sit in
            // Controls, so postback data loading and events work as usual.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderuInfoForm));
            
            #line 80 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Writes the form's table. It alternates fixed HTML with RenderControl calls on the form's
        /// children, which it reaches through parameterContainer by position. For example,
        /// Controls[9] is RadioButton5 (index 5 plus four), followed by hart5.gif and a line break.
        /// A child renders only where its index is called here; an index beyond 28 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void @__RenderuInfoForm(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 81 "/user/tShopAdd.aspx"
            @__w.Write("\t            \r\n\t           <table border=\"0\" class=\"uInfoTable\" width=\"720\"" +
                    ">\t            \r\n\t            <tr>\r\n\t                <td class=\"style1\">店" +
                    "铺名称：</td><td>");
            
            #line 81 "/user/tShopAdd.aspx"
            // Index 0 is tbTitle, placed in the shop-name row.
            parameterContainer.Controls[0].RenderControl(@__w);

            #line default
            #line hidden
            
            #line 81 "/user/tShopAdd.aspx"
            @__w.Write("</td><td></td>\r\n\t            </tr>\r\n\t            <tr>\r\n\t                <td" +
                    " class=\"style1\">链接地址：</td><td>");
            
            #line 84 "/user/tShopAdd.aspx"
            // Index 1 is tbShortTitle, placed in the link-address row just before the empty
            // tbkisExist anchor.
            parameterContainer.Controls[1].RenderControl(@__w);

            #line default
            #line hidden

            #line 84 "/user/tShopAdd.aspx"
            @__w.Write(" <a class=\"red\" id=\"tbkisExist\"></a></td><td></td>\r\n\t            </tr>" +
                    "\t            \r\n\t           \r\n\t           \r\n\t            <tr ");
            
            #line 88 "/user/tShopAdd.aspx"
            // The inherited strHide is written inside the opening <tr> tag of the shop-image row.
            // Whatever text it holds becomes part of that tag, so it controls the attributes of
            // the whole image row.
            @__w.Write(this.strHide);

            #line default
            #line hidden

            #line 88 "/user/tShopAdd.aspx"
            @__w.Write(">\r\n\t                <td class=\"style1\">店铺图片：</td><td>\r\n\t            " +
                    "    ");
            
            #line 90 "/user/tShopAdd.aspx"
            // Index 2 is the file upload, followed by the optional-field note (可为空).
            parameterContainer.Controls[2].RenderControl(@__w);

            #line default
            #line hidden

            #line 90 "/user/tShopAdd.aspx"
            @__w.Write("  可为空 \r\n                        ");
            
            #line 91 "/user/tShopAdd.aspx"
            // Indexes 3 and 4 are the two hidden fields. They render as hidden inputs inside the
            // image row, separated by a space.
            parameterContainer.Controls[3].RenderControl(@__w);

            #line default
            #line hidden
            
            #line 91 "/user/tShopAdd.aspx"
            @__w.Write(" ");

            #line default
            #line hidden
            
            #line 91 "/user/tShopAdd.aspx"
            parameterContainer.Controls[4].RenderControl(@__w);

            #line default
            #line hidden

            #line 91 "/user/tShopAdd.aspx"
            @__w.Write(" \r\n\t                </td>\r\n\t            </tr>\r\n\t            <tr>" +
                    "\r\n\t                <td class=\"style1\">等级：</td><td>\r\n                " +
                    "        ");
            
            #line 94 "/user/tShopAdd.aspx"
            // Level options start at index 5. Each RenderControl call is followed by its image,
            // and every fifth option ends with a line break, giving four rows of five plus one
            // final option.
            parameterContainer.Controls[5].RenderControl(@__w);

            #line default
            #line hidden

            #line 94 "/user/tShopAdd.aspx"
            @__w.Write(" <img src=\"../dengji/hart1.gif\" /> ");
            
            #line 94 "/user/tShopAdd.aspx"
            parameterContainer.Controls[6].RenderControl(@__w);

            #line default
            #line hidden

            #line 94 "/user/tShopAdd.aspx"
            @__w.Write(" <img src=\"../dengji/hart2.gif\" /> ");
            
            #line 94 "/user/tShopAdd.aspx"
            parameterContainer.Controls[7].RenderControl(@__w);

            #line default
            #line hidden

            #line 94 "/user/tShopAdd.aspx"
            @__w.Write(" <img src=\"../dengji/hart3.gif\" /> ");
            
            #line 94 "/user/tShopAdd.aspx"
            parameterContainer.Controls[8].RenderControl(@__w);

            #line default
            #line hidden

            #line 94 "/user/tShopAdd.aspx"
            @__w.Write(" <img src=\"../dengji/hart4.gif\" /> ");
            
            #line 94 "/user/tShopAdd.aspx"
            parameterContainer.Controls[9].RenderControl(@__w);

            #line default
            #line hidden

            #line 94 "/user/tShopAdd.aspx"
            @__w.Write(" <img src=\"../dengji/hart5.gif\" /><br />\r\n                         " +
                    "   ");
            
            #line 95 "/user/tShopAdd.aspx"
            // Index 10, RadioButton6, opens the second level row with zuan1.gif.
            parameterContainer.Controls[10].RenderControl(@__w);

            #line default
            #line hidden

            #line 95 "/user/tShopAdd.aspx"
            @__w.Write(" <img src=\"../dengji/zuan1.gif\" /> ");
            
            #line 95 "/user/tShopAdd.aspx"
            parameterContainer.Controls[11].RenderControl(@__w);

            #line default
            #line hidden

            #line 95 "/user/tShopAdd.aspx"
            @__w.Write(" <img src=\"../dengji/zuan2.gif\" /> ");
            
            #line 95 "/user/tShopAdd.aspx"
            parameterContainer.Controls[12].RenderControl(@__w);

            #line default
            #line hidden

            #line 95 "/user/tShopAdd.aspx"
            @__w.Write(" <img src=\"../dengji/zuan3.gif\" /> ");
            
            #line 95 "/user/tShopAdd.aspx"
            parameterContainer.Controls[13].RenderControl(@__w);

            #line default
            #line hidden

            #line 95 "/user/tShopAdd.aspx"
            @__w.Write(" <img src=\"../dengji/zuan4.gif\" /> ");
            
            #line 95 "/user/tShopAdd.aspx"
            parameterContainer.Controls[14].RenderControl(@__w);

            #line default
            #line hidden

            #line 95 "/user/tShopAdd.aspx"
            @__w.Write(" <img src=\"../dengji/zuan5.gif\" /><br />\r\n                         " +
                    "   ");
            
            #line 96 "/user/tShopAdd.aspx"
            // Index 15, RadioButton11, opens the third level row with cup1.gif.
            parameterContainer.Controls[15].RenderControl(@__w);

            #line default
            #line hidden

            #line 96 "/user/tShopAdd.aspx"
            @__w.Write(" <img src=\"../dengji/cup1.gif\" /> ");
            
            #line 96 "/user/tShopAdd.aspx"
            parameterContainer.Controls[16].RenderControl(@__w);

            #line default
            #line hidden

            #line 96 "/user/tShopAdd.aspx"
            @__w.Write(" <img src=\"../dengji/cup2.gif\" /> ");
            
            #line 96 "/user/tShopAdd.aspx"
            parameterContainer.Controls[17].RenderControl(@__w);

            #line default
            #line hidden

            #line 96 "/user/tShopAdd.aspx"
            @__w.Write(" <img src=\"../dengji/cup3.gif\" /> ");
            
            #line 96 "/user/tShopAdd.aspx"
            parameterContainer.Controls[18].RenderControl(@__w);

            #line default
            #line hidden

            #line 96 "/user/tShopAdd.aspx"
            @__w.Write(" <img src=\"../dengji/cup4.gif\" /> ");
            
            #line 96 "/user/tShopAdd.aspx"
            parameterContainer.Controls[19].RenderControl(@__w);

            #line default
            #line hidden

            #line 96 "/user/tShopAdd.aspx"
            @__w.Write(" <img src=\"../dengji/cup5.gif\" /><br />\r\n                         " +
                    "   ");
            
            #line 97 "/user/tShopAdd.aspx"
            // Index 20, RadioButton16, opens the fourth level row with s_crown_1.gif.
            parameterContainer.Controls[20].RenderControl(@__w);

            #line default
            #line hidden

            #line 97 "/user/tShopAdd.aspx"
            @__w.Write(" <img src=\"../dengji/s_crown_1.gif\" /> ");
            
            #line 97 "/user/tShopAdd.aspx"
            parameterContainer.Controls[21].RenderControl(@__w);

            #line default
            #line hidden

            #line 97 "/user/tShopAdd.aspx"
            @__w.Write(" <img src=\"../dengji/s_crown_2.gif\" /> ");
            
            #line 97 "/user/tShopAdd.aspx"
            parameterContainer.Controls[22].RenderControl(@__w);

            #line default
            #line hidden

            #line 97 "/user/tShopAdd.aspx"
            @__w.Write(" <img src=\"../dengji/s_crown_3.gif\" /> ");
            
            #line 97 "/user/tShopAdd.aspx"
            parameterContainer.Controls[23].RenderControl(@__w);

            #line default
            #line hidden

            #line 97 "/user/tShopAdd.aspx"
            @__w.Write(" <img src=\"../dengji/s_crown_4.gif\" /> ");
            
            #line 97 "/user/tShopAdd.aspx"
            parameterContainer.Controls[24].RenderControl(@__w);

            #line default
            #line hidden

            #line 97 "/user/tShopAdd.aspx"
            @__w.Write(" <img src=\"../dengji/s_crown_5.gif\" /><br />\r\n                         " +
                    "   ");
            
            #line 98 "/user/tShopAdd.aspx"
            // Index 25, RadioButton21, is the single option on the last level row, shown with
            // order_mall.gif.
            parameterContainer.Controls[25].RenderControl(@__w);

            #line default
            #line hidden

            #line 98 "/user/tShopAdd.aspx"
            @__w.Write(" <img src=\"../dengji/order_mall.gif\" />\r\n\t                </td>\r" +
                    "\n\t            </tr>\r\n\t            <tr>\r\n\t                <td class=\"sty" +
                    "le1\">详细介绍：</td><td>");
            
            #line 101 "/user/tShopAdd.aspx"
            // Index 26 is the multi-line "source" box in the detailed-introduction row.
            parameterContainer.Controls[26].RenderControl(@__w);

            #line default
            #line hidden

            #line 101 "/user/tShopAdd.aspx"
            @__w.Write("\t <span>200字内</span>                  \r\n\t                </td>\r" +
                    "\n\t            </tr>\r\n\t           \r\n\t             <tr>\r\n\t             " +
                    "   <td class=\"style1\">&nbsp;</td><td><br />\r\n                        " +
                    "");
            
            #line 107 "/user/tShopAdd.aspx"
            // Index 27 is the message literal. It sits in the last row, above the button and after
            // a line break.
            parameterContainer.Controls[27].RenderControl(@__w);

            #line default
            #line hidden
            
            #line 107 "/user/tShopAdd.aspx"
            @__w.Write("\r\n                        ");

            #line default
            #line hidden
            
            #line 108 "/user/tShopAdd.aspx"
            // Index 28 is the add button. After it, the method closes the table, and the form
            // element itself closes the form tag around this output.
            parameterContainer.Controls[28].RenderControl(@__w);

            #line default
            #line hidden
            
            #line 108 "/user/tShopAdd.aspx"
            @__w.Write("<br /><br /></td>\r\n\t            </tr>\r\n\t           </table>\r\n\t       ");

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the footer user control the same way as the top and left blocks: bound to this
        /// page, given the fixed ID "userFooterBlock" and stored in the inherited field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_mainfooter_ascx @__BuildControluserFooterBlock() {
            public_mainfooter_ascx @__ctrl;
            
            #line 144 "/user/tShopAdd.aspx"
            @__ctrl = new public_mainfooter_ascx();

            #line default
            #line hidden
            
            #line 144 "/user/tShopAdd.aspx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);

            #line default
            #line hidden

            #line 144 "/user/tShopAdd.aspx"
            @__ctrl.ID = "userFooterBlock";

            #line default
            #line hidden
            
            #line 144 "/user/tShopAdd.aspx"
            this.userFooterBlock = @__ctrl;
            
            #line 144 "/user/tShopAdd.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fills the page's own control tree. It turns off event validation and runs
        /// InitializeCulture before any child is created, so culture settings are in place while
        /// controls are built. It then appends, in order: the doctype and &lt;html&gt; literal, the
        /// head, &lt;body&gt;, the top block, the outer div, the left block, the right column with
        /// its heading, the form, the closing markup, the footer, and the final closing tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.user_tshopadd_aspx @__ctrl) {

            #line 3 "/user/tShopAdd.aspx"
            // With event validation off, posted-back values for these controls are not checked
            // against the values the page rendered. Selections and field contents reach the base
            // class without that check.
            @__ctrl.EnableEventValidation = false;

            #line default
            #line hidden

            #line 4 "/user/tShopAdd.aspx"
            // Called here, before the first control is created, so culture-dependent work during
            // the build and the rest of the lifecycle uses the culture set by InitializeCulture.
            this.InitializeCulture();

            #line default
            #line hidden
            
            #line 4 "/user/tShopAdd.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line default
            #line hidden
            
            #line 4 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http:/" +
                        "/www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www" +
                        ".w3.org/1999/xhtml\" >\r\n"));

            #line default
            #line hidden

            #line 30 "/user/tShopAdd.aspx"
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2 = this.@__BuildControl__control2();

            #line default
            #line hidden
            
            #line 30 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 40 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n\t"));

            #line default
            #line hidden

            #line 49 "/user/tShopAdd.aspx"
            public_maintop_ascx @__ctrl3 = this.@__BuildControluserTopBlock();

            #line default
            #line hidden
            
            #line 49 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 51 "/user/tShopAdd.aspx"
            // Opens the outer con961 div. It stays open through the left block, the right column
            // and the footer, and is closed only by the last literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"con961\">\r\n\t<!--left block-->\r\n\t"));

            #line default
            #line hidden

            #line 69 "/user/tShopAdd.aspx"
            user_userlft_ascx @__ctrl4 = this.@__BuildControluserLeftBlock();

            #line default
            #line hidden
            
            #line 69 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 71 "/user/tShopAdd.aspx"
            // Opens the right column mRight790 with a heading reading 热门店铺推荐 (popular shop
            // recommendation) and the sConbg container that holds the form.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<!--left block end-->\r\n\t<!--mCenter block-->\r\n\t<div id=\"mRight790\">\r\n\t" +
                        "    <div id=\"sTitleBg\">\r\n\t        热门店铺推荐\r\n\t    </div>\r\n\t    <div id=\"sConbg\">" +
                        "\r\n\t        <!--基本信息-->\r\n\t        "));

            #line default
            #line hidden

            #line 80 "/user/tShopAdd.aspx"
            System.Web.UI.HtmlControls.HtmlForm @__ctrl5 = this.@__BuildControluInfoForm();

            #line default
            #line hidden
            
            #line 80 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 165 "/user/tShopAdd.aspx"
            // Closes sConbg, adds a decorative image and closes mRight790. The outer con961 div is
            // still open at this point.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t        <!--基本信息 结束--> \r\n\t    </div>\r\n\t    <div><img src=\"../temp" +
                        "lates/memberImg/mcenter/zhanghuAdmin_27.gif\" alt=\"\" /></div>\r\n\t</div>\r\n\t<!--" +
                        "mCenter block end-->\r\n\t"));

            #line default
            #line hidden

            #line 144 "/user/tShopAdd.aspx"
            public_mainfooter_ascx @__ctrl6 = this.@__BuildControluserFooterBlock();

            #line default
            #line hidden
            
            #line 144 "/user/tShopAdd.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line 144 "/user/tShopAdd.aspx"
            // Closes the con961 div opened before the left block, then <body> and <html>. The
            // footer therefore renders inside that div.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n</body>\r\n</html>"));

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Runs once per request as the page starts up. The string resource pointer is set before
        /// the control tree is built, because the head builder reads static markup from that
        /// resource. File dependencies are added after the tree exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Offset 0 means the resource is read from its start. Resource-based literals depend
            // on this pointer being set, so this call must stay ahead of __BuildControlTree.
            this.SetStringResourcePointer(global::ASP.user_tshopadd_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Hands over the shared wrapped dependency list built once in the constructor. The
            // list is not rebuilt per request.
            this.AddWrappedFileDependencies(global::ASP.user_tshopadd_aspx.@__fileDependencies);
        }

        /// <summary>
        /// Returns a fixed constant instead of computing one, so every instance of this page type
        /// reports the same value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1822467113;
        }
        
        /// <summary>
        /// Handles an incoming request by passing it to the base implementation. That runs the full
        /// page lifecycle, including FrameworkInitialize and the btnOk_Click handler on postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
