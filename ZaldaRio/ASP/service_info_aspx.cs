/*
 * Builds and renders a news info page. The constructor reads a shared string resource and a list
 * of file dependencies once. FrameworkInitialize then points the page at that resource, builds
 * four child controls in a fixed order and registers the dependencies. The render delegate writes
 * literal markup mixed with inherited fields and the child controls, which it finds by their index
 * in Controls. The static fields are shared by every instance, so only the first instance
 * constructed fills them.
 */
namespace ASP {
    /// <summary>
    /// Page class for ~/service/info.aspx. Derives from ZaldaRio.service.info, which supplies the
    /// fields written into the markup below.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class service_info_aspx : ZaldaRio.service.info, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        /// <summary>
        /// Set to true after the first constructor run, so later instances reuse the static
        /// resource and dependency list.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the resource read once; rendering addresses byte ranges of it by offset and
        /// length.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped form of the four paths below; FrameworkInitialize adds it to each instance's
        /// dependencies.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public service_info_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/service/info.aspx";
            // Only the first instance enters this block; later ones skip the resource read and the
            // dependency wrapping.
            if ((ASP.service_info_aspx.@__initialized == false)) {
                ASP.service_info_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[4];
                dependencies[0] = "~/service/info.aspx";
                dependencies[1] = "~/Public/mainTop.ascx";
                dependencies[2] = "~/service/newsLft.ascx";
                dependencies[3] = "~/Public/mainFooter.ascx";
                ASP.service_info_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.service_info_aspx.@__initialized = true;
            }
            // Runs on every construction, outside the once-only block, so each instance sets it
            // again.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// A direct cast, so it throws InvalidCastException if the context profile is not a
        /// DefaultProfile.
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

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.public_maintop_ascx @__BuildControlmainTop() {
            ASP.public_maintop_ascx @__ctrl;
            @__ctrl = new ASP.public_maintop_ascx();
            this.mainTop = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "mainTop";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.service_newslft_ascx @__BuildControlhelpLeft() {
            ASP.service_newslft_ascx @__ctrl;
            @__ctrl = new ASP.service_newslft_ascx();
            this.helpLeft = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "helpLeft";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlltrCount() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrCount = @__ctrl;
            @__ctrl.ID = "ltrCount";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.public_mainfooter_ascx @__BuildControlfooterCon() {
            ASP.public_mainfooter_ascx @__ctrl;
            @__ctrl = new ASP.public_mainfooter_ascx();
            this.footerCon = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "footerCon";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.service_info_aspx @__ctrl) {
            this.InitializeCulture();
            ASP.public_maintop_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlmainTop();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            ASP.service_newslft_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlhelpLeft();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Literal @__ctrl3;
            @__ctrl3 = this.@__BuildControlltrCount();
            @__parser.AddParsedSubObject(@__ctrl3);
            ASP.public_mainfooter_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControlfooterCon();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Replaces the default child rendering with the method below, so the children appear
            // only where that method calls them.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }

        /// <summary>
        /// parameterContainer is this page, whose Controls hold the four children added in the tree
        /// builder.
        /// </summary>
        private void @__Render__control1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org" +
                    "/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xh" +
                    "tml\">\r\n<head>\r\n    <title>\r\n        ");
            @__w.Write(this.strWebTitle);
            @__w.Write("</title>\r\n        <meta content=\"");
            @__w.Write(this.strTitle);
            @__w.Write("\" name=\"keywords\" />\r\n<meta name=\"description\" content=\"");
            @__w.Write(this.strDiscription);
            // The resource slices run back to back: 2115+299=2414 is the next offset, then
            // 2414+314=2728, 2728+491=3219 and 3219+410=3629. Changing one slice's length means
            // moving every later offset.
            this.WriteUTF8ResourceString(@__w, 2115, 299, true);
            // Index 0 is the top user control.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n    <!--top end---------------------------------------------------------------------" +
                    "---->\r\n    <div id=\"con998\">\r\n        <div id=\"yourPosition\">\r\n            <img" +
                    " src=\"../templates/images/reg/pzs_06.jpg\" /> <div>当前位置：<a href=\"/\">首页</a> > ");
            @__w.Write(this.strClassName);
            @__w.Write(" > <span>");
            @__w.Write(this.strTitle);
            this.WriteUTF8ResourceString(@__w, 2414, 314, false);
            // Index 1 is the left-side news control, placed between the position bar and the right
            // block.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n        <!--left end------>\r\n        <!--right-->\r\n        <div id=\"rightBlo" +
                    "ck\">\r\n            <!--block-->\r\n            <div class=\"rightBg\">\r\n           " +
                    "     <div class=\"rightTitleBg\">\r\n                    <h2>\r\n                      " +
                    "  ");
            @__w.Write(this.strClassName);
            @__w.Write("</h2>\r\n                    <span>本类共有 <b>\r\n                        ");
            // Index 2, the Literal, renders inside the bold tag of the count line.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("</b> 条新闻。</span>\r\n                </div>\r\n                <div class=\"rightCon" +
                    "Bg\">\r\n                                \r\n                     <h3>");
            @__w.Write(this.strTitle);
            @__w.Write("</h3>                  \r\n\r\n                \r\n                     <div class=\"txt" +
                    "\">\r\n                        <div id=\"fabuZhe\">\r\n                        发布者：");
            @__w.Write(this.adder);
            @__w.Write("\r\n                        来源：");
            @__w.Write(this.source);
            this.WriteUTF8ResourceString(@__w, 2728, 491, false);
            @__w.Write(this.addTime);
            this.WriteUTF8ResourceString(@__w, 3219, 410, false);
            @__w.Write(this.strContent);
            @__w.Write("</div>\r\n                     \r\n                     ");
            @__w.Write(this.strUpDownNews);
            this.WriteUTF8ResourceString(@__w, 3629, 499, true);
            // Index 3 is the footer, followed only by the closing body and html tags.
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n        <!--footer end-->\r\n    </div>\r\n    \r\n\r\n</body>\r\n</html>\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must run before any rendering so WriteUTF8ResourceString reads from the shared
            // resource, starting at offset 0.
            this.SetStringResourcePointer(ASP.service_info_aspx.@__stringResource, 0);
            // Builds the children and installs the render delegate. Passing this makes the page
            // itself the parent.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.service_info_aspx.@__fileDependencies);
            // Turns on request validation, so later reads of form, query string or cookie values
            // are checked for potentially dangerous input.
            this.Request.ValidateInput();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns the same constant for every instance of this type.
            return -311937056;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Passes the request straight to the base page handler, which runs the page lifecycle
            // that calls FrameworkInitialize.
            base.ProcessRequest(context);
        }
    }
}
