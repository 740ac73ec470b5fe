/*
 * Builds the password-recovery page at ~/loading/forget.aspx on the ZaldaRio.loading.forget base
 * page. Its layout matches the sign-in page, but the form holds only a user name box, a second box
 * labelled as the mailbox, and an image button, with a link back to /loading/. As on the sign-in
 * page, the constructor fills static resource and dependency fields once. FrameworkInitialize
 * points each instance at them, builds the control tree in document order, and turns on request
 * validation.
 */
namespace ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class loading_forget_aspx : global::ZaldaRio.loading.forget, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared across all instances; set once the string resource and dependencies are loaded,
        /// so only the first constructor does that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// This page's own string resource, loaded once and reused; the head literal reads its text
        /// from here.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Built from the same four paths that the sign-in page uses, with this page's own path
        /// first.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public loading_forget_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/loading/forget.aspx";
            // Guards the one-time load; later instances keep the stored values.
            if ((@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                dependencies = new string[4];
                dependencies[0] = "~/loading/forget.aspx";
                dependencies[1] = "~/Public/mainTop.ascx";
                dependencies[2] = "~/user/AccountLft.ascx";
                dependencies[3] = "~/Public/mainFooter.ascx";
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                @__initialized = true;
            }
            // Set per instance; 30,000,000 seconds is roughly 347 days.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Yields null when the context carries no profile, since it only casts.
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
        
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Reads strWebTitle when the title renders, so the latest value assigned by then is
            // used.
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
            // Head children follow the sign-in page: title, stylesheet, icon, resource text, alert
            // stylesheet and alert script.
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl2 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl4 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Reads its text from this page's string resource starting at offset 0, with the same
            // length the sign-in page uses.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 345, true));
            System.Web.UI.HtmlControls.HtmlLink @__ctrl5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<script src=\"../jquery.alerts/alert.js\" type=\"text/javascript\" charset=\"gb" +
                        "2312\"></script>\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_maintop_ascx @__BuildControlmainTop() {
            public_maintop_ascx @__ctrl;
            @__ctrl = new public_maintop_ascx();
            this.mainTop = @__ctrl;
            // Needed because the control is created with new; it links the top bar to this page's
            // lifecycle.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "mainTop";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbUwer() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbUwer = @__ctrl;
            // The skin goes on first, so the class and prompt text set next override it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbUwer";
            @__ctrl.CssClass = "inputClass";
            // Prompt text that onfocus select() highlights, so typing replaces it.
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
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgLoadBtn() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgLoadBtn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgLoadBtn";
            // Uses a different image from the sign-in button but the same ID and handler name,
            // imgLoadBtn_Click.
            @__ctrl.ImageUrl = "../templates/memberImg/regAndLoading/fgt.jpg";
            // Dropping the handler before adding it leaves a single subscription.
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
                        ">邮　箱：&nbsp;</div>"));
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltbPwd();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new LiteralControl("</li>\t\t\t\t\t\t\r\n\t\t\t\t\t    <li class=\"rememberLoadingCheckBox\"><div>\r\n           " +
                        "               "));
            System.Web.UI.WebControls.ImageButton @__ctrl4 = this.@__BuildControlimgLoadBtn();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new LiteralControl("</div> <div id=\"forgetPwd\"><a href=\"/loading/\">登录</a></div></li>\r\n\t\t\t\t\t</ul>"+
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
            // Ties the footer control to this page before it is added to the tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userFooter";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(loading_forget_aspx @__ctrl) {
            // Culture is set up before any control is constructed.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w"+
                        "3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.or"+
                        "g/1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2 = this.@__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<body>\r\n<!--head-->\r\n"));
            public_maintop_ascx @__ctrl3 = this.@__BuildControlmainTop();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The heading text differs from the sign-in page; the surrounding layout markup is the
            // same.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<!--head end--+++++++++++++++++++++-->\r\n<div class=\"con970\">\r\n\t<!--center"+
                        " block-->\r\n\t<div id=\"loadingCenterBlock\">\t\t\r\n\t\t<!--loading Box-->\r\n\t\t<div i"+
                        "d=\"loadBox\">\r\n\t\t\t<div id=\"loadBoxBg\">\r\n\t\t\t\t\t<h3>找回密码</h3>\r\n\t\t\t\t\t"));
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
            return 1471285895;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
