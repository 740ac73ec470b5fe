/*
 * Builds and serves the member page that lists the current user's news entries with paging, inside
 * shared top, left and footer controls. When the page type is first constructed, its constructor
 * loads the page's string resource and file dependencies into static fields that all later
 * instances share. FrameworkInitialize then points the page at that resource and builds the
 * control tree. Each build method creates one control, stores it in its page field where there is
 * one, and returns it to its parent. When the repeater is bound, per-row handlers fill in each
 * table row from fields of the current data item, and the pager raises PageChanged to the base
 * class handler.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Globalization;
    using Wuqi.Webdiyer;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class user_news_aspx : ZaldaRio.user.news, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor to run, so the resource and dependency loading below
        /// happens once per page type rather than once per request.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the page's string resource. FrameworkInitialize hands it to
        /// SetStringResourcePointer, and CreateResourceBasedLiteralControl later reads literal
        /// markup out of it by offset and length.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped form of the four dependency paths built in the constructor, added to each
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public user_news_aspx() {
            // Set on every instance, including those that skip the one-time static setup below.
            this.AppRelativeVirtualPath = "~/user/news.aspx";
            if ((user_news_aspx.__initialized == false)) {
                user_news_aspx.__stringResource = System.Web.UI.TemplateControl.ReadStringResource(typeof(user_news_aspx));
                string[] dependencies;
                // The page itself plus the three user controls it embeds; the array length must
                // match the number of entries filled in.
                dependencies = new string[4];
                dependencies[0] = "~/user/news.aspx";
                dependencies[1] = "~/Public/mainTop.ascx";
                dependencies[2] = "~/user/userLft.ascx";
                dependencies[3] = "~/Public/mainFooter.ascx";
                user_news_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                user_news_aspx.__initialized = true;
            }
            // ScriptTimeout is measured in seconds and is assigned on every construction, so it
            // applies to each request served by this page.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Typed view of Context.Profile; the cast throws if the configured profile is not a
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




        /// <summary>
        /// Creates the head's title element. It gets a render delegate instead of child controls,
        /// so its text is produced only at render time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control3));
            return __ctrl;
        }
        
        /// <summary>
        /// Writes strWebTitle, a member of the base page class, so the title reflects whatever
        /// value that member holds when rendering happens, not when the tree is built.
        /// </summary>
        private void __Render__control3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write(strWebTitle);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __ctrl.Href = "../templates/css/addNews.css";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __ctrl.Href = "../templates/css/leftNav12Hover.css";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __ctrl.Href = "../templates/css/shopAds.css";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // Unlike the three stylesheet links above, this link also sets media to screen.
            __ctrl.Href = "../jquery.alerts/jquery.alerts.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("media", "screen");
            return __ctrl;
        }
        
        /// <summary>
        /// Assembles the head in output order: the title, three stylesheet links, a block of
        /// resource-held markup, the alerts stylesheet, and finally the alerts script tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink __ctrl3 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.HtmlControls.HtmlLink __ctrl4 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl4);
            // The arguments are an offset and a length into the string resource; the final true
            // marks that slice as ASCII-only text.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(23757, 400, true));
            System.Web.UI.HtmlControls.HtmlLink __ctrl5 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new LiteralControl("\r\n<script src=\"../jquery.alerts/alert.js\" type=\"text/javascript\" charset=\"gb2312\"></script>\r\n"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_maintop_ascx __BuildControluserTopBlock() {
            public_maintop_ascx __ctrl;
            __ctrl = new public_maintop_ascx();
            this.userTopBlock = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "userTopBlock";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private user_userlft_ascx __BuildControluserLeftBlock() {
            user_userlft_ascx __ctrl;
            __ctrl = new user_userlft_ascx();
            this.userLeftBlock = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "userLeftBlock";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlltrAdsList() {
            System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrAdsList = __ctrl;
            __ctrl.ID = "ltrAdsList";
            return __ctrl;
        }

        /// <summary>
        /// Builds the row body for normal repeater items. A DataBoundLiteralControl with 7 static
        /// and 6 bound slots renders them interleaved as static0, bound0, static1, and so on
        /// through bound5, static6, so the bound values fall between the fixed HTML fragments.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control9() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(7, 6);
            __ctrl.TemplateControl = this;
            __ctrl.SetStaticString(0, "service/info.aspx?id=");
            __ctrl.SetStaticString(1, "\" target=\"_blank\">");
            __ctrl.SetStaticString(2, "</a></td>\r\n\t                    <td>");
            __ctrl.SetStaticString(3, "</td>\r\n\t                    <td>");
            __ctrl.SetStaticString(4, "</td>\r\n\t                    <td>");
            __ctrl.SetStaticString(5, "</td>\r\n\t                    <td>");
            __ctrl.SetStaticString(6, "</td>\r\n\t                </tr>\t           \r\n\t            ");
            // Binding is deferred to the DataBinding event, so the slots stay empty until the
            // repeater is data bound.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control9);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the six slots in order: id, the title passed to ShortTitle with 12, the class
        /// name, the state built from n_online and n_why, the date, and the buttons from getBtns.
        /// Eval is called on the page, so it reads the data item currently being bound. Calling
        /// ToString on a missing field value throws here.
        /// </summary>
        public void __DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Container;
            Container = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem BindingContainer;
            BindingContainer = ((System.Web.UI.WebControls.RepeaterItem)(Container.BindingContainer));
            // Slot 0 lands right after the href prefix. For an n_id of 42 the link becomes csUrl
            // followed by service/info.aspx?id=42.
            Container.SetDataBoundString(0, System.Convert.ToString(this.Eval("n_id"), System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(1, System.Convert.ToString(gum.publics.ShortTitle(this.Eval("n_title").ToString(), 12), System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(2, System.Convert.ToString(gum.publics.getNewsClass(this.Eval("n_classid").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(3, System.Convert.ToString(gum.publics.getNewsState(this.Eval("n_online").ToString(), this.Eval("n_why").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(4, System.Convert.ToString(this.Eval("n_date"), System.Globalization.CultureInfo.CurrentCulture));
            // getBtns belongs to the base page and receives both the id and the online flag as
            // strings.
            Container.SetDataBoundString(5, System.Convert.ToString(this.getBtns(this.Eval("n_id").ToString(), this.Eval("n_online").ToString()), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Template build method for normal items: it adds the bound literal as the container's
        /// only child and installs a render delegate in place of normal child rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control9();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control8));
        }
        
        /// <summary>
        /// Writes the row start and the opening of the link, then the site base URL, then the bound
        /// literal. The literal continues the href with service/info.aspx?id= and the id, so the
        /// order of these three writes forms a single URL.
        /// </summary>
        private void __Render__control8(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\t                <tr>\r\n\t                    <td><a href=\"");
            __w.Write(gum.GumCitySite.csUrl);
            // Index 0 relies on the bound literal being the only child added in
            // __BuildControl__control8.
            parameterContainer.Controls[0].RenderControl(__w);
        }
        
        /// <summary>
        /// Alternating-item version of the row body. Its static strings and bound values match the
        /// normal item apart from whitespace in the final fragment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control11() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(7, 6);
            __ctrl.TemplateControl = this;
            __ctrl.SetStaticString(0, "service/info.aspx?id=");
            __ctrl.SetStaticString(1, "\" target=\"_blank\">");
            __ctrl.SetStaticString(2, "</a></td>\r\n\t                    <td>");
            __ctrl.SetStaticString(3, "</td>\r\n\t                    <td>");
            __ctrl.SetStaticString(4, "</td>\r\n\t                    <td>");
            __ctrl.SetStaticString(5, "</td>\r\n\t                    <td>");
            __ctrl.SetStaticString(6, "</td>\r\n\t                </tr>\r\n\t            ");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control11);
            return __ctrl;
        }
        
        /// <summary>
        /// Same six bindings as __DataBind__control9; a change to one row layout needs the matching
        /// change here, or odd and even rows will differ.
        /// </summary>
        public void __DataBind__control11(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Container;
            Container = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem BindingContainer;
            BindingContainer = ((System.Web.UI.WebControls.RepeaterItem)(Container.BindingContainer));
            Container.SetDataBoundString(0, System.Convert.ToString(this.Eval("n_id"), System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(1, System.Convert.ToString(gum.publics.ShortTitle(this.Eval("n_title").ToString(), 12), System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(2, System.Convert.ToString(gum.publics.getNewsClass(this.Eval("n_classid").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(3, System.Convert.ToString(gum.publics.getNewsState(this.Eval("n_online").ToString(), this.Eval("n_why").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(4, System.Convert.ToString(this.Eval("n_date"), System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(5, System.Convert.ToString(this.getBtns(this.Eval("n_id").ToString(), this.Eval("n_online").ToString()), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control11();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control10));
        }
        
        /// <summary>
        /// The only visible difference from normal rows is the oushu class on the tr, which lets
        /// alternate rows be styled separately.
        /// </summary>
        private void __Render__control10(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\t                <tr class=\"oushu\">\r\n\t                    <td><a href=\"");
            __w.Write(gum.GumCitySite.csUrl);
            parameterContainer.Controls[0].RenderControl(__w);
        }
        
        /// <summary>
        /// Wires the two templates so items 0, 2, 4 use the normal row and items 1, 3, 5 use the
        /// oushu row. No data source is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater __BuildControlrpMyadsList() {
            System.Web.UI.WebControls.Repeater __ctrl;
            __ctrl = new System.Web.UI.WebControls.Repeater();
            this.rpMyadsList = __ctrl;
            // CompiledTemplateBuilder calls the build method once per item to fill that item's
            // container.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8));
            __ctrl.AlternatingItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10));
            __ctrl.ID = "rpMyadsList";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Wuqi.Webdiyer.AspNetPager __BuildControlAspNetPager1() {
            Wuqi.Webdiyer.AspNetPager __ctrl;
            __ctrl = new Wuqi.Webdiyer.AspNetPager();
            this.AspNetPager1 = __ctrl;
            // The skin is applied before the properties below are set, so these explicit values
            // take priority over any skin values for the same properties.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "AspNetPager1";
            __ctrl.CssClass = "formfield";
            __ctrl.CustomInfoClass = "formbutton";
            // The percent-delimited tokens are placeholders the pager replaces with the current
            // page index, page count and record range when it renders.
            __ctrl.CustomInfoHTML = "第<font color=\'red\'><b>%CurrentPageIndex%</b></font>页 共%PageCount%页 %StartRecor" +
                "dIndex%-%EndRecordIndex%";
            __ctrl.CustomInfoTextAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.FirstPageText = "首页";
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.InputBoxClass = "inpt";
            __ctrl.LastPageText = "尾页";
            __ctrl.NextPageText = "下一页";
            // Twenty records per page; the pager derives its page count from this and the record
            // count the base class gives it.
            __ctrl.PageSize = 20;
            __ctrl.PrevPageText = "前一页";
            __ctrl.ShowCustomInfoSection = Wuqi.Webdiyer.ShowCustomInfoSection.Left;
            __ctrl.ShowInputBox = Wuqi.Webdiyer.ShowInputBox.Always;
            __ctrl.ShowNavigationToolTip = true;
            __ctrl.SubmitButtonClass = "bt2";
            __ctrl.SubmitButtonText = "GO";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            // Removing the handler before adding it guarantees a single subscription to
            // AspNetPager1_PageChanged, even if this build method runs again for the same control.
            __ctrl.PageChanged -= new System.EventHandler(this.AspNetPager1_PageChanged);
            __ctrl.PageChanged += new System.EventHandler(this.AspNetPager1_PageChanged);
            return __ctrl;
        }
        
        /// <summary>
        /// The server form holds only the pager. The repeater sits outside it, so postbacks from
        /// paging come through this form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlmyform() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.myform = __ctrl;
            __ctrl.ID = "myform";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t            "));
            Wuqi.Webdiyer.AspNetPager __ctrl1 = this.__BuildControlAspNetPager1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_mainfooter_ascx __BuildControluserFooterBlock() {
            public_mainfooter_ascx __ctrl;
            __ctrl = new public_mainfooter_ascx();
            this.userFooterBlock = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "userFooterBlock";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(user_news_aspx __ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n\t"));
            public_maintop_ascx __ctrl2 = this.__BuildControluserTopBlock();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"con961\">\r\n\t<!--left block-->\r\n\t"));
            user_userlft_ascx __ctrl3 = this.__BuildControluserLeftBlock();
            __parser.AddParsedSubObject(__ctrl3);
            // Passes false for the ASCII-only flag, unlike the head block, so this slice of the
            // string resource is treated as possibly non-ASCII text.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(24157, 619, false));
            System.Web.UI.WebControls.Literal __ctrl4 = this.__BuildControlltrAdsList();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t        "));
            System.Web.UI.WebControls.Repeater __ctrl5 = this.__BuildControlrpMyadsList();
            __parser.AddParsedSubObject(__ctrl5);
            // The closing table tag comes right after the repeater, so the rows it emits end up
            // inside the table that this tag closes.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t    </table>\r\n\t    <div id=\"myPager\">\r\n\t    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl6 = this.__BuildControlmyform();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n\t    <!--广告列表 结束-->\r\n\t    </div>\r\n\t    <div><img src=\"../templates/memberImg/mcenter/zhanghuAdmin_27.gif\" alt=\"\" /></div>\r\n\t</div>\r\n\t<!--mCenter block end-->\r\n\t"));
            public_mainfooter_ascx __ctrl7 = this.__BuildControluserFooterBlock();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n</body>\r\n</html>"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(user_news_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(user_news_aspx.__fileDependencies);
            // Runs request validation on the incoming request's input collections after the tree
            // is in place.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 246238441;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
