/*
 * Builds and renders a product list page. The page has a head, a top user control, a list of big
 * categories with nested small-category links, a filter panel with small-category and price-range
 * links, a product list, a pager form and a footer. FrameworkInitialize creates the control tree
 * once per instance through __BuildControlTree, and __Render__control1 then writes fixed markup
 * between the child controls, picking each child by its position. The build methods store named
 * controls in fields inherited from ZaldaRio.pro.list, so that class can fill and bind them. The
 * string resource, file dependencies and output-cache settings are static and shared by every
 * instance; the first constructor sets them.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using PelnolorBll;
using ZaldaRio.pro;

namespace ASP
{
    /// <summary>
    /// The page derives from the list base class and also implements IHttpHandler, so the runtime
    /// can pass requests straight to it. IRequiresSessionState gives each request read-write access
    /// to session state.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public class pro_list_aspx : ZaldaRio.pro.list, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        #pragma warning disable 1591
        [System.Diagnostics.DebuggerNonUserCode()]
        public pro_list_aspx() {
            // Only filled on the first construction; later instances leave it unused.
            string[] _dependencies;
            this.AppRelativeVirtualPath = "~/pro/list.aspx";
            // The static flag makes only the first instance in the application domain read the
            // string resource and build the dependency list. Every later instance reuses those
            // shared statics.
            if ((global::ASP.pro_list_aspx.__initialized == false)) {
                global::ASP.pro_list_aspx.__stringResource = this.ReadStringResource();
                _dependencies = new string[3];
                _dependencies[0] = "~/pro/list.aspx";
                _dependencies[1] = "~/Public/mainTop.ascx";
                _dependencies[2] = "~/Public/mainFooter.ascx";
                // Wrapping these three paths lets FrameworkInitialize register them on every
                // instance. A change to the page or to either user control then invalidates this
                // page's cached output.
                global::ASP.pro_list_aspx.__fileDependencies = this.GetWrappedFileDependencies(_dependencies);
                global::ASP.pro_list_aspx.__initialized = true;
            }
            // Set on every construction, for the current request's Server object; the value is in
            // seconds.
            this.Server.ScriptTimeout = 30000000;
            // Built once and shared by all instances. Duration is in seconds, and VaryByParam "*"
            // keeps a separate cached copy for each parameter combination. For example, ?bigId=3
            // and ?bigId=3&smlId=12 are cached apart, each for up to 100 seconds after its first
            // render.
            if ((global::ASP.pro_list_aspx.__outputCacheSettings == null)) {
                System.Web.UI.OutputCacheParameters tempSettings;
                tempSettings = new System.Web.UI.OutputCacheParameters();
                tempSettings.Duration = 100;
                tempSettings.VaryByParam = "*";
                global::ASP.pro_list_aspx.__outputCacheSettings = tempSettings;
            }
        }
        
        /// <summary>
        /// Casts the context profile, so it throws InvalidCastException if the configured profile
        /// is not a DefaultProfile.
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
        
        /// <summary>
        /// Guards the one-time setup in the constructor; once true, it stays true for the life of
        /// the application domain.
        /// </summary>
        private static bool @__initialized = false;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        private static System.Web.UI.OutputCacheParameters __outputCacheSettings = null;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // strWebTitle comes from the base class and is written as-is at render time. Its value
            // when the page renders, not when it is built, is what appears.
            @__w.Write(strWebTitle);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "shortcut icon");
            @__ctrl.Href = "../templates/images/indexImg/icon.ico";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../templates/css/juanlist.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../templates/css/tuanNavHover.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl5 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl5);
            // This literal's text is read from the page's string resource. That only works because
            // FrameworkInitialize sets the resource pointer before building the tree.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4215, 294, true));
            System.Web.UI.HtmlControls.HtmlLink @__ctrl6 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl7 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n \r\n<script type=\"text/javascript\" src=\"../js/jquery.jcarousellite.js" +
                    "\" charset=\"utf-8\"></script>\r\n<script type=\"text/javascript\" src=\"../js/scrip" +
                    "t.js\" charset=\"utf-8\"></script>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private public_maintop_ascx @__BuildControlmainTop() {
            public_maintop_ascx @__ctrl;
            @__ctrl = new public_maintop_ascx();
            mainTop = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "mainTop";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control8() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t        <dt><img src=\"../templates/images/arrow.jpg\" /> <a href=\"?bigId=");
            @__ctrl.SetStaticString(1, "\">");
            @__ctrl.SetStaticString(2, "(");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs for each big-category item during DataBind. Eval resolves against that
        /// RepeaterItem's data item, so both values come from the current row. Convert.ToString
        /// turns a null value into an empty string.
        /// </summary>
        public void @__DataBind__control8(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("t_id"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("t_className"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control9() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrCount";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control12() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t\t                <dd><img src=\"../templates/images/arrow2.jpg\" /> <a href=\"" +
                    "?smlId=");
            @__ctrl.SetStaticString(1, "\">");
            @__ctrl.SetStaticString(2, "</a></dd>\t\r\n\t\t\t\t\t             ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound per inner-repeater item. t_id and t_name come from that inner row, not from the
        /// enclosing big category.
        /// </summary>
        public void @__DataBind__control12(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("t_id"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("t_name"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.DataBoundLiteralControl @__ctrl3 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater @__BuildControl__control10() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            @__ctrl.TemplateControl = this;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control11);
            @__ctrl.ID = "rpSmlSortLst";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.DataBoundLiteralControl @__ctrl3 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Literal @__ctrl8 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(")</a></dt>\r\n\t\t\t\t            "));
            System.Web.UI.WebControls.Repeater @__ctrl10 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrpbigSortLst() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control7);
            @__ctrl.ID = "rpbigSortLst";
            rpbigSortLst = @__ctrl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrBigName() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.ID = "ltrBigName";
            ltrBigName = @__ctrl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control14() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t\t            <a href=\"?smlid=");
            @__ctrl.SetStaticString(1, "\">");
            @__ctrl.SetStaticString(2, "</a>\r\n\t\t\t\t\t        ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control14);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound per item of rpSmlLsts. It uses the same fields as the nested list, so one data
        /// source shape serves both.
        /// </summary>
        public void @__DataBind__control14(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("t_id"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("t_name"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.DataBoundLiteralControl @__ctrl3 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrpSmlLsts() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control13);
            @__ctrl.ID = "rpSmlLsts";
            rpSmlLsts = @__ctrl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlplCs() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "plCs";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t    <div id=\"proCanshu\">\r\n\t\t\t    <h2>按条件选择</h2>\r\n\t\t\t    <div id" +
                    "=\"kinds\">\r\n\t\t\t\t    <div id=\"lefts\">\r\n                        "));
            // ltrBigName sits between the "lefts" opening markup and the colon, so its text labels
            // the small-category row.
            System.Web.UI.WebControls.Literal @__ctrl19 = this.@__BuildControlltrBigName();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("：\r\n\t\t\t\t    </div>\r\n\t\t\t\t    <div id=\"rights\">\r\n\t\t\t\t       "));
            System.Web.UI.WebControls.Repeater @__ctrl21 = this.@__BuildControlrpSmlLsts();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t    </div>\r\n\t\t\t\t    <div class=\"clear\"></div>\r\n\t\t\t    </div>" +
                    "\r\n\t\t    </div>\r\n\t\t    <div id=\"canshudi\" class=\"marginB\"></div>\r\n\t\t"));
            // The field is assigned only after all children are added, so the base class never
            // sees a half-built panel.
            plCs = @__ctrl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrYhjCount() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.ID = "ltrYhjCount";
            ltrYhjCount = @__ctrl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrNoYhjs() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.ID = "ltrNoYhjs";
            ltrNoYhjs = @__ctrl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control16() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(8, 7);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t\t        <li>\r\n\t\t\t\t\t\t        <a href=\"pro_");
            @__ctrl.SetStaticString(1, ".html\" title=\"");
            @__ctrl.SetStaticString(2, "\"><img src=\"");
            @__ctrl.SetStaticString(3, "\" width=\"167\"  /><br />\r\n\t\t\t\t\t\t        ");
            @__ctrl.SetStaticString(4, "</a><br />\r\n\t\t\t\t\t\t        <span class=\"ovLne\">原价：￥");
            @__ctrl.SetStaticString(5, "</span><br />\r\n\t\t\t\t\t\t        现价：<b>￥");
            @__ctrl.SetStaticString(6, "</b>\r\n\t\t\t\t\t        </li>\r\n\t\t\t\t\t        ");
            @__ctrl.SetStaticString(7, "\r\n\t\t\t\t\t    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control16);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound once for each product row. The last four values call .ToString() directly on
        /// Eval's result, so those fields must exist in the row and must not hold a null reference.
        /// A database null (DBNull) becomes an empty string.
        /// </summary>
        public void @__DataBind__control16(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("p_id"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("p_title"), System.Globalization.CultureInfo.CurrentCulture));
            // The image source is whatever gum.publics.getPic returns for the row's p_imgs string.
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(gum.publics.getPic(Eval("p_imgs").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            // The visible link text comes from gum.publics.ShortTitle with a limit of 12, while
            // the title attribute keeps the full p_title.
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(gum.publics.ShortTitle(Eval("p_title").ToString(),12), System.Globalization.CultureInfo.CurrentCulture));
            // Both prices pass through gum.gumUser.getMoney: the original price (p_yuanjia) here
            // and the current price (p_money) next, each after a ￥ sign.
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(gum.gumUser.getMoney(Eval("p_yuanjia").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(gum.gumUser.getMoney(Eval("p_money").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            // ItemIndex starts at 0, so the first product passes 1 to getClass, the second 2. The
            // result is written after the closing </li> of that item.
            @__ctrl.SetDataBoundString(6, System.Convert.ToString(getClass(Container.ItemIndex+1), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.DataBoundLiteralControl @__ctrl3 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrpYhjSuggest() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control15);
            @__ctrl.ID = "rpYhjSuggest";
            rpYhjSuggest = @__ctrl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllabCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "labCount";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(0)))));
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("12px");
            labCount = @__ctrl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllabNowPage() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "labNowPage";
            @__ctrl.ForeColor = System.Drawing.Color.Brown;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("1"));
            labNowPage = @__ctrl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkbtnFirst() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkbtnFirst";
            @__ctrl.CausesValidation = false;
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("43px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("首页"));
            @__ctrl.Click -= new System.EventHandler(this.lnkbtnFirst_Click);
            @__ctrl.Click += new System.EventHandler(this.lnkbtnFirst_Click);
            lnkbtnFirst = @__ctrl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkbtnFront() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkbtnFront";
            @__ctrl.CausesValidation = false;
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("62px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("上一页"));
            @__ctrl.Click -= new System.EventHandler(this.lnkbtnFront_Click);
            @__ctrl.Click += new System.EventHandler(this.lnkbtnFront_Click);
            lnkbtnFront = @__ctrl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkbtnNext() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkbtnNext";
            @__ctrl.CausesValidation = false;
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("61px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("下一页"));
            @__ctrl.Click -= new System.EventHandler(this.lnkbtnNext_Click);
            @__ctrl.Click += new System.EventHandler(this.lnkbtnNext_Click);
            lnkbtnNext = @__ctrl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkbtnLast() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkbtnLast";
            @__ctrl.CausesValidation = false;
            @__ctrl.Font.Overline = false;
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("38px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("尾页"));
            @__ctrl.Click -= new System.EventHandler(this.lnkbtnLast_Click);
            @__ctrl.Click += new System.EventHandler(this.lnkbtnLast_Click);
            lnkbtnLast = @__ctrl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"plPagelist\" id=\"PlPage\">\r\n                        共有"));
            System.Web.UI.WebControls.Label @__ctrl35 = this.@__BuildControllabCount();
            @__parser.AddParsedSubObject(@__ctrl35);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("页 当前"));
            System.Web.UI.WebControls.Label @__ctrl36 = this.@__BuildControllabNowPage();
            @__parser.AddParsedSubObject(@__ctrl36);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("页\r\n                        "));
            System.Web.UI.WebControls.LinkButton @__ctrl37 = this.@__BuildControllnkbtnFirst();
            @__parser.AddParsedSubObject(@__ctrl37);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.LinkButton @__ctrl38 = this.@__BuildControllnkbtnFront();
            @__parser.AddParsedSubObject(@__ctrl38);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.LinkButton @__ctrl39 = this.@__BuildControllnkbtnNext();
            @__parser.AddParsedSubObject(@__ctrl39);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.LinkButton @__ctrl40 = this.@__BuildControllnkbtnLast();
            @__parser.AddParsedSubObject(@__ctrl40);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n           "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private public_mainfooter_ascx @__BuildControlfooterCon() {
            public_mainfooter_ascx @__ctrl;
            @__ctrl = new public_mainfooter_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "footerCon";
            footerCon = @__ctrl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(pro_list_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            public_maintop_ascx @__ctrl3 = this.@__BuildControlmainTop();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Repeater @__ctrl130 = this.@__BuildControlrpbigSortLst();
            @__parser.AddParsedSubObject(@__ctrl130);
            System.Web.UI.WebControls.Panel @__ctrl131 = this.@__BuildControlplCs();
            @__parser.AddParsedSubObject(@__ctrl131);
            System.Web.UI.WebControls.Literal @__ctrl132 = this.@__BuildControlltrYhjCount();
            @__parser.AddParsedSubObject(@__ctrl132);
            System.Web.UI.WebControls.Literal @__ctrl133 = this.@__BuildControlltrNoYhjs();
            @__parser.AddParsedSubObject(@__ctrl133);
            System.Web.UI.WebControls.Repeater @__ctrl134 = this.@__BuildControlrpYhjSuggest();
            @__parser.AddParsedSubObject(@__ctrl134);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl135 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl135);
            public_mainfooter_ascx @__ctrl143 = this.@__BuildControlfooterCon();
            @__parser.AddParsedSubObject(@__ctrl143);
            // With a render delegate set, the page's own children are written only where
            // __Render__control1 calls RenderControl on them, between its fixed markup.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Writes the doctype and the opening html tag before the head control at position 0.
            @__w.Write("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www" +
                    ".w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://ww" +
                    "w.w3.org/1999/xhtml\" >\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n<body>\r\n<!--topblock-->\t\r\n\t");
            parameterContainer.Controls[1].RenderControl(@__w);
            // Writes a UTF-8 block from the string resource between the top control and the
            // big-category repeater.
            this.WriteUTF8ResourceString(@__w, 4509, 1282, false);
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\t    \r\n\t\t\t</dl>\r\n\t\t\t<div class=\"clear\"><br /></div>\r\n\t\t</div>\r\n\t\t<!--热门收" +
                    "藏排行 end-->\r\n\t\t\r\n\t\t\r\n\t\t\r\n\t\t<!--热门收藏排行 end-->\r\n\t</div>\r\n\t<!--conLf" +
                    "t end-->\r\n\t<!--conRgt-->\r\n\t<div id=\"conRgt\">\r\n\t\t<!--proCanshu-->\r\n\t    ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n\t\t<!--proCanshu end-->\r\n\t\t<!--proLst-->\r\n\t\t<div id=\"listTitleBg\">\r\n\t\t\t<u" +
                    "l>\r\n\t\t\t\t<li id=\"flcp\">产品列表</li>\t\t\t\t\r\n\t\t\t</ul>\r\n\t\t\t<span>共帮您找到<b>");
            parameterContainer.Controls[4].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 5791, 435, false);
            // Request["bigid"] searches the query string, form, cookies and server variables
            // without regard to case, so it matches a bigId parameter. UrlEncode keeps the value
            // from breaking the href, and a missing parameter leaves the value after "=" empty.
            // For ?bigId=3&smlId=12 the next link becomes
            // ?sprice1=50&sprice2=100&bigId=3&smlId=12.
            @__w.Write(HttpUtility.UrlEncode((string)(this.Request["bigid"])));
            @__w.Write("&smlId=");
            @__w.Write(HttpUtility.UrlEncode((string)(this.Request["smlId"])));
            // The price links carry the current category pair so a price filter keeps the category
            // choice. The ranges run 50–100, 100–300 and 300–500, and the last link sets only
            // sprice1=500.
            @__w.Write("\">0-50元</a></dd>\r\n\t\t\t\t\t\t<dd><a href=\"?sprice1=50&sprice2=100&bigId=");
            @__w.Write(HttpUtility.UrlEncode((string)(this.Request["bigid"])));
            @__w.Write("&smlId=");
            @__w.Write(HttpUtility.UrlEncode((string)(this.Request["smlId"])));
            @__w.Write("\">50-100元</a></dd>\r\n\t\t\t\t\t\t<dd><a href=\"?sprice1=100&sprice2=300&bigId=");
            @__w.Write(HttpUtility.UrlEncode((string)(this.Request["bigid"])));
            @__w.Write("&smlId=");
            @__w.Write(HttpUtility.UrlEncode((string)(this.Request["smlId"])));
            @__w.Write("\">100-300元</a></dd>\r\n\t\t\t\t\t\t<dd><a href=\"?sprice1=300&sprice2=500&bigId=");
            @__w.Write(HttpUtility.UrlEncode((string)(this.Request["bigid"])));
            @__w.Write("&smlId=");
            @__w.Write(HttpUtility.UrlEncode((string)(this.Request["smlId"])));
            @__w.Write("\">300-500元</a></dd>\r\n\t\t\t\t\t\t<dd><a href=\"?sprice1=500&bigId=");
            @__w.Write(HttpUtility.UrlEncode((string)(this.Request["bigid"])));
            @__w.Write("&smlId=");
            @__w.Write(HttpUtility.UrlEncode((string)(this.Request["smlId"])));
            @__w.Write("\">500元以上</a></dd>\r\n\t\t\t\t\t</dl>\r\n\t\t\t\t</div>\r\n\t\t\t</div>    \t\t\t\r\n" +
                    "\t\t\t<img src=\"../templates/conponImg/images/yhjLst_28.jpg\" id=\"RgtPic\" />\r\n" +
                    "\t\t</div>\r\n\t\t<!--prolsts-->\r\n        ");
            // ltrNoYhjs (position 5) renders just before the product list opens.
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n\t\t<ul class=\"yhjLsts\">\r\n\t\t\t\t    ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\t\t\t\t\r\n\t\t\t\t</ul>\r\n\t\t\t\t<p class=\"clear\"></p>\r\n\t\t<!--products end-->\r\n" +
                    "\t\t\t<div id=\"shuominTxt\">您好，感谢您的光临！</div>\r\n\t\t\t<!--proLists end-->" +
                    "\r\n\t\t\t");
            // The pager form (position 7) renders after the products and the greeting text.
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n\t\t\r\n\t\t<!--proLst end-->\r\n\t</div>\r\n\t<!--conRgt end-->\r\n\t<div class=\"cle" +
                    "ar\"></div>\r\n\t<!--conBlock end-->\r\n \r\n<!--footer-->\r\n<div id=\"topLine\" cla" +
                    "ss=\"marginT30\"></div>\r\n \r\n");
            // The footer control (position 8) is the last child written before the closing body
            // and html tags.
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n<!--footer end-->\r\n</div>\r\n<!--conBlock end--> \r\n</body>\r\n</html>");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points this instance at the shared resource that the constructor loaded on first
            // use.
            this.SetStringResourcePointer(global::ASP.pro_list_aspx.__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.pro_list_aspx.__fileDependencies);
            // Applies the shared cache settings: 100 seconds, varying by every parameter.
            this.InitOutputCache(global::ASP.pro_list_aspx.__outputCacheSettings);
            // Turns on request validation, so query, form and cookie values are checked when they
            // are read, including the Request lookups made during render.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 549641371;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        #pragma warning restore 1591
    }
}
