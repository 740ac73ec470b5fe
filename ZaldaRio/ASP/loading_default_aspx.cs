/*
 * Builds the sign-in page at ~/loading/default.aspx as a tree of server controls on top of the
 * ZaldaRio.loading._default base page. The tree holds a head with title and style links, the
 * shared top bar, and a form with user name, password, remember-me box, hidden field and image
 * button, followed by a notes literal and the shared footer. The constructor loads the string
 * resource and file dependencies once into static fields. FrameworkInitialize then gives them to
 * each instance and calls __BuildControlTree, whose builders add children in document order, so
 * markup renders in that order.
 */
namespace ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class loading_default_aspx : global::ZaldaRio.loading._default, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain; the first
        /// constructor to run sets it after filling the two fields below, and later instances skip
        /// that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Read once from the page's embedded string resource and reused by every instance;
        /// FrameworkInitialize points each page at it so resource-based literals can read their
        /// text from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the four dependency paths listed in the constructor, built once and
        /// attached to each instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public loading_default_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/loading/default.aspx";
            // Only the first instance loads the resource and dependencies; every later one reuses
            // the static values.
            if ((@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                dependencies = new string[4];
                dependencies[0] = "~/loading/default.aspx";
                dependencies[1] = "~/Public/mainTop.ascx";
                dependencies[2] = "~/user/AccountLft.ascx";
                dependencies[3] = "~/Public/mainFooter.ascx";
                // The list names the page itself and three user controls; the wrapped result is
                // what AddWrappedFileDependencies expects later.
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                @__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30,000,000 allows a request to run about 347 days
            // (30,000,000 / 86,400). It is set on every instance, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// A plain cast of Context.Profile, so it yields null when the context has no profile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        
        /// <summary>
        /// strWebTitle is read at render time, not when the tree is built, so any value assigned to
        /// it during the page lifecycle before rendering becomes the title.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(strWebTitle);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../templates/css/regAndLoading.css";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "shortcut icon");
            @__ctrl.Href = "../icon.ico";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../jquery.alerts/jquery.alerts.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("media", "screen");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            // Storing the control in Head1 gives page code a typed reference to the head.
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl2 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl4 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl4);
            // This literal's text comes from the string resource loaded in the constructor, read
            // at the given offset and length rather than held as a string in code.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(345, 345, true));
            System.Web.UI.HtmlControls.HtmlLink @__ctrl5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The script tag declares gb2312 as its charset, so the browser decodes alert.js with
            // that encoding.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<script src=\"../jquery.alerts/alert.js\" type=\"text/javascript\" charset=\"gb" +
                        "2312\"></script>\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_maintop_ascx @__BuildControlmainTop() {
            public_maintop_ascx @__ctrl;
            @__ctrl = new public_maintop_ascx();
            this.mainTop = @__ctrl;
            // The control is created with new rather than loaded, so InitializeAsUserControl must
            // tie it to this page before it can take part in the page lifecycle.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "mainTop";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbUwer() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbUwer = @__ctrl;
            // The skin is applied before the explicit properties below, so CssClass and Text set
            // here win over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbUwer";
            @__ctrl.CssClass = "inputClass";
            // The box starts with prompt text, and the onfocus select() call selects it so the
            // first keystroke replaces it.
            @__ctrl.Text = "请输入用户名";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onfocus", "select()");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbPwd() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbPwd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbPwd";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "inputClass");
            // In Password mode the box does not write its text back into the rendered value, so
            // the password is not echoed after a postback.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlcbCheck() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbCheck = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbCheck";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhfdUrl() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hfdUrl = @__ctrl;
            @__ctrl.ID = "hfdUrl";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgLoadBtn() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgLoadBtn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgLoadBtn";
            @__ctrl.ImageUrl = "../templates/memberImg/regAndLoading/loading_11.jpg";
            // Removing the handler before adding it keeps imgLoadBtn_Click subscribed exactly
            // once.
            @__ctrl.Click -= new System.Web.UI.ImageClickEventHandler(this.imgLoadBtn_Click);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgLoadBtn_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlloadForm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.loadForm = @__ctrl;
            @__ctrl.ID = "loadForm";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t<ul>\r\n\t\t\t\t\t\t<li><div>用户名：&nbsp;</div>"));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltbUwer();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl(" <span><span>*</span> <a href=\"/register/\">免费注册</a></span></li>\r\n\t\t\t\t\t\t<li><div"+
                        ">密　码：&nbsp;</div>"));
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltbPwd();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new LiteralControl("</li>\r\n\t\t\t\t\t\t<li id=\"rememberLoadingCheckBox\"> "));
            System.Web.UI.WebControls.CheckBox @__ctrl4 = this.@__BuildControlcbCheck();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new LiteralControl(" 记住登录状态\r\n\t\t\t\t\t\t"));
            System.Web.UI.WebControls.HiddenField @__ctrl5 = this.@__BuildControlhfdUrl();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t</li>\t\t\t\t\r\n\t\t\t\t\t    <li class=\"rememberLoadingCheckBox\"><div>\r\n           " +
                        "               "));
            System.Web.UI.WebControls.ImageButton @__ctrl6 = this.@__BuildControlimgLoadBtn();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new LiteralControl("</div> <div id=\"forgetPwd\"><a href=\"forget.aspx\">忘记密码？</a></div></li>\r\n\t\t\t\t\t</ul>"+
                        "\r\n\t\t\t\t\t"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrZysx() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrZysx = @__ctrl;
            @__ctrl.ID = "ltrZysx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_mainfooter_ascx @__BuildControluserFooter() {
            public_mainfooter_ascx @__ctrl;
            @__ctrl = new public_mainfooter_ascx();
            this.userFooter = @__ctrl;
            // Same as the top bar: it must be tied to this page before its ID is set and it joins
            // the tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userFooter";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(loading_default_aspx @__ctrl) {
            // InitializeCulture runs first so that culture settings are in place before any
            // control is built.
            this.InitializeCulture();
            // Children added to the page render in sequence: doctype and html opening, head, top
            // bar, login box with the form, notes, then footer.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w"+
                        "3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.or"+
                        "g/1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2 = this.@__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<body>\r\n<!--head-->\r\n"));
            public_maintop_ascx @__ctrl3 = this.@__BuildControlmainTop();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<!--head end--+++++++++++++++++++++-->\r\n<div class=\"con970\">\r\n\t<!--center"+
                        " block-->\r\n\t<div id=\"loadingCenterBlock\">\t\t\r\n\t\t<!--loading Box-->\r\n\t\t<div i"+
                        "d=\"loadBox\">\r\n\t\t\t<div id=\"loadBoxBg\">\r\n\t\t\t\t\t<h3>会员登录</h3>\r\n\t\t\t\t\t"));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl4 = this.@__BuildControlloadForm();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t</div>\t\t\r\n\t\t\t<div id=\"loadMsg\">\r\n      \r\n           <dl>\r\n      "+
                        "          <dd><b>注意事项：</b></dd>\r\n               "));
            System.Web.UI.WebControls.Literal @__ctrl5 = this.@__BuildControlltrZysx();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n           </dl>\r\n     </div>\t\r\n\t\t</div>\r\n\t\t<!--loading Box end-->\r\n\t</di" +
                        "v>\r\n\t<!--center block end-->\r\n</div>\r\n\r\n <div class=\"con970\">\r\n        <!-"+
                        "-footer-->\r\n        "));
            public_mainfooter_ascx @__ctrl6 = this.@__BuildControluserFooter();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        <!--footer end-->\r\n    </div>\r\n</html>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            @__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 379817139;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
