/*
 * Builds the sidebar control's content tree and the bindings that fill it with data. The tree is a
 * heading block, then the rpHlClass repeater, then a closing literal read from a string resource.
 * The first instance reads that resource into static state, and every later instance reuses it.
 * FrameworkInitialize points the control at the resource before building the tree, because the
 * closing literal is cut from it. When the repeater is bound, each item gets its own literal whose
 * href and text come from that item's n_url and n_ClassName.
 */
namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class service_newslft_ascx : global::ZaldaRio.service.newsLft {
        
        /// <summary>
        /// Set once the shared string resource has been read, so later instances skip the read.
        /// </summary>
        private static bool __initialized;
        
        private static object __stringResource;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public service_newslft_ascx() {
            this.AppRelativeVirtualPath = "~/service/newsLft.ascx";
            // Only the first constructed instance reads the resource, and the result is kept for
            // all instances of this type.
            if ((global::ASP.service_newslft_ascx.__initialized == false)) {
                global::ASP.service_newslft_ascx.__stringResource = this.ReadStringResource();
                global::ASP.service_newslft_ascx.__initialized = true;
            }
        }
        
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control3() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Holds 3 static and 2 bound slots, written alternately (static 0, bound 0, static 1,
            // bound 1, static 2), which renders <li>…<a href="url">name</a></li>.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t        <li><span>>>></span> <a href=\"");
            @__ctrl.SetStaticString(1, "\">");
            @__ctrl.SetStaticString(2, "</a></li>\r\n\t\t\t\t    ");
            // The bound slots stay empty until the repeater data-binds and raises this event for
            // the item.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control3);
            return @__ctrl;
        }
        
        public void __DataBind__control3(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Eval reads n_url from the current repeater item's data row, and Convert.ToString
            // turns a null value into an empty string.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Eval("n_url"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(Eval("n_ClassName"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            // Each call adds one fresh literal, so every repeater item owns its own slots.
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Repeater __BuildControlrpHlClass() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            // Sets the field from the code-behind half, so code that binds data reaches this same
            // repeater.
            this.rpHlClass = @__ctrl;
            // The repeater runs __BuildControl__control2 once per data item to build that item's
            // content.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "rpHlClass";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.service_newslft_ascx __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<div id=\"leftBlock\">\r\n\t\t<div class=\"helpLftTitleBg\">\r\n\t\t\t<h2>资讯中心</h" +
                        "2>\r\n\t\t</div>\r\n\t\t<div class=\"helpLftBg\">\r\n\t\t\t<ul>\r\n\t\t\t    "));
            System.Web.UI.WebControls.Repeater @__ctrl1 = this.__BuildControlrpHlClass();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Reads 832 characters from offset 0 of the resource set in FrameworkInitialize, and
            // they render after the repeater.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 832, false));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before __BuildControlTree, since that method's final literal is read from
            // this resource.
            this.SetStringResourcePointer(global::ASP.service_newslft_ascx.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    /// Holds a static method that builds the control directly with new, and its private constructor
    /// blocks instances of the factory itself.
    /// </summary>
    internal class FastObjectFactory_app_web_lr6whp34 {
        
        private FastObjectFactory_app_web_lr6whp34() {
        }
        
        private static object Create_ASP_service_newslft_ascx() {
            return new global::ASP.service_newslft_ascx();
        }
    }
}
