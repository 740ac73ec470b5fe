/*
 * Builds the control tree for the help-list management page at ~/siteManage/helpList.aspx on top
 * of the helpList base class, which holds the fields and event handlers it wires up. The
 * constructor loads the page's static string resource and its file dependency list into static
 * fields the first time the class is instantiated. FrameworkInitialize then points the page at
 * that resource, builds the tree and registers the dependencies, in that order. The tree is a head
 * with a title and three stylesheets, followed by a form. The form holds a class-name literal, a
 * search box, search and show-all buttons, a repeater that renders one table row per help record,
 * a pager and a trailing literal. Button clicks and pager changes are routed to handlers declared
 * in the base class.
 */
namespace ASP {
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sitemanage_helplist_aspx : ZaldaRio.siteManage.helpList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        #line hidden
        
        /// <summary>
        /// Set once the first instance has filled the two static fields below, so later instances
        /// skip re-reading the resource and rebuilding the dependency list.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the page's static markup text; each CreateResourceBasedLiteralControl call cuts a
        /// slice from it by offset and length once FrameworkInitialize has set it as the string
        /// resource pointer.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Wrapped form of the single dependency on helpList.aspx, attached to every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sitemanage_helplist_aspx() {
            string[] dependencies;
            // Set on every instance, unlike the static fields, because each page object needs its
            // own virtual path.
            this.AppRelativeVirtualPath = "~/siteManage/helpList.aspx";
            // Only the first construction in the application domain takes this branch; every later
            // instance reuses what it stored.
            if ((ASP.sitemanage_helplist_aspx.__initialized == false)) {
                ASP.sitemanage_helplist_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/siteManage/helpList.aspx";
                ASP.sitemanage_helplist_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.sitemanage_helplist_aspx.__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Typed view of the request's profile; the explicit cast throws
                // InvalidCastException if the profile object is not a DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                // Typed view of the application object serving this request, obtained by casting
                // the context's instance.
                return ((global::System.Web.HttpApplication)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The title text becomes a literal child of the title control, so it renders between
            // the title tags.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            // The browser resolves this relative href against the page's siteManage folder, which
            // reaches the Public folder that sits beside it.
            __ctrl.Href = "../Public/manage.css";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "Stylesheet");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "../Public/manageMain.css";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "../Public/publicCS.css";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "Stylesheet");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl;
            // The tag argument makes the control render as a head element, and the page picks it
            // up as its Header.
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Children are added as title first, then the three stylesheets in order; later sheets
            // win CSS ties, so reordering them can change how the page looks.
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl3 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl4 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl4);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrClassName() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            // Assigns the base-class field before returning, so base-class handlers can read and
            // set this literal.
            this.ltrClassName = __ctrl;
            __ctrl.ID = "ltrClassName";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbSearch() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbSearch = __ctrl;
            // The skin is applied before the properties below are set, so any explicit value here
            // overrides the skin's value.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbSearch";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlButton1() {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Button();
            this.Button1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Button1";
            __ctrl.Text = "搜 索";
            __ctrl.CssClass = "button";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(24D, System.Web.UI.WebControls.UnitType.Pixel);
            // Removing the handler before adding it keeps exactly one subscription, even if this
            // builder runs more than once on the same control.
            __ctrl.Click -= new System.EventHandler(this.Button1_Click);
            __ctrl.Click += new System.EventHandler(this.Button1_Click);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlButton2() {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Button();
            this.Button2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Button2";
            __ctrl.Text = " 显示所有 ";
            __ctrl.CssClass = "button";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(24D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Click -= new System.EventHandler(this.Button2_Click);
            // The show-all button is routed to Button2_Click using the same single-subscription
            // pattern as the search button.
            __ctrl.Click += new System.EventHandler(this.Button2_Click);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The header template is one literal: 739 characters starting at offset 12206 in the
            // string resource, with false marking the text as not ASCII-only.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12206, 739, false));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control9() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            // Six static strings and five bound strings render interleaved, static 0, bound 0,
            // static 1, and so on, ending with static 5.
            __ctrl = new System.Web.UI.DataBoundLiteralControl(6, 5);
            __ctrl.TemplateControl = this;
            __ctrl.SetStaticString(0, "\r\n                        <tr>\r\n                            <td>\r\n                                ");
            __ctrl.SetStaticString(1, "\r\n                            </td>\r\n                            <td>\r\n                                ");
            __ctrl.SetStaticString(2, "\r\n                            </td>                           \r\n                            <td>\r\n                                ");
            // Bound slot 3 follows this text, so a row whose h_id is 7 links to helpAdd.aspx?id=7.
            __ctrl.SetStaticString(3, "\r\n                            </td>                          \r\n                            <td>\r\n                                <a href=\"helpAdd.aspx?id=");
            // Every row's checkbox shares the name select, so a post carries all checked ids under
            // that one name; bound slot 4 fills in this value.
            __ctrl.SetStaticString(4, "\">修改</a> |\r\n                                <input id=\"select\" name=\"select\"  type=\"checkbox\" value=\"");
            __ctrl.SetStaticString(5, "\" /></td>\r\n                        </tr>\r\n                    ");
            // Filling the bound slots is deferred to the DataBinding event, which fires for each
            // repeater item as it is bound.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control9);
            return __ctrl;
        }
        
        public void __DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl __ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(__ctrl.BindingContainer));
            // Eval reads from the data item currently being bound, so slot 0 gets that record's
            // h_id, for example 7, in the first cell.
            __ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("h_id"), System.Globalization.CultureInfo.CurrentCulture));
            __ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("h_title"), System.Globalization.CultureInfo.CurrentCulture));
            // Slot 2 takes the h_suggest value as text, passes it to gum.publics.getShowTxt with
            // the key "suggest", and shows the result in the third cell.
            __ctrl.SetDataBoundString(2, System.Convert.ToString(gum.publics.getShowTxt(this.Eval("h_suggest").ToString(), "suggest"), System.Globalization.CultureInfo.CurrentCulture));
            // Slots 3 and 4 repeat h_id; one feeds the edit link and the other the checkbox value,
            // so both refer to the same record.
            __ctrl.SetDataBoundString(3, System.Convert.ToString(this.Eval("h_id"), System.Globalization.CultureInfo.CurrentCulture));
            __ctrl.SetDataBoundString(4, System.Convert.ToString(this.Eval("h_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.Control __ctrl) {
            // The item template runs once per data item, so each row gets its own literal and its
            // own DataBinding subscription.
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control9();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater __BuildControldlNewsList() {
            global::System.Web.UI.WebControls.Repeater __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.dlNewsList = __ctrl;
            // Both templates are wrapped as builders, and the repeater invokes them when it
            // creates its header and its items.
            __ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8));
            __ctrl.ID = "dlNewsList";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Wuqi.Webdiyer.AspNetPager __BuildControlAspNetPager1() {
            Wuqi.Webdiyer.AspNetPager __ctrl;
            __ctrl = new Wuqi.Webdiyer.AspNetPager();
            this.AspNetPager1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "AspNetPager1";
            __ctrl.CssClass = "formfield";
            __ctrl.CustomInfoClass = "formbutton";
            // The pager replaces these percent-delimited placeholders with its current page, page
            // count and record range.
            __ctrl.CustomInfoHTML = "第<font color=\'red\'><b>%CurrentPageIndex%</b></font>页 共%PageCount%页 %Start" +
                "RecordIndex%-%EndRecordIndex%";
            __ctrl.CustomInfoTextAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.FirstPageText = "首页";
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.InputBoxClass = "inpt";
            __ctrl.LastPageText = "尾页";
            __ctrl.NextPageText = "下一页";
            // With 30 records per page, page 2 shows records 31 to 60, and 61 records give 3
            // pages.
            __ctrl.PageSize = 30;
            __ctrl.PrevPageText = "前一页";
            __ctrl.ShowCustomInfoSection = Wuqi.Webdiyer.ShowCustomInfoSection.Left;
            // The page-number input box with its GO button is shown whatever the page count.
            __ctrl.ShowInputBox = Wuqi.Webdiyer.ShowInputBox.Always;
            __ctrl.ShowNavigationToolTip = true;
            __ctrl.SubmitButtonClass = "bt2";
            __ctrl.SubmitButtonText = "GO";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The pager receives only a whitespace literal as content.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            __ctrl.PageChanged -= new System.EventHandler(this.AspNetPager1_PageChanged);
            // Page changes are routed to AspNetPager1_PageChanged using the same remove-then-add
            // pattern as the buttons.
            __ctrl.PageChanged += new System.EventHandler(this.AspNetPager1_PageChanged);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrNonews() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrNonews = __ctrl;
            __ctrl.ID = "ltrNonews";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            // Stores the form in the base-class field before its children are added.
            this.form1 = __ctrl;
            __ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div>\r\n            <table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpad" +
                        "ding=\"0\" align=\"center\">\r\n                <tr>\r\n                    <th width" +
                        "=\"100%\" colspan=\"2\" style=\"text-align: center;\">\r\n                        "));
            global::System.Web.UI.WebControls.Literal __ctrl1 = this.__BuildControlltrClassName();
            __parser.AddParsedSubObject(__ctrl1);
            // This 728-character slice starts at 12945, which is 12206 plus 739, so the resource
            // slices follow one another end to end.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12945, 728, false));
            global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltbSearch();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.Button __ctrl3 = this.__BuildControlButton1();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;\r\n                                "));
            global::System.Web.UI.WebControls.Button __ctrl4 = this.__BuildControlButton2();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n                    </td>                    \r\n                </tr>\r\n   " +
                        "             "));
            // The repeater's header and rows render inside the table that the form's leading
            // markup opens.
            global::System.Web.UI.WebControls.Repeater __ctrl5 = this.__BuildControldlNewsList();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td class=\"td1\" colspan=\"4" +
                        "\" align=\"center\">\r\n                        "));
            Wuqi.Webdiyer.AspNetPager __ctrl6 = this.__BuildControlAspNetPager1();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n  " +
                        "              "));
            // This literal sits after the pager row and before the table closes.
            global::System.Web.UI.WebControls.Literal __ctrl7 = this.__BuildControlltrNonews();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</table>\r\n        </div>\r\n    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ASP.sitemanage_helplist_aspx __ctrl) {
            // Culture is initialized before any control is created, so controls built below see
            // the request's culture.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http:/" +
                        "/www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http:" +
                        "//www.w3.org/1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl2);
            // The trailing markup is the 2103-character slice at 13673, which is 12945 plus 728,
            // continuing the run of consecutive slices.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(13673, 2103, false));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before the tree is built, because the resource-based literals read from
            // this pointer as they are created.
            this.SetStringResourcePointer(ASP.sitemanage_helplist_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // Attaches the dependency on helpList.aspx to this instance.
            this.AddWrappedFileDependencies(ASP.sitemanage_helplist_aspx.__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked
            // when they are read.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A constant for this page type that the framework uses in view state checks to tell
            // pages apart.
            return 285383564;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Hands the request to the base page's processing pipeline unchanged.
            base.ProcessRequest(context);
        }
    }
}
