/*
 * Handles requests for the product detail page: it builds the page's child controls once per
 * instance, then writes the HTML by hand in a fixed order. The constructor loads the shared string
 * resource and file dependency list the first time any instance is created. FrameworkInitialize
 * then points the page at that resource, builds the control tree and registers the dependencies.
 * The tree holds eighteen top-level children: two user controls, literals whose Text the base
 * class fills, and repeaters whose item templates turn each data row into an HTML fragment through
 * Eval. The render method relies on those children keeping their positions, because it reaches
 * each one through Controls by index, with fixed markup, base-class static values and slices of
 * the string resource written in between.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.SessionState;
    using System.Web.Caching;
    using System.Web.Profile;
    
    
    /// <summary>
    /// The page inherits its fields, static values and request logic from ZaldaRio.pro.cdetail.
    /// Implementing IRequiresSessionState makes ASP.NET load session state with read and write
    /// access for this handler.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class pro_cdetail_aspx : ZaldaRio.pro.cdetail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. Once it is true,
        /// later constructors skip reading the resource and building the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource, which is read once and later passed to
        /// SetStringResourcePointer. The WriteUTF8ResourceString calls in the render method copy
        /// byte ranges out of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the three paths in the constructor, built once and shared by every
        /// request for this page.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's virtual path on every instance. It performs the one-time static setup
        /// only when no earlier instance has done it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pro_cdetail_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/pro/cdetail.aspx";
            // Only the first construction in the application domain enters this block. Every later
            // instance reuses the static resource and dependency values.
            if ((ASP.pro_cdetail_aspx.@__initialized == false)) {
                // This has to run before any instance reaches FrameworkInitialize, which hands
                // this value to SetStringResourcePointer.
                ASP.pro_cdetail_aspx.@__stringResource = this.ReadStringResource();
                // Lists the page markup file and the two user control files it embeds, the same
                // ones built by __BuildControlmainTop and __BuildControlfooterCon.
                dependencies = new string[3];
                dependencies[0] = "~/pro/cdetail.aspx";
                dependencies[1] = "~/Public/mainTop.ascx";
                dependencies[2] = "~/Public/mainFooter.ascx";
                ASP.pro_cdetail_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, so the flag is raised only after both static values have been
                // assigned.
                ASP.pro_cdetail_aspx.@__initialized = true;
            }
            // Runs on every construction, not only on the first one, so each request for this page
            // has its script timeout, measured in seconds, set to this value.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Typed access to the request's profile. The cast throws InvalidCastException if
        /// Context.Profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the HttpApplication object that is handling the current request.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        /// Creates the header user control and stores it in the inherited mainTop field, so the
        /// base class can reach it. It becomes child 0 of the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_maintop_ascx @__BuildControlmainTop() {
            public_maintop_ascx @__ctrl;
            @__ctrl = new public_maintop_ascx();
            this.mainTop = @__ctrl;
            // Attaches the user control to this page and initializes it before the ID is set and
            // before it joins the tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "mainTop";
            return @__ctrl;
        }
        
        /// <summary>
        /// Each Literal builder follows the same pattern: it creates the control, stores it in the
        /// inherited field of the same name and sets its ID. The render method writes whatever Text
        /// the base class has assigned at the literal's position, and an empty Text writes nothing.
        /// This one is child 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrHotKeySearchList() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrHotKeySearchList = @__ctrl;
            @__ctrl.ID = "ltrHotKeySearchList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Child 2. Rendered inside the shop info list, right after the shop photo written from
        /// strSjPhoto.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrCmyName() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrCmyName = @__ctrl;
            @__ctrl.ID = "ltrCmyName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the header part of each item in the big-category repeater: a dt element holding
        /// an arrow image and the category name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control3() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // A DataBoundLiteralControl takes a count of static strings and a count of bound
            // strings and writes them interleaved. With 2 and 1 the output is static 0, then bound
            // value 0, then static 1, so the t_className value ends up between the img tag and the
            // closing dt.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, @"
				        <dt><img src=""../templates/images/arrow.jpg"" /> ");
            @__ctrl.SetStaticString(1, @"</dt>
				            ");
            // The bound strings stay empty until DataBinding fires, which happens when the
            // repeater binds its items.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the category name for one big-category item. this.Eval reads the data item
        /// currently being bound, which is the row behind this RepeaterItem.
        /// </summary>
        public void @__DataBind__control3(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            System.Web.UI.WebControls.RepeaterItem Container;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            // The cast throws InvalidCastException if this literal is ever placed outside a
            // RepeaterItem. Container is read in __DataBind__control10 only.
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // If the row has no t_className field, Eval throws rather than returning an empty
            // value.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("t_className"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds one line of the small-category list nested inside each big category: a dd element
        /// holding a link to list.aspx.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control6() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Three static strings and two bound ones. With t_id 5 and t_name Shoes, the output is
            // the dd opening, then list.aspx?smlid=5, then the closing quote and bracket, then
            // Shoes, then the closing tags.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t\t                <dd><img src=\"../templates/images/arrow2.jpg\" /> <a" +
                    " href=\"list.aspx?smlid=");
            @__ctrl.SetStaticString(1, "\">");
            @__ctrl.SetStaticString(2, "</a></dd>\t\r\n\t\t\t\t\t             ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes t_id into the query string and t_name into the link text. Both pass through
        /// Convert.ToString with the current culture and nothing else.
        /// </summary>
        public void @__DataBind__control6(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            System.Web.UI.WebControls.RepeaterItem Container;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("t_id"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("t_name"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Item template method for the nested repeater. It runs once for each item and adds a
        /// fresh copy of the dd literal to that item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control6();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// The nested repeater is not stored in a page field. Code that binds it has to find it by
        /// the ID rpSmlSortLst inside each item of rpbigSortLst. Its TemplateControl is set so that
        /// template Eval calls resolve against this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControl__control4() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            @__ctrl.TemplateControl = this;
            // Passes a delegate to CompiledTemplateBuilder, so __BuildControl__control5 runs each
            // time the repeater instantiates an item.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ID = "rpSmlSortLst";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template for rpbigSortLst. Each item gets, in this order, the dt header literal,
        /// its own new nested small-category repeater and a whitespace literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Repeater @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new System.Web.UI.LiteralControl();
            // The LiteralControl is added to the item before its Text is set. It only adds
            // line-break and indentation whitespace after each category block.
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl7.Text = "\r\n\t\t\t\t    ";
        }
        
        /// <summary>
        /// Outer category repeater, child 3. It is rendered inside the dl element with class
        /// proSorts, and each of its items holds a category header plus a nested list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrpbigSortLst() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rpbigSortLst = @__ctrl;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "rpbigSortLst";
            return @__ctrl;
        }
        
        /// <summary>
        /// Child 4. Rendered just before the related-products list, so the base class can fill it
        /// with text to show, for example, when that list is empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrNoxiangguang() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrNoxiangguang = @__ctrl;
            @__ctrl.ID = "ltrNoxiangguang";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds one related-product entry: a 40 by 40 image, a link with a shortened title, two
        /// prices after ￥ signs and a hit count.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control8() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Seven static strings alternate with six bound values. The order is image URL, p_id,
            // short title, p_yuanjia, p_money and p_hits, matching indexes 0 to 5 in
            // __DataBind__control8.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(7, 6);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, @"
				        <li><img src=""");
            @__ctrl.SetStaticString(1, @""" width=""40"" height=""40"" />
					        <div><a href=""?id=");
            @__ctrl.SetStaticString(2, @""">");
            @__ctrl.SetStaticString(3, @"</a><br />
						        <span>￥");
            @__ctrl.SetStaticString(4, @"</span> <b>￥");
            @__ctrl.SetStaticString(5, @"</b>
						        <p>人气：");
            @__ctrl.SetStaticString(6, @"</p>
					        </div>	
					        <p class=""clear""></p>	
				        </li>
				    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills one related-product entry from the current row, mixing direct Eval values with
        /// helper calls.
        /// </summary>
        public void @__DataBind__control8(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            System.Web.UI.WebControls.RepeaterItem Container;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Calls .ToString() on the Eval result before passing it to gum.publics.getPic. A null
            // value throws NullReferenceException, while a DBNull from a data row becomes an empty
            // string.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(gum.publics.getPic(this.Eval("p_imgs").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("p_id"), System.Globalization.CultureInfo.CurrentCulture));
            // Passes the title and the number 12 to ShortTitle. Other lists on this page pass 10,
            // 17 and 22 to the same helper.
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(gum.publics.ShortTitle(this.Eval("p_title").ToString(), 12), System.Globalization.CultureInfo.CurrentCulture));
            // Both the p_yuanjia and p_money values go through gum.gumUser.getMoney before being
            // written after the ￥ signs in the template.
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(gum.gumUser.getMoney(this.Eval("p_yuanjia").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(gum.gumUser.getMoney(this.Eval("p_money").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(this.Eval("p_hits"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Item template method for rpXiangguangLst. It adds one related-product literal to each
        /// item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl8);
        }
        
        /// <summary>
        /// Related-products repeater, child 5. It is rendered inside the ul element with class
        /// prolist2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrpXiangguangLst() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rpXiangguangLst = @__ctrl;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.ID = "rpXiangguangLst";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds one numbered news line with a link to a static news detail HTML file.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control10() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Five static strings and four bound ones: the position number, n_id in the file name,
            // the full title in the title attribute and the shortened title as the link text.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(5, 4);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, @"
				        <li><span>");
            // With n_id 42 the link becomes /service/newsdetail_42.html. The path is site-root
            // relative, unlike the relative links in the other templates.
            @__ctrl.SetStaticString(1, @".</span><a href=""/service/newsdetail_");
            @__ctrl.SetStaticString(2, @".html"" title=""");
            @__ctrl.SetStaticString(3, @""">");
            @__ctrl.SetStaticString(4, @"</a></li>
				    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control10);
            return @__ctrl;
        }
        
        /// <summary>
        /// The only binding handler that uses Container.
        /// </summary>
        public void @__DataBind__control10(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            System.Web.UI.WebControls.RepeaterItem Container;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // ItemIndex starts at zero, so the first item shows 1 and the third shows 3.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Container.ItemIndex + 1, System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("n_id"), System.Globalization.CultureInfo.CurrentCulture));
            // n_title is read twice: unshortened for the tooltip here, and passed with 17 to
            // ShortTitle for the visible text on the next line.
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("n_title"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(gum.publics.ShortTitle(this.Eval("n_title").ToString(), 17), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control10();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl10);
        }
        
        /// <summary>
        /// News repeater, child 6. It is rendered inside the ul element with class prolist.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrpNewsLsts() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rpNewsLsts = @__ctrl;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9));
            @__ctrl.ID = "rpNewsLsts";
            return @__ctrl;
        }
        
        /// <summary>
        /// Child 7. Rendered after a ￥ sign inside the span with class lineDelete.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrYjia() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrYjia = @__ctrl;
            @__ctrl.ID = "ltrYjia";
            return @__ctrl;
        }
        
        /// <summary>
        /// Child 8. Rendered after a ￥ sign in the span that follows the original price.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrJiesheng() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrJiesheng = @__ctrl;
            @__ctrl.ID = "ltrJiesheng";
            return @__ctrl;
        }
        
        /// <summary>
        /// Child 9. Rendered inside the ctenLine div, after the two category links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrCity() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrCity = @__ctrl;
            @__ctrl.ID = "ltrCity";
            return @__ctrl;
        }
        
        /// <summary>
        /// Child 10. Rendered inside a b element within the YellowBg div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrSells() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrSells = @__ctrl;
            @__ctrl.ID = "ltrSells";
            return @__ctrl;
        }
        
        /// <summary>
        /// Child 11. Rendered inside the buyBtn div of the buyForm form, so the base class supplies
        /// this button's markup as text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrBuyBtn() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrBuyBtn = @__ctrl;
            @__ctrl.ID = "ltrBuyBtn";
            return @__ctrl;
        }
        
        /// <summary>
        /// Child 12. Rendered between two resource slices, after the favourite link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrDetail() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrDetail = @__ctrl;
            @__ctrl.ID = "ltrDetail";
            return @__ctrl;
        }
        
        /// <summary>
        /// Child 13. Rendered just before the ul element with class hlpLst.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrNoInfo() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrNoInfo = @__ctrl;
            @__ctrl.ID = "ltrNoInfo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds one help-article entry with an absolute link whose file name ends in h_id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control12() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Four static strings and three bound ones: h_id completes the file name, then the
            // full title goes in the title attribute and the shortened title becomes the link
            // text.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t         <li>·<a href=\"http://www.shop.example/hel" +
                    "p/help");
            @__ctrl.SetStaticString(1, ".html\" title=\'");
            // The title attribute uses single quotes, so a single quote inside h_title ends the
            // attribute early.
            @__ctrl.SetStaticString(2, "\'>");
            @__ctrl.SetStaticString(3, @"</a></li>
				     ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Passes h_title with 22 to ShortTitle, a longer limit than the other lists use.
        /// </summary>
        public void @__DataBind__control12(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            System.Web.UI.WebControls.RepeaterItem Container;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("h_id"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("h_title"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(gum.publics.ShortTitle(this.Eval("h_title").ToString(), 22), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Item template method for rpHlpInfoList. It adds one help-entry literal to each item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control12();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl12);
        }
        
        /// <summary>
        /// Help-article repeater, child 14. It is rendered inside the ul element with class hlpLst.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrpHlpInfoList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rpHlpInfoList = @__ctrl;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11));
            @__ctrl.ID = "rpHlpInfoList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Child 15. Rendered just before the ul element with class proLst.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrNoOtherYhj() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrNoOtherYhj = @__ctrl;
            @__ctrl.ID = "ltrNoOtherYhj";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds one entry of the other-products list: a 147-pixel-wide image inside a link to
        /// this page, with the short title and two prices.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control14() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Six static strings and five bound ones. Here p_id comes first because the anchor
            // wraps the image, which differs from the related-products order.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(6, 5);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, @"
					        <li>
						        <a href=""?id=");
            @__ctrl.SetStaticString(1, @"""><img src=""");
            @__ctrl.SetStaticString(2, @""" width=""147"" />
						        <p>");
            @__ctrl.SetStaticString(3, @"</p>						
						        <div>
							        <span>￥");
            @__ctrl.SetStaticString(4, @"</span></span><br />
							        <p>现价：￥");
            @__ctrl.SetStaticString(5, @"</p>
						        </div>
						        </a>
					        </li>
					    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control14);
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the same fields as __DataBind__control8, minus p_hits, and passes 10 instead of 12
        /// to ShortTitle.
        /// </summary>
        public void @__DataBind__control14(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            System.Web.UI.WebControls.RepeaterItem Container;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("p_id"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(gum.publics.getPic(this.Eval("p_imgs").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(gum.publics.ShortTitle(this.Eval("p_title").ToString(), 10), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(gum.gumUser.getMoney(this.Eval("p_yuanjia").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(gum.gumUser.getMoney(this.Eval("p_money").ToString()), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control14();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl14);
        }
        
        /// <summary>
        /// Other-products repeater, child 16. It is rendered inside the ul element with class
        /// proLst.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrpOtherYhjLst() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rpOtherYhjLst = @__ctrl;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
            @__ctrl.ID = "rpOtherYhjLst";
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer user control, child 17 and the last child. It is set up like mainTop.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_mainfooter_ascx @__BuildControlfooterCon() {
            public_mainfooter_ascx @__ctrl;
            @__ctrl = new public_mainfooter_ascx();
            this.footerCon = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "footerCon";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the eighteen children in a fixed order, so that child n is Controls[n] in
        /// __Render__control1. Reordering, inserting or removing a call here shifts every later
        /// index and makes the render method write the wrong control or throw.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.pro_cdetail_aspx @__ctrl) {
            // Called before any child is created. A page that overrides InitializeCulture sets the
            // culture that the CurrentCulture conversions in the binding handlers use.
            this.InitializeCulture();
            public_maintop_ascx mainTop;
            mainTop = this.@__BuildControlmainTop();
            // Children are added through IParserAccessor.AddParsedSubObject, the same path the
            // parser uses, rather than through Controls.Add.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(mainTop);
            System.Web.UI.WebControls.Literal ltrHotKeySearchList;
            ltrHotKeySearchList = this.@__BuildControlltrHotKeySearchList();
            @__parser.AddParsedSubObject(ltrHotKeySearchList);
            System.Web.UI.WebControls.Literal ltrCmyName;
            ltrCmyName = this.@__BuildControlltrCmyName();
            @__parser.AddParsedSubObject(ltrCmyName);
            System.Web.UI.WebControls.Repeater rpbigSortLst;
            rpbigSortLst = this.@__BuildControlrpbigSortLst();
            @__parser.AddParsedSubObject(rpbigSortLst);
            System.Web.UI.WebControls.Literal ltrNoxiangguang;
            ltrNoxiangguang = this.@__BuildControlltrNoxiangguang();
            @__parser.AddParsedSubObject(ltrNoxiangguang);
            System.Web.UI.WebControls.Repeater rpXiangguangLst;
            rpXiangguangLst = this.@__BuildControlrpXiangguangLst();
            @__parser.AddParsedSubObject(rpXiangguangLst);
            System.Web.UI.WebControls.Repeater rpNewsLsts;
            rpNewsLsts = this.@__BuildControlrpNewsLsts();
            @__parser.AddParsedSubObject(rpNewsLsts);
            System.Web.UI.WebControls.Literal ltrYjia;
            ltrYjia = this.@__BuildControlltrYjia();
            @__parser.AddParsedSubObject(ltrYjia);
            System.Web.UI.WebControls.Literal ltrJiesheng;
            ltrJiesheng = this.@__BuildControlltrJiesheng();
            @__parser.AddParsedSubObject(ltrJiesheng);
            System.Web.UI.WebControls.Literal ltrCity;
            ltrCity = this.@__BuildControlltrCity();
            @__parser.AddParsedSubObject(ltrCity);
            System.Web.UI.WebControls.Literal ltrSells;
            ltrSells = this.@__BuildControlltrSells();
            @__parser.AddParsedSubObject(ltrSells);
            System.Web.UI.WebControls.Literal ltrBuyBtn;
            ltrBuyBtn = this.@__BuildControlltrBuyBtn();
            @__parser.AddParsedSubObject(ltrBuyBtn);
            System.Web.UI.WebControls.Literal ltrDetail;
            ltrDetail = this.@__BuildControlltrDetail();
            @__parser.AddParsedSubObject(ltrDetail);
            System.Web.UI.WebControls.Literal ltrNoInfo;
            ltrNoInfo = this.@__BuildControlltrNoInfo();
            @__parser.AddParsedSubObject(ltrNoInfo);
            System.Web.UI.WebControls.Repeater rpHlpInfoList;
            rpHlpInfoList = this.@__BuildControlrpHlpInfoList();
            @__parser.AddParsedSubObject(rpHlpInfoList);
            System.Web.UI.WebControls.Literal ltrNoOtherYhj;
            ltrNoOtherYhj = this.@__BuildControlltrNoOtherYhj();
            @__parser.AddParsedSubObject(ltrNoOtherYhj);
            System.Web.UI.WebControls.Repeater rpOtherYhjLst;
            rpOtherYhjLst = this.@__BuildControlrpOtherYhjLst();
            @__parser.AddParsedSubObject(rpOtherYhjLst);
            public_mainfooter_ascx footerCon;
            footerCon = this.@__BuildControlfooterCon();
            @__parser.AddParsedSubObject(footerCon);
            // Replaces default child rendering with __Render__control1. That method writes the
            // markup between the children, so the children are not rendered on their own.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the whole page in document order. Fixed text, static members of
        /// ZaldaRio.pro.cdetail and helper results are written directly, and each child is rendered
        /// through parameterContainer.Controls[n], with n running from 0 to 17 in order.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w" +
                    "3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org" +
                    "/1999/xhtml\" >\r\n<head>\r\n <title>");
            // The title, keywords, description, photo, price and stock values are static members
            // of the base class read at render time, so they must already be set when rendering
            // starts.
            @__w.Write(ZaldaRio.pro.cdetail.strWebTitle);
            @__w.Write("</title>\r\n<meta name=\"keywords\" content=\"");
            @__w.Write(ZaldaRio.pro.cdetail.strProTitle);
            @__w.Write("\" />\r\n<meta name=\"description\" content=\"");
            @__w.Write(ZaldaRio.pro.cdetail.strDiscription);
            // Copies 384 bytes of the string resource starting at offset 0. The next slices follow
            // on from each other: 384 plus 452 is 836, 836 plus 899 is 1735, and so on up to 3816
            // plus 399.
            this.WriteUTF8ResourceString(@__w, 0, 384, true);
            // Header user control. The markup before this point ends the head section, part of
            // which comes from the resource slice above.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("  \r\n<!--topblock-->\r\n<!--+++++++++++++++++++++++++++++++++++++++++++++++++--->" +
                    "\r\n<!--conBlock-->\r\n<div id=\"con998\">\r\n\t<!--hotKeySearch-->\t\r\n\t");
            parameterContainer.Controls[1].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 384, 452, false);
            @__w.Write(ZaldaRio.pro.cdetail.strSjPhoto);
            @__w.Write("\" width=\"170\" height=\"120\" alt=\"\" /></div>\r\n\t\t\t\t<p>\t\t\t\t\t\r\n\t\t\t\t\t<ul>\r\n" +
                    "\t\t\t\t\t\t<li>店名：");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("</li>\t\t\t\t\t\t\r\n\t\t\t\t\t</ul>\r\n\t\t\t\t</p>\r\n\t\t\t\t\r\n\t\t\t</div>\r\n\t\t</div" +
                    ">\r\n\t\t<!--shopInfo end-->\r\n\t\t<!--热门收藏排行-->\r\n\t\t<div class=\"conLftBer m" +
                    "arginT\">\r\n\t\t\t<h2>产品分类</h2>\t\t\t\t\t\t\t\r\n\t\t\t<dl class=\"proSorts\">\r\n\t\t\t  " +
                    "");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t</dl>\r\n\t\t\t<div class=\"clear\"><br /></div>\r\n\t\t</div>\r\n\t\t<!--热门收藏排" +
                    "行 end-->\r\n\t\t<!--相关产品-->\r\n\t\t<div class=\"conLftBer marginTB\">\r\n\t\t\t<h2>相关产品" +
                    "</h2>\t\t\r\n            ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\t\t\r\n\t\t\t<ul class=\"prolist2\">\t\t\t    \r\n\t\t\t    ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t</ul>\r\n\t\t\t<div class=\"clear\"></div>\r\n\t\t</div>\r\n\t\t<!--相关产品 end ad" +
                    "s-->\r\n\t\t<div class=\"marginTB\"></div>\r\n\t\t<!--热门收藏排行-->\r\n\t\t<div class=\"conL" +
                    "ftBer marginTB\">\r\n\t\t\t<h2>女装导购网新闻</h2>\t\t\t\t\t\t\t\r\n\t\t\t<ul class=\"prolist\"" +
                    ">\r\n\t\t\t   ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t</ul>\r\n\t\t</div>\r\n\t\t<!--热门收藏排行 end-->\r\n\t</div>\r\n\t<!--conLft end" +
                    "-->\r\n\t<!--conRgt-->\r\n\t<div id=\"conRgt\">\r\n\t\t<!--proCanshu-->\r\n\t\t<div id=\"proCan" +
                    "shu\">\r\n\t\t\t<h2 title=\"");
            @__w.Write(ZaldaRio.pro.cdetail.strProTitle);
            @__w.Write("\">");
            // The h2 element carries the full product title in its title attribute and shows the
            // result of ShortTitle with 40 as its text.
            @__w.Write(gum.publics.ShortTitle(ZaldaRio.pro.cdetail.strProTitle, 40));
            @__w.Write("</h2>\r\n\t\t\t\t<div class=\"showpic fl\">\r\n\t\t\t\t\t<div class=\"bigpic fl\">\r\n\t\t\t\t" +
                    "\t\t<div id=\"J_zoom\">\r\n\t\t\t\t\t\t\t<img styleId=\"R115526\" src=\"");
            @__w.Write(ZaldaRio.pro.cdetail.strProPic);
            @__w.Write("\" width=\"310\" alt=\"\" />\r\n\t\t\t\t\t\t</div>\t\t\t\t\t\t\r\n\t\t\t\t\t\t<!--产品参数" +
                    "-->\r\n\t\t\t\t\t\t<div id=\"proInfos\">\r\n\t\t\t\t\t\t\t价 格：<b>￥");
            @__w.Write(ZaldaRio.pro.cdetail.strPrice);
            @__w.Write("</b><br /><br />\r\n\t\t\t\t\t\t\t原 价：<span class=\"lineDelete normalClor\">￥");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("</span> &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; 节省了：<span class=\"normalClor\">￥" +
                    "");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("</span><br />\r\n\t\t\t\t\t\t\t库 存：");
            // The stock value is written twice, once as visible text and once in a hidden input
            // with id kucun, so page script can read the same number.
            @__w.Write(ZaldaRio.pro.cdetail.strKucun);
            @__w.Write("<input type=\"hidden\" value=\"");
            @__w.Write(ZaldaRio.pro.cdetail.strKucun);
            @__w.Write("\" id=\"kucun\" />  \r\n\t\t\t\t\t\t\t<div id=\"ctenLine\" class=\"marginT\">\r\n\t\t\t\t\t\t\t\t分 类：<a" +
                    " href=\"#\">");
            // Makes two lookups at render time, turning strBigId and strSmlid into category names
            // through the taskSortClassBll and taskSortBll getInfo methods. The links point to #
            // and lead nowhere.
            @__w.Write(PelnolorBll.taskSortClassBll.getInfo(ZaldaRio.pro.cdetail.strBigId, "className"));
            @__w.Write("</a>/<a href=\"#\">");
            @__w.Write(PelnolorBll.taskSortBll.getInfo(ZaldaRio.pro.cdetail.strSmlid, "className"));
            @__w.Write("</a> &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; 所在地：");
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t<div id=\"YellowBg\">\r\n\t\t\t\t\t\t\t\t该产品本月已有 <b" +
                    ">\r\n                                    ");
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write("</b> 人购买！\r\n\t\t\t\t\t\t\t</div>\r\n\t\t\t                <form id=\"buyForm\" ac" +
                    "tion=\"#\" method=\"post\">\r\n\t\t\t\t\t\t\t    <div id=\"buyBder\" class=\"marginTB\">\r\n" +
                    "\t\t\t\t\t\t\t      \r\n\t\t\t\t\t\t\t\t    <div id=\"buyBtn\">\r\n                    " +
                    "                    ");
            parameterContainer.Controls[11].RenderControl(@__w);
            @__w.Write("</div>\r\n\t\t\t\t\t\t\t\t    <span id=\"shoucan\"><a href=\"javascript:void(0)\" o" +
                    "nclick=\"addFriends(\'您确认要收藏该产品吗？\',\'确认提示框\',\'../Public/addItems.aspx?" +
                    "action=proAddSc&shpId=");
            // The raw id query value is URL-encoded before it goes into the favourite link's URL.
            // Request validation, turned on in FrameworkInitialize, applies when this value is
            // read.
            @__w.Write(System.Web.HttpUtility.UrlEncode(this.Request["id"]));
            // The 899-byte slice starting at 836 closes the favourite link and the markup around
            // it before ltrDetail is rendered.
            this.WriteUTF8ResourceString(@__w, 836, 899, false);
            parameterContainer.Controls[12].RenderControl(@__w);
            // A 1158-byte slice starting at 1735, the largest stretch of fixed markup, written
            // between ltrDetail and ltrNoInfo.
            this.WriteUTF8ResourceString(@__w, 1735, 1158, false);
            parameterContainer.Controls[13].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t <ul class=\"hlpLst\">                            \r\n\t\t\t\t ");
            parameterContainer.Controls[14].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 2893, 606, false);
            parameterContainer.Controls[15].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t<ul class=\"proLst\">\r\n\t\t\t\t    ");
            parameterContainer.Controls[16].RenderControl(@__w);
            // These last two slices run from 3499 to 3816 and from 3816 to 4215, around the
            // footer.
            this.WriteUTF8ResourceString(@__w, 3499, 317, true);
            parameterContainer.Controls[17].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 3816, 399, true);
        }
        
        /// <summary>
        /// Runs before the page lifecycle. The order matters: the string resource pointer must be
        /// set before the render method calls WriteUTF8ResourceString, and the tree must exist
        /// before any event handler in the base class uses its fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points this instance at the shared resource loaded by the first constructor,
            // starting at offset 0.
            this.SetStringResourcePointer(ASP.pro_cdetail_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Passes on the wrapped list built once in the constructor, so no request rebuilds it.
            this.AddWrappedFileDependencies(ASP.pro_cdetail_aspx.@__fileDependencies);
            // Turns on request validation, so later reads of form, query string or cookie values,
            // such as Request["id"] at render time, are checked.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -624059801;
        }
        
        /// <summary>
        /// Hands the request to the base Page implementation, which runs the full page lifecycle:
        /// FrameworkInitialize, the base class's event handlers, binding, then __Render__control1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
