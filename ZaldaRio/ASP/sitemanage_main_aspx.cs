/*
 * Builds and renders a site management page from a control tree: a head holding a title, three
 * stylesheet links and a script tag, followed by three Literal controls that are stored into the
 * base class's fields. The constructor loads the page's string resource and file dependency list
 * once into static fields that every instance shares. FrameworkInitialize then points the page at
 * that resource, builds the tree and registers the dependencies. Output comes from a render
 * delegate, not from the tree's own child order. The delegate interleaves fixed markup, slices of
 * the resource, the four child controls by index and four values read from the base class.
 */
namespace ASP {
    using System.Web.Profile;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sitemanage_main_aspx : global::ZaldaRio.siteManage.main, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the two statics below are filled, so later instances skip the resource
        /// read and the dependency wrap.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the page's text blob, read once. FrameworkInitialize hands it to
        /// SetStringResourcePointer so that the offset/length writes in the render method read from
        /// it.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Holds the wrapped dependency list for the page's own .aspx path. It is built once and
        /// added to every instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sitemanage_main_aspx() {
            // Sets the page's virtual location, against which relative URLs resolve. For example,
            // ../Public/manage.css from ~/siteManage/ points at ~/Public/manage.css.
            this.AppRelativeVirtualPath = "~/siteManage/main.aspx";
            // Only the first instance to reach this check reads the resource and wraps the
            // dependency. The statics then live for the rest of the application domain.
            if ((global::ASP.sitemanage_main_aspx.__initialized == false)) {
                global::ASP.sitemanage_main_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies = new string[1];
                dependencies[0] = "~/siteManage/main.aspx";
                global::ASP.sitemanage_main_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.sitemanage_main_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds. 30,000,000 / 86,400 is about 347 days, so in practice
            // this limit does not end the request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws if Context.Profile holds an object
        /// that is not a DefaultProfile.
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
        
        /// <summary>
        /// Creates the title element with a fixed literal as its only child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("无标题页"));
            return @__ctrl;
        }
        
        /// <summary>
        /// HtmlLink exposes Href as a property but has no rel property, so rel is set through the
        /// attribute accessor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../Public/manage.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "Stylesheet");
            return @__ctrl;
        }
        
        /// <summary>
        /// Same shape as the previous link, but it also sets type, which that link does not.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../Public/manageMain.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../Public/publicCS.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "Stylesheet");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head in the order it will render: title, manage.css, manageMain.css, a script
        /// tag, then publicCS.css. Later stylesheets win on equal CSS selectors, so reordering
        /// these calls can change styling.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The script tag is a plain literal, so its src is not resolved like the HtmlLink
            // hrefs. It stays relative to whatever URL the browser requested.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <script src=\"../js/jquery.js\" type=\"text/javascript\"></script>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the new Literal in the base-class field before returning it, so code in the base
        /// class can set its Text. The same pattern applies to the two builders below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlltrSystemMsg() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrSystemMsg = @__ctrl;
            @__ctrl.ID = "ltrSystemMsg";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlltrOtherMsg() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrOtherMsg = @__ctrl;
            @__ctrl.ID = "ltrOtherMsg";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlltrCmpy() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrCmpy = @__ctrl;
            @__ctrl.ID = "ltrCmpy";
            return @__ctrl;
        }
        
        /// <summary>
        /// The order of AddParsedSubObject here fixes the child indexes the render method relies
        /// on: 0 is the head, 1 is ltrSystemMsg, 2 is ltrOtherMsg and 3 is ltrCmpy. Inserting or
        /// moving a child shifts those indexes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.sitemanage_main_aspx @__ctrl) {
            this.InitializeCulture();
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Literal @__ctrl2 = this.@__BuildControlltrSystemMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Literal @__ctrl3 = this.@__BuildControlltrOtherMsg();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Literal @__ctrl4 = this.@__BuildControlltrCmpy();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Replaces default child rendering with the delegate. The children still take part in
            // the page lifecycle, but they appear in the output only where the delegate renders
            // them.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the full document. Fixed markup and resource slices surround each child, and each
        /// child is rendered by its index in parameterContainer.Controls.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w" +
                    "3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3." +
                    "org/1999/xhtml\" >\r\n");
            // Index 0 is the head built by __BuildControl__control2.
            parameterContainer.Controls[0].RenderControl(@__w);
            // Writes 321 bytes of the UTF-8 resource starting at offset 26440.
            this.WriteUTF8ResourceString(@__w, 26440, 321, false);
            // Index 1 is ltrSystemMsg.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                 <!--分站--->\r\n                       \r\n    <!--分站--->\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td height=\"23\" colspan=\"2\">\r\n                ");
            // Index 2 is ltrOtherMsg.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"forumRowHighlight\" height=\"23\" colspan=\"2\">\r\n                本系统由示例开发团队" +
                    "（<a href=\"http://www.vendor.example/\" target=\"_blank\">www.vendor.exa" +
                    "mple</a>）开发！ 欢迎 <b>您</b>\r\n                ");
            // Index 3 is ltrCmpy, which sits in the middle of the footer sentence.
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                使用，系统语言C# &nbsp;&nbsp;如使用中有何疑问，欢迎致信：<a href=\"http:" +
                    "//www.vendor.example/user/uMsgWrite.aspx?id=1\" target=\"_blank\">support</" +
                    "a>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td wid" +
                    "th=\"50%\" height=\"23\">\r\n                当前域名：");
            // The base-class values getDomain, getIp, getTime and serverWindows are written
            // directly into the output at these points.
            @__w.Write(this.getDomain);
            @__w.Write("</td>\r\n            <td width=\"50%\" class=\"forumRow\">\r\n                服务器IP：");
            @__w.Write(this.getIp);
            @__w.Write("</td>\r\n        </tr>\r\n        <tr>\r\n            <td width=\"40%\" height=\"23\">\r\n   " +
                    "             服务器时间：");
            @__w.Write(this.getTime);
            @__w.Write("\r\n            </td>\r\n            <td width=\"60%\" class=\"forumRow\">\r\n            " +
                    "    客户端浏览器：");
            @__w.Write(this.serverWindows);
            // Writes the closing 4439 bytes. Since 26440 + 321 = 26761, this slice starts exactly
            // where the first one ended.
            this.WriteUTF8ResourceString(@__w, 26761, 4439, false);
        }
        
        /// <summary>
        /// The resource pointer must be set before the render method reads offsets from it. The
        /// dependencies are then added to this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.sitemanage_main_aspx.__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.sitemanage_main_aspx.__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked for
            // markup-like content when they are first read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a constant fixed for this page class instead of computing one at runtime.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -674066849;
        }
        
        /// <summary>
        /// Only defers to the base page's request processing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
