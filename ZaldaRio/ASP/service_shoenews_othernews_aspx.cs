/*
 * Two page classes serve the news list pages at ~/service/shoeNews.aspx and
 * ~/service/otherNews.aspx, and a factory class creates page instances by type. Each page class
 * builds the same control tree: a head, top and left user controls, a count literal, a no-data
 * literal, a repeater of news links, and a form holding a 30-row pager. The footer user control
 * comes last. Its inherited base class supplies the title, category name, control fields and
 * page-change handler, and fills the controls before rendering. The render delegate then writes
 * fixed markup and renders each child control by its index in the tree. Both pages share one
 * layout and differ only in their base class, path and string-resource offset.
 */
namespace ASP {
    using System;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Page handler for ~/service/shoeNews.aspx. It inherits its data fields, its strWebTitle and
    /// strClassName values and its AspNetPager1_PageChanged handler from ZaldaRio.service.shoeNews,
    /// because they are used here but not declared. IRequiresSessionState gives the request
    /// read/write session access.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class service_shoenews_aspx : ZaldaRio.service.shoeNews, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of this class. It goes true after the first
        /// constructor has loaded the string resource and file dependencies, so later requests skip
        /// that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Resource block read once per type. Each request points at it in FrameworkInitialize, so
        /// WriteUTF8ResourceString in the render method can copy markup out of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the page file and the three user-control files. Each instance registers
        /// it in FrameworkInitialize, so a change to any of those files invalidates the page.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public service_shoenews_aspx() {
            this.AppRelativeVirtualPath = "~/service/shoeNews.aspx";
            if ((service_shoenews_aspx.@__initialized == false)) {
                service_shoenews_aspx.@__stringResource = ReadStringResource();
                string[] fileDependencies = new string[4];
                fileDependencies[0] = "~/service/shoeNews.aspx";
                fileDependencies[1] = "~/Public/mainTop.ascx";
                fileDependencies[2] = "~/service/newsLft.ascx";
                fileDependencies[3] = "~/Public/mainFooter.ascx";
                service_shoenews_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                service_shoenews_aspx.@__initialized = true;
            }
            // Set on every construction, not only the first, because ScriptTimeout is per request
            // and not part of the static setup.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast assumes Context.Profile is a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Shortcut to the HttpApplication handling the current request.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads strWebTitle at render time, not build time, so any value the base class assigns
        /// before rendering is the one that appears.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n        ");
            @__w.Write(strWebTitle);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Attributes.Add("rel", "stylesheet");
            @__ctrl.Attributes.Add("type", "text/css");
            @__ctrl.Href = "../templates/css/news.css";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    <script src=\"../js/jquery.js\" language=\"JavaScript\" type=\"text/javascr" +
                        "ipt\"></script>\r\n\r\n    <script src=\"../js/topSearchBox.js\" type=\"text/javascript\" lang" +
                        "uage=\"javascript\"></script>\r\n\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_maintop_ascx @__BuildControlmainTop() {
            public_maintop_ascx @__ctrl;
            @__ctrl = new public_maintop_ascx();
            this.mainTop = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "mainTop";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private service_newslft_ascx @__BuildControlhelpLeft() {
            service_newslft_ascx @__ctrl;
            @__ctrl = new service_newslft_ascx();
            this.helpLeft = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "helpLeft";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrCount() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrCount = @__ctrl;
            @__ctrl.ID = "ltrCount";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrNoInfo() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrNoInfo = @__ctrl;
            @__ctrl.ID = "ltrNoInfo";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control6() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // 7 static strings and 6 bound slots. Static indices 0–6 and bound indices 0–5 below
            // must stay within these counts.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(7, 6);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control6);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                <li ");
            @__ctrl.SetStaticString(1, "><a href=\"newsdetail_");
            @__ctrl.SetStaticString(2, ".html\" title=\'");
            @__ctrl.SetStaticString(3, "\'>\r\n                                    ");
            @__ctrl.SetStaticString(4, "</a> <span>[");
            @__ctrl.SetStaticString(5, "]</span></li>\r\n                                ");
            @__ctrl.SetStaticString(6, "\r\n                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the six slots for one row when the repeater binds. Eval reads from the current
        /// item's data, so it only works inside a bound RepeaterItem. For a row with n_id 42, slot
        /// 1 makes the link "newsdetail_42.html". Slots 2 and 3 put n_title in both the title
        /// attribute and the link text.
        /// </summary>
        public void @__DataBind__control6(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            // The repeater item that holds this literal. Its ItemIndex feeds slot 5.
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Slot 0 sits right after "<li ", so whatever ifRed returns for n_red becomes
            // attribute text on the list item.
            @__ctrl.SetDataBoundString(0, global::System.Convert.ToString(gum.publics.ifRed(base.Eval("n_red").ToString()), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, global::System.Convert.ToString(base.Eval("n_id"), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, global::System.Convert.ToString(base.Eval("n_title"), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, global::System.Convert.ToString(base.Eval("n_title"), global::System.Globalization.CultureInfo.CurrentCulture));
            // n_date passes through formatTime and lands between the square brackets in the
            // trailing span.
            @__ctrl.SetDataBoundString(4, global::System.Convert.ToString(gum.publics.formatTime(base.Eval("n_date").ToString()), global::System.Globalization.CultureInfo.CurrentCulture));
            // ItemIndex is zero-based, so the first row passes 1 and the thirtieth passes 30. The
            // result is written after the closing </li>, ahead of static string 6.
            @__ctrl.SetDataBoundString(5, global::System.Convert.ToString(gum.publics.getNewsLine((Container.ItemIndex + 1)), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrpNewsList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rpNewsList = @__ctrl;
            // Wraps __BuildControl__control5 so the repeater calls it for every data item.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ID = "rpNewsList";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Wuqi.Webdiyer.AspNetPager @__BuildControlmyAspPager() {
            Wuqi.Webdiyer.AspNetPager @__ctrl;
            @__ctrl = new Wuqi.Webdiyer.AspNetPager();
            this.myAspPager = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "myAspPager";
            @__ctrl.CssClass = "";
            @__ctrl.CustomInfoClass = "";
            @__ctrl.CustomInfoTextAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.FirstPageText = "|<";
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.InputBoxClass = "";
            @__ctrl.LastPageText = ">|";
            @__ctrl.NextPageText = ">>";
            // Thirty items per page. The base class's data query must use the same size, or page
            // boundaries will not line up with the rows shown.
            @__ctrl.PageSize = 30;
            @__ctrl.PrevPageText = "<<";
            // Shows the page-number input box and GO button on every render, whatever the page
            // count.
            @__ctrl.ShowInputBox = Wuqi.Webdiyer.ShowInputBox.Always;
            @__ctrl.ShowNavigationToolTip = true;
            @__ctrl.SubmitButtonClass = "";
            @__ctrl.SubmitButtonText = "GO";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            // Removing the handler before adding it keeps exactly one subscription, even if the
            // builder runs more than once on the same instance.
            @__ctrl.PageChanged -= new System.EventHandler(this.AspNetPager1_PageChanged);
            @__ctrl.PageChanged += new System.EventHandler(this.AspNetPager1_PageChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControltopForm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.topForm = @__ctrl;
            @__ctrl.ID = "topForm";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Wuqi.Webdiyer.AspNetPager @__ctrl1;
            @__ctrl1 = this.@__BuildControlmyAspPager();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("              \r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_mainfooter_ascx @__BuildControlfooterCon() {
            public_mainfooter_ascx @__ctrl;
            @__ctrl = new public_mainfooter_ascx();
            this.footerCon = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "footerCon";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(service_shoenews_aspx @__ctrl) {
            // Culture is set before any control is created, so culture-dependent work during
            // construction sees the right culture.
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            public_maintop_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlmainTop();
            @__parser.AddParsedSubObject(@__ctrl2);
            service_newslft_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlhelpLeft();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.@__BuildControlltrCount();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Literal @__ctrl5;
            @__ctrl5 = this.@__BuildControlltrNoInfo();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Repeater @__ctrl6;
            @__ctrl6 = this.@__BuildControlrpNewsList();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl7;
            @__ctrl7 = this.@__BuildControltopForm();
            @__parser.AddParsedSubObject(@__ctrl7);
            public_mainfooter_ascx @__ctrl8;
            @__ctrl8 = this.@__BuildControlfooterCon();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Replaces the default child rendering with __Render__control1, which interleaves
            // fixed markup with the children.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the full XHTML document. It places each child at its layout position by index, so
        /// it depends on the child order set in __BuildControlTree.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w" +
                    "3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/19" +
                    "99/xhtml\">\r\n");
            // Index 0 is the HtmlHead built first in the tree.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n<body>\r\n    ");
            // Index 1 is the top user control, rendered as the first thing in the body.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n    <!--top end------------------------------------------------------------------" +
                    "------->\r\n    <div id=\"con998\">\r\n        <div id=\"yourPosition\">\r\n            <" +
                    "img src=\"../templates/images/reg/pzs_06.jpg\" /> <div>当前位置：<a href=\"/\">首页<" +
                    "/a> > ");
            // The category name appears here in the breadcrumb after the home link, and again in
            // the right block's heading.
            @__w.Write(strClassName);
            @__w.Write("</div>\r\n        </div>\r\n        <!--left---------->\r\n        ");
            // Index 2 is the left column control, placed between the breadcrumb and the right
            // block.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n        <!--left end------>\r\n        <!--right-->\r\n        <div id=\"rightBloc" +
                    "k\">\r\n            <!--block-->\r\n            <div class=\"rightBg\">\r\n              " +
                    "  <div class=\"rightTitleBg\">\r\n                    <h2>\r\n                        " +
                    "");
            @__w.Write(strClassName);
            @__w.Write("</h2>\r\n                    <span>本类共有 <b>\r\n                        ");
            // Index 3 is ltrCount, rendered inside the <b> of the count sentence.
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("</b> 条新闻。</span>\r\n                </div>\r\n                <div class=\"rightConBg" +
                    "\">\r\n                    ");
            // Index 4 is ltrNoInfo, rendered above the list whether or not it has text.
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                    <ul>\r\n                        ");
            // Index 5 is the repeater, so its <li> rows land inside this <ul>.
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n                    </ul>\r\n                    <div class=\"clear\">\r\n     " +
                    "               </div>\r\n                    ");
            // Index 6 is the form holding the pager, placed after the clearing div.
            parameterContainer.Controls[6].RenderControl(@__w);
                // Copies 423 bytes starting at offset 4556 of the string resource set in
                // FrameworkInitialize. The offset and length must match that resource exactly.
                this.WriteUTF8ResourceString(@__w, 4556, 423, true);
            // Index 7 is the footer, followed by the closing tags.
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n        <!--footer end-->\r\n    </div>\r\n</body>\r\n</html>\r\n");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points this instance at the shared resource block read in the constructor. Offset 0
            // means the render offsets count from its start.
            this.SetStringResourcePointer(service_shoenews_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(service_shoenews_aspx.@__fileDependencies);
            // Turns on request validation, so form, query-string and cookie values are checked
            // when the page later reads them.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1086196743;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
    
    /// <summary>
    /// Page handler for ~/service/otherNews.aspx, built on ZaldaRio.service.otherNews. Its members
    /// match service_shoenews_aspx one for one, except the path and the resource offset used in its
    /// render method.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class service_othernews_aspx : ZaldaRio.service.otherNews, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Type-wide guard for the one-time setup below. It is separate from the other page class's
        /// flag, because static fields belong to each class.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// This class's own resource block, read by the first instance and shared by the rest.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// The same four files as the other page, except the first entry points at otherNews.aspx.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public service_othernews_aspx() {
            this.AppRelativeVirtualPath = "~/service/otherNews.aspx";
            if ((service_othernews_aspx.@__initialized == false)) {
                service_othernews_aspx.@__stringResource = ReadStringResource();
                string[] fileDependencies = new string[4];
                fileDependencies[0] = "~/service/otherNews.aspx";
                fileDependencies[1] = "~/Public/mainTop.ascx";
                fileDependencies[2] = "~/service/newsLft.ascx";
                fileDependencies[3] = "~/Public/mainFooter.ascx";
                service_othernews_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                service_othernews_aspx.@__initialized = true;
            }
            // Per-request timeout, set on each construction as in the other page.
            this.Server.ScriptTimeout = 30000000;
        }
        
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
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads the inherited strWebTitle at render time to fill &lt;title&gt;.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n        ");
            @__w.Write(strWebTitle);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Attributes.Add("rel", "stylesheet");
            @__ctrl.Attributes.Add("type", "text/css");
            // Same stylesheet as the other page, resolved relative to /service/.
            @__ctrl.Href = "../templates/css/news.css";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    <script src=\"../js/jquery.js\" language=\"JavaScript\" type=\"text/javascr" +
                        "ipt\"></script>\r\n\r\n    <script src=\"../js/topSearchBox.js\" type=\"text/javascript\" lang" +
                        "uage=\"javascript\"></script>\r\n\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_maintop_ascx @__BuildControlmainTop() {
            public_maintop_ascx @__ctrl;
            @__ctrl = new public_maintop_ascx();
            this.mainTop = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "mainTop";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private service_newslft_ascx @__BuildControlhelpLeft() {
            service_newslft_ascx @__ctrl;
            @__ctrl = new service_newslft_ascx();
            this.helpLeft = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "helpLeft";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrCount() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrCount = @__ctrl;
            @__ctrl.ID = "ltrCount";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrNoInfo() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrNoInfo = @__ctrl;
            @__ctrl.ID = "ltrNoInfo";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control6() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(7, 6);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control6);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                <li ");
            @__ctrl.SetStaticString(1, "><a href=\"newsdetail_");
            @__ctrl.SetStaticString(2, ".html\" title=\'");
            @__ctrl.SetStaticString(3, "\'>\r\n                                    ");
            @__ctrl.SetStaticString(4, "</a> <span>[");
            @__ctrl.SetStaticString(5, "]</span></li>\r\n                                ");
            @__ctrl.SetStaticString(6, "\r\n                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills one row from the current data item. For n_id 7 the link becomes
        /// "newsdetail_7.html", and n_title fills both the title attribute and the link text.
        /// </summary>
        public void @__DataBind__control6(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, global::System.Convert.ToString(gum.publics.ifRed(base.Eval("n_red").ToString()), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, global::System.Convert.ToString(base.Eval("n_id"), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, global::System.Convert.ToString(base.Eval("n_title"), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, global::System.Convert.ToString(base.Eval("n_title"), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(4, global::System.Convert.ToString(gum.publics.formatTime(base.Eval("n_date").ToString()), global::System.Globalization.CultureInfo.CurrentCulture));
            // The one-based row number (ItemIndex + 1) goes to getNewsLine, and the result is
            // written after </li>.
            @__ctrl.SetDataBoundString(5, global::System.Convert.ToString(gum.publics.getNewsLine((Container.ItemIndex + 1)), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrpNewsList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rpNewsList = @__ctrl;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ID = "rpNewsList";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Wuqi.Webdiyer.AspNetPager @__BuildControlmyAspPager() {
            Wuqi.Webdiyer.AspNetPager @__ctrl;
            @__ctrl = new Wuqi.Webdiyer.AspNetPager();
            this.myAspPager = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "myAspPager";
            @__ctrl.CssClass = "";
            @__ctrl.CustomInfoClass = "";
            @__ctrl.CustomInfoTextAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.FirstPageText = "|<";
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.InputBoxClass = "";
            @__ctrl.LastPageText = ">|";
            @__ctrl.NextPageText = ">>";
            @__ctrl.PageSize = 30;
            @__ctrl.PrevPageText = "<<";
            @__ctrl.ShowInputBox = Wuqi.Webdiyer.ShowInputBox.Always;
            @__ctrl.ShowNavigationToolTip = true;
            @__ctrl.SubmitButtonClass = "";
            @__ctrl.SubmitButtonText = "GO";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            // Unsubscribing before subscribing leaves exactly one AspNetPager1_PageChanged handler
            // attached.
            @__ctrl.PageChanged -= new System.EventHandler(this.AspNetPager1_PageChanged);
            @__ctrl.PageChanged += new System.EventHandler(this.AspNetPager1_PageChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControltopForm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.topForm = @__ctrl;
            @__ctrl.ID = "topForm";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Wuqi.Webdiyer.AspNetPager @__ctrl1;
            @__ctrl1 = this.@__BuildControlmyAspPager();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("              \r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_mainfooter_ascx @__BuildControlfooterCon() {
            public_mainfooter_ascx @__ctrl;
            @__ctrl = new public_mainfooter_ascx();
            this.footerCon = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "footerCon";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(service_othernews_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            public_maintop_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlmainTop();
            @__parser.AddParsedSubObject(@__ctrl2);
            service_newslft_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlhelpLeft();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.@__BuildControlltrCount();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Literal @__ctrl5;
            @__ctrl5 = this.@__BuildControlltrNoInfo();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Repeater @__ctrl6;
            @__ctrl6 = this.@__BuildControlrpNewsList();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl7;
            @__ctrl7 = this.@__BuildControltopForm();
            @__parser.AddParsedSubObject(@__ctrl7);
            public_mainfooter_ascx @__ctrl8;
            @__ctrl8 = this.@__BuildControlfooterCon();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Same layout as the other page. Children are rendered by index between blocks of fixed
        /// markup, with the category name written in the breadcrumb and the heading.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w" +
                    "3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/19" +
                    "99/xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n<body>\r\n    ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n    <!--top end------------------------------------------------------------------" +
                    "------->\r\n    <div id=\"con998\">\r\n        <div id=\"yourPosition\">\r\n            <" +
                    "img src=\"../templates/images/reg/pzs_06.jpg\" /> <div>当前位置：<a href=\"/\">首页<" +
                    "/a> > ");
            @__w.Write(strClassName);
            @__w.Write("</div>\r\n        </div>\r\n        <!--left---------->\r\n        ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n        <!--left end------>\r\n        <!--right-->\r\n        <div id=\"rightBloc" +
                    "k\">\r\n            <!--block-->\r\n            <div class=\"rightBg\">\r\n              " +
                    "  <div class=\"rightTitleBg\">\r\n                    <h2>\r\n                        " +
                    "");
            @__w.Write(strClassName);
            @__w.Write("</h2>\r\n                    <span>本类共有 <b>\r\n                        ");
            // ltrCount goes inside the bold count, and the repeater follows inside the <ul>.
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("</b> 条新闻。</span>\r\n                </div>\r\n                <div class=\"rightConBg" +
                    "\">\r\n                    ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                    <ul>\r\n                        ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n                    </ul>\r\n                    <div class=\"clear\">\r\n     " +
                    "               </div>\r\n                    ");
            parameterContainer.Controls[6].RenderControl(@__w);
                // Same 423-byte length as the other page but from offset 846 of this class's own
                // resource. The offset must match this resource.
                this.WriteUTF8ResourceString(@__w, 846, 423, true);
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n        <!--footer end-->\r\n    </div>\r\n</body>\r\n</html>\r\n");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(service_othernews_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(service_othernews_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Fixed value, identical to the one returned by service_shoenews_aspx.
            return 1086196743;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(HttpContext context) {
            // Delegates to the base page lifecycle unchanged.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Holds one static method per page type, and each returns a new instance of that page class.
    /// The attributes hide the class from the debugger and the editor.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("ASP.service_paynote_aspx")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class FastObjectFactory_app_web_a8ykcvkc {
        
        /// <summary>
        /// The private constructor means the class is never instantiated and is used only through
        /// its static methods.
        /// </summary>
        private FastObjectFactory_app_web_a8ykcvkc() {
        }
        
        /// <summary>
        /// Returns a new page as object, so a caller can create it without a compile-time reference
        /// to the concrete type.
        /// </summary>
        private static object Create_ASP_service_paynote_aspx() {
            return new ASP.service_paynote_aspx();
        }
        
        private static object Create_ASP_service_sitenote_aspx() {
            return new ASP.service_sitenote_aspx();
        }
        
        private static object Create_ASP_service_othernews_aspx() {
            // Creates the otherNews page. Its constructor runs the one-time static setup on the
            // first call.
            return new ASP.service_othernews_aspx();
        }
        
        private static object Create_ASP_service_share_aspx() {
            return new ASP.service_share_aspx();
        }
        
        private static object Create_ASP_service_shopnews_aspx() {
            return new ASP.service_shopnews_aspx();
        }
        
        private static object Create_ASP_service_info_aspx() {
            return new ASP.service_info_aspx();
        }
        
        private static object Create_ASP_service_default_aspx() {
            return new ASP.service_default_aspx();
        }
        
        private static object Create_ASP_service_shoenews_aspx() {
            // Creates the shoeNews page. As with the others, a new instance is made on every call,
            // and only the first call fills that class's static fields.
            return new ASP.service_shoenews_aspx();
        }
        
        private static object Create_ASP_service_hynote_aspx() {
            return new ASP.service_hynote_aspx();
        }
    }
}
