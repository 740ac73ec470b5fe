/*
 * Builds and renders one ASP.NET page. On first construction, the constructor loads a shared
 * string resource and a list of file dependencies into static fields. FrameworkInitialize points
 * the page at that resource and builds the control tree. The tree holds a head (title, icon link,
 * two stylesheet links and a jQuery script tag), a top user control and a footer user control, and
 * the page then registers the dependencies. Rendering goes through __Render__control1, which
 * writes fixed markup around the three children, puts myPid into an iframe source and ends with a
 * block taken from the string resource.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
#pragma warning disable 1591

namespace ASP
{
    /// <summary>
    /// Inherits webname, myPid and the tpNvzhuang and ftNuzhuang fields from
    /// ZaldaRio.mingdian._default, since none are declared here. IRequiresSessionState gives the
    /// page read-write session access.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mingdian_default_aspx : ZaldaRio.mingdian._default, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        
        /// <summary>
        /// Becomes true after the first constructor run, so the resource and the dependency list
        /// are loaded once and shared by every later instance.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// FrameworkInitialize passes this to SetStringResourcePointer, and __Render__control1 then
        /// writes its first 473 bytes.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped list of the three files whose change invalidates this page: the page itself plus
        /// the two user controls it embeds.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mingdian_default_aspx()
        {
            this.AppRelativeVirtualPath = "~/mingdian/default.aspx";
            if ((ASP.mingdian_default_aspx.__initialized == false))
            {
                ASP.mingdian_default_aspx.__stringResource = this.ReadStringResource();
                ASP.mingdian_default_aspx.__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                        "~/mingdian/default.aspx",
                        "~/Public/mainTop.ascx",
                        "~/Public/mainFooter.ascx"});
                ASP.mingdian_default_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds, so this sets a 30,000,000-second limit for requests
            // handled by this instance.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the current request's profile to DefaultProfile for typed access.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return this.Context.ApplicationInstance;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3()
        {
            // Builds the title element and gives it a render delegate instead of child controls,
            // so its text is produced at render time.
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            
            #line 4 "mingdian/default.aspx"
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control3));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private void __Render__control3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
        {
            // Title text is webname followed by one space, read from the inherited field when the
            // head renders.
            __w.Write(webname);
            __w.Write(" ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4()
        {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // The icon path is relative to the page's folder, so it resolves one level up into
            // templates.
            @__ctrl.Attributes["rel"] = @"shortcut icon";
            
            #line 6 "mingdian/default.aspx"
            @__ctrl.Href = "../templates/images/indexImg/icon.ico";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5()
        {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Attributes["rel"] = @"Stylesheet";
            
            #line 7 "mingdian/default.aspx"
            // Shared stylesheet; the mindian.css link added after it comes later in the head, so
            // its rules win on equal specificity.
            @__ctrl.Href = "../templates/css/pub.css";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control6()
        {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Attributes["rel"] = @"Stylesheet";
            
            #line 8 "mingdian/default.aspx"
            @__ctrl.Href = "../templates/css/mindian.css";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2()
        {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // Children are added as title, icon, pub.css, mindian.css, then a literal jquery.js
            // script tag; this order is also their render order.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink __ctrl3;
            __ctrl3 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.HtmlControls.HtmlLink __ctrl4;
            __ctrl4 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.HtmlControls.HtmlLink __ctrl5;
            __ctrl5 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../js/jquery.js\" language=\"javascript\"><" +
                        "/script>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_maintop_ascx __BuildControltpNvzhuang()
        {
            public_maintop_ascx @__ctrl;
            // Creates the top control and stores it in the inherited tpNvzhuang field. It then
            // initializes the control against this page before setting its ID.
            @__ctrl = new public_maintop_ascx();
            
            #line 34 "mingdian/default.aspx"
            this.tpNvzhuang = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "tpNvzhuang";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_mainfooter_ascx __BuildControlftNuzhuang()
        {
            public_mainfooter_ascx @__ctrl;
            // Same steps as the top control, storing the footer in the inherited ftNuzhuang field.
            @__ctrl = new public_mainfooter_ascx();
            
            #line 88 "mingdian/default.aspx"
            this.ftNuzhuang = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ftNuzhuang";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ASP.mingdian_default_aspx @__ctrl)
        {
            // InitializeCulture runs before any child is created, so culture settings are in place
            // first.
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead __ctrl2;
            __ctrl2 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Head, top control and footer are added in that order and so get indexes 0, 1 and 2.
            // __Render__control1 looks children up by these indexes, so inserting or reordering
            // children changes what it renders where.
            @__parser.AddParsedSubObject(__ctrl2);
            public_maintop_ascx __ctrl3;
            __ctrl3 = this.__BuildControltpNvzhuang();
            @__parser.AddParsedSubObject(__ctrl3);
            public_mainfooter_ascx __ctrl4;
            __ctrl4 = this.__BuildControlftNuzhuang();
            @__parser.AddParsedSubObject(__ctrl4);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        /// Writes the whole page in one pass: doctype and html tag, child 0 (head), a white 190px
        /// header div holding child 1, the iframe, then the footer div holding child 2.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
        {
            __w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n" +
                    "<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n");
            
            #line 9 "mingdian/default.aspx"
            parameterContainer.Controls[0].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n<body>\r\n    <div style=\"position: absolute; background: white; width: 100%; heig" +
                    "ht: 190px; top: 0\">\r\n\r\n");
            
            #line 32 "mingdian/default.aspx"
            parameterContainer.Controls[1].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n        <!--navBlock end-->\r\n    </div>\r\n    <div style=\"margin-top: -10px\">\r\n" +
                    "        <iframe frameborder=\"0\" marginheight=\"0\" marginwidth=\"0\" border=\"0\" id=\"alimamaifrm\"\r\n" +
                    "            name=\"alimamaifrm\" scrolling=\"no\" height=\"3180px\" width=\"100%\" src=\"");
            
            #line 40 "mingdian/default.aspx"
            // myPid becomes the iframe's src attribute text.
            __w.Write(myPid);
            
            #line default
            #line hidden
            __w.Write("\">\r\n        </iframe>\r\n    </div>\r\n    <div id=\"footer\">\r\n        ");
            
            #line 60 "mingdian/default.aspx"
            parameterContainer.Controls[2].RenderControl(__w);
            
            #line default
            #line hidden
            // Ends with 473 bytes from offset 0 of the string resource, written as UTF-8. This
            // works only after FrameworkInitialize has set the resource pointer.
            this.WriteUTF8ResourceString(__w, 0, 473, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The pointer is set before the tree is built because rendering later reads from it.
            this.SetStringResourcePointer(ASP.mingdian_default_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.mingdian_default_aspx.__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked
            // when they are read.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            // Constant for this page type, the same for every instance.
            return 999055198;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            // Hands the request straight to the base Page handler, which runs the page lifecycle.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP
{
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class FastObjectFactory_app_web_lx7vhkym
    {
        
        /// <summary>
        /// Private, so the class holds only its static creation method and is never instantiated.
        /// </summary>
        private FastObjectFactory_app_web_lx7vhkym()
        {
        }
        
        private static System.Object Create_ASP_mingdian_default_aspx()
        {
            ASP.mingdian_default_aspx @__o;
            // The first call runs the constructor's one-time static setup; later calls reuse the
            // loaded resource and dependencies.
            @__o = new ASP.mingdian_default_aspx();
            return @__o;
        }
    }
}
#pragma warning restore 1591
