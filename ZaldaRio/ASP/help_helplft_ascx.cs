/*
 * Builds the fixed markup of the help page's left navigation block, whose list items come from a
 * Repeater named rpHlClass. FrameworkInitialize calls __BuildControlTree, which places the
 * repeater between an opening and a closing literal. The repeater's item template runs
 * __BuildControl__control2 for each item, adding one data-bound literal from
 * __BuildControl__control3. When binding runs, __DataBind__control3 fills that literal's two gaps
 * with the item's h_id and h_HelpClass values. A second class holds a private static method that
 * returns a new instance of the control.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///helplft_ascx 的源
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class help_helplft_ascx : global::QuateTra.help.helpLft {
        
        /// <summary>
        /// Static, so it is shared by every instance; the constructor sets it to true on first
        /// construction and nothing else shown reads it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        ///help_helplft_ascx 构造函数。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public help_helplft_ascx() {
            // Ties the instance to the helpLft.ascx template path.
            this.AppRelativeVirtualPath = "~/help/helpLft.ascx";
            if ((global::ASP.help_helplft_ascx.@__initialized == false)) {
                global::ASP.help_helplft_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        ///Profile 的自动属性。
        ///</summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the context's profile is not a
                // DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///ApplicationInstance 的自动属性。
        ///</summary>
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        ///BuildControl__control3 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control3() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Three static strings and two bound slots render interleaved: static 0, bound 0,
            // static 1, bound 1, static 2. For example, h_id 5 and h_HelpClass "FAQ" render as
            // <li><a href="/help/?#5">FAQ</a></li>.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t        <li><a href=\"/help/?#");
            @__ctrl.SetStaticString(1, "\">");
            @__ctrl.SetStaticString(2, "</a></li>\r\n\t\t\t\t    ");
            // The slots stay empty until the repeater binds and raises DataBinding on each item's
            // literal.
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control3);
            return @__ctrl;
        }
        
        public void __DataBind__control3(object sender, global::System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Eval reads from the data item currently being bound, which is this repeater item's
            // row. A null value converts to an empty string.
            @__ctrl.SetDataBoundString(0, global::System.Convert.ToString(this.Eval("h_id"), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, global::System.Convert.ToString(this.Eval("h_HelpClass"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        ///BuildControl__control2 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            // Each repeater item therefore holds exactly one list-item literal.
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        ///BuildControlrpHlClass 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater __BuildControlrpHlClass() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            // Filling the inherited rpHlClass field lets the base class reach this repeater before
            // the tree is complete.
            this.rpHlClass = @__ctrl;
            // The template delegate is called once per item the repeater creates, with that item
            // as the target container.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "rpHlClass";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlTree 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.help_helplft_ascx __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Opening markup runs up to the open <ul>, so the repeater's items land inside the
            // list.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<div id=\"leftBlock\">\r\n\t\t<div class=\"helpLftTitleBg\">\r\n\t\t\t<h2>帮助导" +
                    "航</h2>\r\n\t\t</div>\r\n\t\t<div class=\"helpLftBg\">\r\n\t\t\t<ul>\r\n\t\t\t    "));
            global::System.Web.UI.WebControls.Repeater @__ctrl1;
            @__ctrl1 = this.__BuildControlrpHlClass();
            // Order matters: adding the repeater between the two literals places its rendered
            // items inside the <ul>.
            @__parser.AddParsedSubObject(@__ctrl1);
            // Closes the list and appends the footer image inside leftBlock.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t</ul>\t\t\t\r\n\t\t</div>\r\n\t\t<div><img src=\"../templates/helpImg/help_19.jpg" +
                    "\" /></div>\r\n</div>"));
        }
        
        /// <summary>
        ///FrameworkInitialize 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, and only then is the control tree built.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_jk5fz3f4 类。
    ///</summary>
    internal class FastObjectFactory_app_web_jk5fz3f4 {
        
        /// <summary>
        /// Private, so the class cannot be instantiated and only its static member is usable.
        /// </summary>
        private FastObjectFactory_app_web_jk5fz3f4() {
        }
        
        /// <summary>
        ///创建对象的实例。此函数为性能而不是正确性进行了优化。
        ///</summary>
        private static object Create_ASP_help_helplft_ascx() {
            return new global::ASP.help_helplft_ascx();
        }
    }
}
#pragma warning restore 1591
