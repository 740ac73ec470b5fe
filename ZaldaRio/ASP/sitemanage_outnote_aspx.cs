/*
 * Builds a small page whose whole body is one div holding the ltrNotice Literal, which the base
 * class can fill. The head contains only a title. Every piece of markup is a LiteralControl in the
 * tree, so the output follows the order in which __BuildControlTree adds children. The constructor
 * fills the static resource and dependency fields once for all instances. FrameworkInitialize then
 * sets the resource pointer, builds the tree, registers the dependencies and turns on request
 * validation.
 */
namespace ASP {
    using System.Web.Profile;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sitemanage_outnote_aspx : global::ZaldaRio.siteManage.outNote, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true after the first instance has filled the two statics below, so later
        /// instances skip that work.
        /// </summary>
        private static bool __initialized;
        
        private static object __stringResource;
        
        private static object __fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sitemanage_outnote_aspx() {
            this.AppRelativeVirtualPath = "~/siteManage/outNote.aspx";
            if ((global::ASP.sitemanage_outnote_aspx.__initialized == false)) {
                global::ASP.sitemanage_outnote_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies = new string[1];
                dependencies[0] = "~/siteManage/outNote.aspx";
                global::ASP.sitemanage_outnote_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.sitemanage_outnote_aspx.__initialized = true;
            }
            // The value is in seconds. 30,000,000 s is roughly 347 days, so this limit in effect
            // never ends a request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// The cast throws if Context.Profile is a non-null object of another profile type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("无标题页"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The head holds only the title and has no stylesheet links.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the Literal in the base-class field, so the base class can set the notice text
        /// before rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlltrNotice() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrNotice = @__ctrl;
            @__ctrl.ID = "ltrNotice";
            return @__ctrl;
        }
        
        /// <summary>
        /// Children render in the order added here: doctype and html opening, head, body and div
        /// opening, ltrNotice, then the closing tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.sitemanage_outnote_aspx @__ctrl) {
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w" +
                    "3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3." +
                    "org/1999/xhtml\" >\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body>\r\n    <div id=\"siteNote\">\r\n        "));
            global::System.Web.UI.WebControls.Literal @__ctrl2 = this.@__BuildControlltrNotice();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closes the div, body and html opened by the earlier literals.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</div>\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Points the page at the shared resource, builds the tree, then registers the static
        /// dependency list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.sitemanage_outnote_aspx.__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.sitemanage_outnote_aspx.__fileDependencies);
            // Request values are checked for markup-like content when first read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a constant fixed for this page class instead of computing one at runtime.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 70425846;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
