/*
 * Builds and serves a page listing hot products, on top of the inherited ZaldaRio.hot._default
 * type, which supplies the control fields, the getClass helper and the pager click handlers used
 * here. The constructor prepares static state guarded by a flag: the shared string resource, the
 * file-dependency list and the output-cache settings. FrameworkInitialize then builds the whole
 * control tree through the __BuildControl methods, in the same order as the markup renders. The
 * two Repeaters get item templates whose DataBoundLiteralControls fill their gaps from the current
 * row via Eval during data binding. A small factory type at the end creates page instances.
 */
#pragma warning disable 1591

namespace ASP
{
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class hot_default_aspx : ZaldaRio.hot._default, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set after the first constructor finishes its static setup, so later instances skip
        /// rereading the resource and rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's large static markup; FrameworkInitialize points the page at it, and
        /// CreateResourceBasedLiteralControl slices text out of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the dependency list, handed to AddWrappedFileDependencies on each
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// The constructor fixes the page's app-relative path on every instance, but loads the
        /// shared resource and dependencies only while the static flag is still false. It also sets
        /// the script timeout and, if none exists yet, creates the shared output-cache settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public hot_default_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/hot/default.aspx";
            if ((@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                // The page file and both user controls it embeds are listed, so the compiled page
                // is tied to changes in any of the three files; adding another user control to the
                // markup means adding its path here and enlarging the array.
                dependencies = new string[3];
                dependencies[0] = "~/hot/default.aspx";
                dependencies[1] = "~/Public/mainTop.ascx";
                dependencies[2] = "~/Public/mainFooter.ascx";
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                @__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 allows a request roughly 347 days (30000000
            // / 86400) before the server stops it; this runs on every construction, not just the
            // first.
            this.Server.ScriptTimeout = 30000000;
            // Built lazily and kept in a static field, so all instances share one settings object;
            // Duration is 100 seconds. VaryByParam "*" caches a separate copy for each distinct
            // set of parameters, so default.aspx?id=3 and default.aspx?id=4 are cached and expire
            // independently.
            if ((@__outputCacheSettings == null)) {
                System.Web.UI.OutputCacheParameters @__parameters;
                @__parameters = new System.Web.UI.OutputCacheParameters();
                @__parameters.Duration = 100;
                @__parameters.VaryByParam = "*";
                @__outputCacheSettings = @__parameters;
            }
        }
        
        /// <summary>
        /// Profile プロパティ。
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast, so if the context's profile is not a DefaultProfile, reading this
                // property throws InvalidCastException instead of returning null.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance プロパティ。
        /// </summary>
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        /// Shared by every instance; FrameworkInitialize passes it to InitOutputCache on each
        /// request.
        /// </summary>
        private static System.Web.UI.OutputCacheParameters @__outputCacheSettings;
        
        /// <summary>
        /// Creates the title element, with its text added as a parsed literal child so it renders
        /// inside the title tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"有花热推产品"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Page icon link; the href is relative, so the browser resolves it from the /hot/ folder,
        /// one level up to the templates folder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", @"shortcut icon");
            @__ctrl.Href = @"../templates/images/indexImg/icon.ico";
            return @__ctrl;
        }
        
        /// <summary>
        /// Stylesheet link, resolved relative to the /hot/ folder the same way as the icon link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", @"stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", @"text/css");
            @__ctrl.Href = @"../templates/css/union.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head in render order: title, the jQuery script tag as raw literal text,
        /// the icon link, then the stylesheet link. Moving a child changes its position in the
        /// emitted HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("    \r\n<script src=\""
                            + "../templates/js/jquery.js\" language=\"JavaScript\" type=\"text/javascript\"></scr"
                            + "ipt>\r\n    "));
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }
        
        /// <summary>
        /// The user control is stored in the inherited mainTop field before
        /// InitializeAsUserControl, so base-class code can reach it; the ID is assigned after
        /// initialization.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.public_maintop_ascx @__BuildControlmainTop() {
            ASP.public_maintop_ascx @__ctrl;
            @__ctrl = new ASP.public_maintop_ascx();
            this.mainTop = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "mainTop";
            return @__ctrl;
        }
        
        /// <summary>
        /// The constructor arguments give 4 static strings and 3 bound slots, rendered alternately
        /// as s0 b0 s1 b1 s2 b2 s3. For sid 5 and sorts X, the output is the li tag carrying
        /// getClass's result, then a link to default.aspx?id=5 with text X.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control7() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                            <li ");
            @__ctrl.SetStaticString(1, ">\r\n        \t\t\t\t    <a href=\"default.aspx?id=");
            @__ctrl.SetStaticString(2, "\">");
            @__ctrl.SetStaticString(3, "</a>\r\n        \t\t\t\t    </li>\r\n        \t\t\t\t");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the item data-binds; Eval reads fields from the current repeater item's data
        /// object. Slot 0 gets getClass applied to sid as text, slot 1 gets the raw sid, slot 2
        /// gets sorts. A null sid makes the ToString call throw, whereas a DBNull sid becomes an
        /// empty string.
        /// </summary>
        public void @__DataBind__control7(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.getClass(this.Eval("sid").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("sid"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("sorts"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Called once for each repeater item through the CompiledTemplateBuilder, so every item
        /// gets its own literal, which binds to its own row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control7();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Only an ItemTemplate is set, with no header, footer or separator; the list tags around
        /// the items come from the surrounding literal markup. The inherited rpSortsList field is
        /// set here so page code can bind data to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrpSortsList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rpSortsList = @__ctrl;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "rpSortsList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses 11 static strings with 10 bound slots between them, so static string 0 comes first,
        /// then bound 0, static 1, and so on up to static 10. siteurl fills three of the slots (0,
        /// 3 and 8): the title link, the image link and the buy button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control9() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(11, 10);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t    <li class=\"buy\">\r\n\t\t\t\t    <p><a href=\"");
            @__ctrl.SetStaticString(1, "\" target=\"_blank\" data-item=\"6865\" title=\"");
            @__ctrl.SetStaticString(2, "\">");
            @__ctrl.SetStaticString(3, "</a></p>\r\n\t\t\t\t    <div class=\"buy_cen\"><a href=\"");
            @__ctrl.SetStaticString(4, "\" target=\"_blank\"  data-item=\"6865\"><img  src=\"");
            @__ctrl.SetStaticString(5, "\" /></a>\r\n\t\t\t\t    <div class=\"buy_state\">\r\n\t\t\t\t    <span class=\"orig_p" +
                    "rice\">原价<del>");
            @__ctrl.SetStaticString(6, "元</del></span>\r\n\t\t\t\t\t\t\t    <span class=\"orig_price\">折扣 <strong>");
            @__ctrl.SetStaticString(7, "</strong>折</span>\r\n\t\t\t\t\t\t\t    <span class=\"buy_ed\"><strong>");
            @__ctrl.SetStaticString(8, "</strong>人已购买</span>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t    </div>\r\n    \t\t\t\t" +
                    "\r\n\t\t\t\t    </div>\r\n\t\t\t\t    <a href=\"");
            @__ctrl.SetStaticString(9, "\" class=\"buy_bt tag_buy\"  target=\"_blank\"  data-item=\"6865\"><span class=\"on" +
                    "e\">￥</span><span class=\"one\">");
            @__ctrl.SetStaticString(10, "</span></a>\r\n\t\t\t\t    <span class=\"li_bg\"></span>\r\n\t\t        </li>\t\t\r\n\t\t      ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Each SetDataBoundString index matches a slot. The full title goes into the title
        /// attribute (1), and ShortTitle with limit 40 supplies the visible link text (2). The
        /// image field passes through replaceStr and then getPic (4). value goes before 元 as the
        /// original price, rebate goes before 折 as the discount, bought goes before 人已购买 as the
        /// purchase count, and price follows the ￥ sign.
        /// </summary>
        public void @__DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("siteurl"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("title"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(gum.publics.ShortTitle(this.Eval("title").ToString(), 40), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.Eval("siteurl"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(gum.publics.getPic(gum.publics.replaceStr(this.Eval("image").ToString())), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(this.Eval("value"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(6, System.Convert.ToString(this.Eval("rebate"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(7, System.Convert.ToString(this.Eval("bought"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(8, System.Convert.ToString(this.Eval("siteurl"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(9, System.Convert.ToString(this.Eval("price"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Per-item builder for the product repeater; like the category one, it creates a fresh
        /// bound literal for every item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control9();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Product list repeater, stored in the inherited rpProList field; its items render between
        /// the ul markup emitted before and after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrpProList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rpProList = @__ctrl;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.ID = "rpProList";
            return @__ctrl;
        }
        
        /// <summary>
        /// ApplyStyleSheetSkin runs before the property assignments, so the explicit values set
        /// afterwards win over any skin values. The color is red 255, green 51, blue 0, and the
        /// width is 12 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllabCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.labCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "labCount";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(0)))));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(12, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// The parsed literal child becomes the label's text, so it shows 1 until page code changes
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllabNowPage() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.labNowPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "labNowPage";
            @__ctrl.ForeColor = System.Drawing.Color.Brown;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("1"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Removing the handler before adding it leaves exactly one subscription to
        /// lnkbtnFirst_Click. CausesValidation false means clicking runs no validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkbtnFirst() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkbtnFirst = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkbtnFirst";
            @__ctrl.CausesValidation = false;
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(43, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("首页"));
            @__ctrl.Click -= new System.EventHandler(this.lnkbtnFirst_Click);
            @__ctrl.Click += new System.EventHandler(this.lnkbtnFirst_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Previous-page button, set up like the first-page one but with a width of 62 pixels and
        /// lnkbtnFront_Click as its handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkbtnFront() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkbtnFront = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkbtnFront";
            @__ctrl.CausesValidation = false;
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(62, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("上一页"));
            @__ctrl.Click -= new System.EventHandler(this.lnkbtnFront_Click);
            @__ctrl.Click += new System.EventHandler(this.lnkbtnFront_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Next-page button, 61 pixels wide and wired to lnkbtnNext_Click, with no validation on
        /// click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkbtnNext() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkbtnNext = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkbtnNext";
            @__ctrl.CausesValidation = false;
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(61, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("下一页"));
            @__ctrl.Click -= new System.EventHandler(this.lnkbtnNext_Click);
            @__ctrl.Click += new System.EventHandler(this.lnkbtnNext_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Last-page button, 38 pixels wide and wired to lnkbtnLast_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkbtnLast() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkbtnLast = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkbtnLast";
            @__ctrl.CausesValidation = false;
            // This is the only pager button that also clears overline.
            @__ctrl.Font.Overline = false;
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(38, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("尾页"));
            @__ctrl.Click -= new System.EventHandler(this.lnkbtnLast_Click);
            @__ctrl.Click += new System.EventHandler(this.lnkbtnLast_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// The pager renders as "共有 [labCount] 页 当前 [labNowPage] 页" (total pages, current page),
        /// followed by the four buttons. It must sit inside this server form, because LinkButtons
        /// post back and refuse to render outside a server-side form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div id=\"PlPage\">\r\n                        共有"));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllabCount();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("页 当前"));
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllabNowPage();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("页\r\n                        "));
            System.Web.UI.WebControls.LinkButton @__ctrl3 = this.@__BuildControllnkbtnFirst();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.LinkButton @__ctrl4 = this.@__BuildControllnkbtnFront();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.LinkButton @__ctrl5 = this.@__BuildControllnkbtnNext();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.LinkButton @__ctrl6 = this.@__BuildControllnkbtnLast();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n           "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer user control, stored in the inherited footerCon field and initialized against
        /// this page before it gets its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.public_mainfooter_ascx @__BuildControlfooterCon() {
            ASP.public_mainfooter_ascx @__ctrl;
            @__ctrl = new ASP.public_mainfooter_ascx();
            this.footerCon = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "footerCon";
            return @__ctrl;
        }
        
        /// <summary>
        /// InitializeCulture runs first, so the request culture is in place before any control is
        /// created. The children are then added in exact render order: doctype and html tag, head,
        /// top control, resource markup, category repeater, product repeater, pager form, footer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.hot_default_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3" +
                            ".org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/" +
                            "1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    <!--topblock-->\r\n    "));
            ASP.public_maintop_ascx @__ctrl2 = this.@__BuildControlmainTop();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Reads the markup slice given by offset 0 and size 421 from the string resource set
            // in FrameworkInitialize. It depends on SetStringResourcePointer having run first.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 421, false));
            System.Web.UI.WebControls.Repeater @__ctrl3 = this.@__BuildControlrpSortsList();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \t\t</ul>\r\n        \t\t<div class=\"clear\"></div>\r\n</div>\r\n\r\n\r" +
                            "\n\r\n    <!--pros-->\r\n    <ul class=\"list\">\r\n            "));
            System.Web.UI.WebControls.Repeater @__ctrl4 = this.@__BuildControlrpProList();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\t\t\t\t\t\t\t\t\r\n\t\t\t\t\r\n\t\t</ul>\r\n\t\t<!--pros end-->\r\n\t\t<div class=\"clea" +
                            "r\"><br /></div>\r\n\t\t"));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl5 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\t\t\r\n    </div>\r\n    \r\n    \r\n    \r\n    <div id=\"con998\">\r\n    <div id=\"btmLi" +
                            "ne\"></div>\r\n    <!--footer-->\r\n\t"));
            ASP.public_mainfooter_ascx @__ctrl6 = this.@__BuildControlfooterCon();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<!--footer end-->\r\n</div>\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The order matters here. The resource pointer must be set before the tree is built,
        /// because the tree reads resource slices. Dependencies and output caching are then
        /// registered. ValidateInput enables request validation, so later reads of form, query or
        /// cookie values containing markup-like input throw HttpRequestValidationException.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            this.InitOutputCache(@__outputCacheSettings);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -12714682;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP
{
    
    /// <summary>
    /// __ASP.FastObjectFactory_app_web_8kfqq3d6 の概要の説明です
    /// </summary>
    internal class FastObjectFactory_app_web_8kfqq3d6 {
        
        /// <summary>
        /// The private constructor prevents instances of this type; only its static member is
        /// usable.
        /// </summary>
        private FastObjectFactory_app_web_8kfqq3d6() {
        }
        
        /// <summary>
        /// Returns a new page object on every call, with no caching or reuse between requests.
        /// </summary>
        private static object @Create_ASP_hot_default_aspx() {
            return new ASP.hot_default_aspx();
        }
    }
}
#pragma warning restore 1591
