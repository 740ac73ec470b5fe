/*
 * Serves a list page for posts, built as a tree of ASP.NET controls on top of the inherited
 * ZaldaRio.siteManage.bbsInfoAdmin class, which supplies the control fields and the event
 * handlers. The constructor sets the page's virtual path, records its .aspx file as a dependency
 * once per type, and raises the script timeout. ProcessRequest reaches FrameworkInitialize, which
 * calls __BuildControlTree; that calls the head and form builders, and they call one builder per
 * control in render order. The dlNewsList repeater pairs a fixed nine-column header with an item
 * template whose row literal __DataBind__control9 fills from each data row's fields. Search,
 * show-all and paging events go to the inherited Button1_Click, Button4_Click and
 * AspNetPager1_PageChanged.
 */
namespace ASP {
    #line 1 "D:\lewww\lewflash.com\sitemanage\bbsinfoadmin.aspx"
    using System;
    
    #line default
    #line hidden
    
    #line 2 "D:\lewww\lewflash.com\sitemanage\bbsinfoadmin.aspx"
    
    #line default
    #line hidden
    
    #line 3 "D:\lewww\lewflash.com\sitemanage\bbsinfoadmin.aspx"
    
    #line default
    #line hidden
    
    #line 4 "D:\lewww\lewflash.com\sitemanage\bbsinfoadmin.aspx"
    
    #line default
    #line hidden
    
    #line 5 "D:\lewww\lewflash.com\sitemanage\bbsinfoadmin.aspx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 6 "D:\lewww\lewflash.com\sitemanage\bbsinfoadmin.aspx"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 17 "D:\lewww\lewflash.com\sitemanage\bbsinfoadmin.aspx"
    
    #line default
    #line hidden
    
    #line 18 "D:\lewww\lewflash.com\sitemanage\bbsinfoadmin.aspx"
    
    #line default
    #line hidden
    
    #line 19 "D:\lewww\lewflash.com\sitemanage\bbsinfoadmin.aspx"
    using gum;
    
    #line default
    #line hidden
    
    #line 20 "D:\lewww\lewflash.com\sitemanage\bbsinfoadmin.aspx"
    
    #line default
    #line hidden


    using System.Web.UI;

    using System.Web.UI.WebControls;

    using System.Web.UI.WebControls.WebParts;

    using System.Web.UI.HtmlControls;


    /// <summary>
    /// Page handler for ~/siteManage/bbsInfoAdmin.aspx. It never declares the ltrInfo, tbSearch,
    /// Button1, Button4, dlNewsList, AspNetPager1, ltrNonews or form1 fields or their handlers;
    /// they come from the base class, and this class only creates the controls, assigns them and
    /// wires events. IRequiresSessionState gives each request read and write access to session
    /// state, and IHttpHandler lets the runtime pass requests to ProcessRequest.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sitemanage_bbsinfoadmin_aspx : ZaldaRio.siteManage.bbsInfoAdmin, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        #line 1 "..\..\sitemanage\bbsInfoAdmin.aspx"

        /// <summary>
        /// Static, so one flag is shared by every instance of this page in the app domain. It
        /// starts false and is set true once the first constructor has filled __fileDependencies,
        /// so later instances skip building the dependency list.
        /// </summary>
        static bool __initialized;

        /// <summary>
        /// Wrapped dependency list built from the page's own virtual path. It is written only
        /// inside the constructor's first-run branch and read in FrameworkInitialize; C# runs the
        /// constructor before any instance method, so the list is set by the time
        /// FrameworkInitialize reads it.
        /// </summary>
        static object __fileDependencies;

        /// <summary>
        /// Runs once per request, because a new page instance is created for each request. It sets
        /// the app-relative path, fills the shared dependency list on the first construction only,
        /// and sets the script timeout each time. No controls are built here; that waits for
        /// FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public sitemanage_bbsinfoadmin_aspx() {

            #line 1 "..\..\sitemanage\bbsInfoAdmin.aspx"

            // Assigned only inside the first-run branch; later instances leave it unassigned and
            // rely on the static __fileDependencies instead.
            string[] dependencies;

            ((global::System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/siteManage/bbsInfoAdmin.aspx";

            #line default
            #line hidden

            #line 1 "..\..\sitemanage\bbsInfoAdmin.aspx"

            if ((global::ASP.sitemanage_bbsinfoadmin_aspx.__initialized == false)) {

                #line default
                #line hidden

                #line 1 "..\..\sitemanage\bbsInfoAdmin.aspx"

                // One entry: the page records only its own .aspx file as a dependency.
                dependencies = new string[1];

                #line default
                #line hidden

                #line 2 "..\..\sitemanage\bbsInfoAdmin.aspx"

                dependencies[0] = "~/siteManage/bbsInfoAdmin.aspx";

                #line default
                #line hidden

                #line 1 "..\..\sitemanage\bbsInfoAdmin.aspx"

                // GetWrappedFileDependencies converts the virtual path array into the object that
                // AddWrappedFileDependencies accepts in FrameworkInitialize. Keeping it in a
                // static field lets every later request reuse the same object.
                global::ASP.sitemanage_bbsinfoadmin_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);

                #line default
                #line hidden

                #line 1 "..\..\sitemanage\bbsInfoAdmin.aspx"

                // Set after __fileDependencies is assigned, so a later constructor that sees true
                // finds the list already filled.
                global::ASP.sitemanage_bbsinfoadmin_aspx.__initialized = true;

                #line default
                #line hidden

                #line 1 "..\..\sitemanage\bbsInfoAdmin.aspx"

            }

            #line default
            #line hidden

            #line 1 "..\..\sitemanage\bbsInfoAdmin.aspx"
            // Server.ScriptTimeout is measured in seconds, so 30000000 lets a request run for
            // roughly 347 days (30000000 / 86400) before the runtime may end it. It sits outside
            // the first-run branch and is applied on every construction.
            this.Server.ScriptTimeout = 30000000;

            #line default
            #line hidden
        }

        /// <summary>
        /// Typed view of the request's profile. The cast to DefaultProfile throws
        /// InvalidCastException if Context.Profile holds some other profile type; a null
        /// Context.Profile comes back as null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Shortcut to the HttpApplication serving the current request, read from Context on every
        /// access.
        /// </summary>
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// Builds the &lt;title&gt; element with one fixed literal as its only child.
        /// __BuildControl__control2 adds it as the first child of the head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;

            #line 3 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 3 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));

            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// First stylesheet link, ../Public/manage.css. The browser resolves the relative href
        /// against the page URL under siteManage, so the file is taken from the Public folder that
        /// sits beside siteManage.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;

            #line 4 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();

            #line default
            #line hidden

            #line 4 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.Href = "../Public/manage.css";

            #line default
            #line hidden

            #line 4 "..\..\sitemanage\bbsInfoAdmin.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "Stylesheet");

            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Second stylesheet link, ../Public/manageMain.css. It also sets type="text/css" and
        /// writes rel in lower case. rel and type go through IAttributeAccessor because HtmlLink
        /// exposes only Href as a typed property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;

            #line 6 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();

            #line default
            #line hidden

            #line 6 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.Href = "../Public/manageMain.css";

            #line default
            #line hidden

            #line 6 "..\..\sitemanage\bbsInfoAdmin.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");

            #line default
            #line hidden

            #line 6 "..\..\sitemanage\bbsInfoAdmin.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");

            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Third stylesheet link, ../Public/publicCS.css. The head adds the links in the order
        /// manage, manageMain, publicCS, so for rules of equal specificity the ones in publicCS.css
        /// take effect over those in the two earlier sheets.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;

            #line 7 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();

            #line default
            #line hidden

            #line 7 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.Href = "../Public/publicCS.css";

            #line default
            #line hidden

            #line 7 "..\..\sitemanage\bbsInfoAdmin.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "Stylesheet");

            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the server-side &lt;head&gt; and appends the title and the three links in markup
        /// order. AddParsedSubObject adds each child to the head's control collection, so changing
        /// the order of these calls changes both the rendered order and which stylesheet's rules
        /// take effect.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;

            #line 2 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;

            #line 3 "..\..\sitemanage\bbsInfoAdmin.aspx"

            // The title is built and added before any link, so it renders first inside <head>.
            __ctrl1 = this.__BuildControl__control3();

            #line default
            #line hidden

            #line 3 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlLink __ctrl2;

            #line 4 "..\..\sitemanage\bbsInfoAdmin.aspx"

            __ctrl2 = this.__BuildControl__control4();

            #line default
            #line hidden

            #line 4 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__parser.AddParsedSubObject(__ctrl2);

            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlLink __ctrl3;

            #line 6 "..\..\sitemanage\bbsInfoAdmin.aspx"

            __ctrl3 = this.__BuildControl__control5();

            #line default
            #line hidden

            #line 6 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__parser.AddParsedSubObject(__ctrl3);

            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlLink __ctrl4;

            #line 7 "..\..\sitemanage\bbsInfoAdmin.aspx"

            __ctrl4 = this.__BuildControl__control6();

            #line default
            #line hidden

            #line 7 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__parser.AddParsedSubObject(__ctrl4);

            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Literal held in the inherited ltrInfo field. It is built with no text, so it
        /// renders nothing until some handler sets Text; it sits between the title bar and the
        /// search row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrInfo() {
            global::System.Web.UI.WebControls.Literal @__ctrl;

            #line 11 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__ctrl = new System.Web.UI.WebControls.Literal();

            #line default
            #line hidden

            #line 12 "..\..\sitemanage\bbsInfoAdmin.aspx"
            this.ltrInfo = @__ctrl;
            @__ctrl.ID = "ltrInfo";

            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Search box for the inherited tbSearch field. It carries no fixed text, so its value on
        /// postback is whatever the user typed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbSearch() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 35 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            #line default
            #line hidden

            #line 36 "..\..\sitemanage\bbsInfoAdmin.aspx"
            this.tbSearch = @__ctrl;
            // ApplyStyleSheetSkin applies any StyleSheetTheme skin first, so the ID and other
            // properties set afterwards, here or in later code, override the skin's values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbSearch";

            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Search button for the inherited Button1 field, 24 pixels high with CSS class button. A
        /// click posts the form back, and the Click event then runs Button1_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlButton1() {
            global::System.Web.UI.WebControls.Button @__ctrl;

            #line 37 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__ctrl = new System.Web.UI.WebControls.Button();

            #line default
            #line hidden

            #line 40 "..\..\sitemanage\bbsInfoAdmin.aspx"
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button1";
            @__ctrl.Text = "搜 索";

            #line default
            #line hidden

            #line 43 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.CssClass = "button";

            #line default
            #line hidden

            #line 44 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden

            #line 38 "..\..\sitemanage\bbsInfoAdmin.aspx"
            // Removing the handler before adding it leaves exactly one Button1_Click subscription
            // on this control, so one click runs the handler once.
            @__ctrl.Click -= new System.EventHandler(this.Button1_Click);
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);

            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Second button, placed right after Button1 in the same row. It is 24 by 80 pixels and its
        /// Click is routed to Button4_Click in the same remove-then-add way.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlButton4() {
            global::System.Web.UI.WebControls.Button @__ctrl;

            #line 48 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__ctrl = new System.Web.UI.WebControls.Button();

            #line default
            #line hidden

            #line 49 "..\..\sitemanage\bbsInfoAdmin.aspx"
            this.Button4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button4";
            @__ctrl.Text = "显示全部";

            #line default
            #line hidden

            #line 52 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.CssClass = "button";

            #line default
            #line hidden

            #line 53 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden

            #line 54 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden

            #line 50 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.Click -= new System.EventHandler(this.Button4_Click);
            @__ctrl.Click += new System.EventHandler(this.Button4_Click);

            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// These are the header row cells: ID, title, author, hits, status, replies, recommend,
        /// time and select. There are nine columns, and their order must match the cells written
        /// by the item template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 57 "..\..\sitemanage\bbsInfoAdmin.aspx"

            // Opens the header <tr>; the nine header cells and the closing </tr> follow as two
            // more literals. The Repeater emits all three once per binding, before the first item.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <tr>\r\n                        "));

            #line default
            #line hidden

            #line 63 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <td align=\"center\" width=\"40px\">\r\n                            <font class=\"en_8pt\">ID</font>\r\n                            </td>\r\n                            <td align=\"center\" >\r\n                            <font class=\"en_8pt\">标题</font>\r\n                            </td>\r\n                            <td align=\"center\" >\r\n                            <font class=\"en_8pt\">作者</font>\r\n                            </td>\r\n                            <td align=\"center\" >\r\n                            <font class=\"en_8pt\">点击数</font>\r\n                            </td>\r\n                            <td align=\"center\" >\r\n                            <font class=\"en_8pt\">状态</font>\r\n                            </td>\r\n                            <td align=\"center\" >\r\n                            <font class=\"en_8pt\">回复</font>\r\n                            </td>\r\n                            <td align=\"center\" >\r\n                            <font class=\"en_8pt\">推荐</font>\r\n                            </td>\r\n                            <td align=\"center\" >\r\n                            <font class=\"en_8pt\">发布时间</font>\r\n                            </td>\r\n                            <td align=\"center\" class=\"shopping1\">\r\n                            <font class=\"en_8pt\">选择</font>\r\n                            </td>\r\n                        "));

            #line default
            #line hidden

            #line 114 "..\..\sitemanage\bbsInfoAdmin.aspx"
            // Closes the header row. Item rows start their own <tr>, so each data row renders as a
            // sibling of this one.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </tr>\r\n                    "));

            #line default
            #line hidden
        }

        /// <summary>
        /// Builds one row's literal as 14 fixed strings interleaved with 13 data-bound slots,
        /// rendered as static 0, slot 0, static 1, slot 1 and so on, ending with static 13. The
        /// fixed strings hold the &lt;tr&gt;, the nine &lt;td&gt; cells and the link prefixes, so a
        /// slot's index decides where its value lands. For example, slot 1 follows the text ending
        /// in info.aspx?id= and becomes that link's id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control9() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;

            #line 119 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__ctrl = new System.Web.UI.DataBoundLiteralControl(14, 13);

            #line default
            #line hidden
            // TemplateControl points at this page, so the literal's binding runs against the page,
            // and the DataBinding handler wired below is a page method.
            @__ctrl.TemplateControl = this;

            #line 119 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.SetStaticString(0, "\r\n                        <tr>      \r\n                         <td>\r\n                              ");

            #line default
            #line hidden

            #line 135 "..\..\sitemanage\bbsInfoAdmin.aspx"
            // Static 1 closes the ID cell and opens the title link to ../club/info.aspx, which
            // opens in a new window because of target="_blank".
            @__ctrl.SetStaticString(1, "                      \r\n                            </td>                     \r\n                            <td>\r\n                                <a href=\"../club/info.aspx?id=");

            #line default
            #line hidden

            #line 137 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.SetStaticString(2, "\" target=\"_blank\">");

            #line default
            #line hidden

            #line 137 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.SetStaticString(3, "</a>\r\n                            </td>\r\n                            <td>\r\n                                 ");

            #line default
            #line hidden

            #line 141 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.SetStaticString(4, "                                \r\n                            </td>                                                 \r\n                            <td>\r\n                                 ");

            #line default
            #line hidden

            #line 145 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.SetStaticString(5, "\r\n                            </td>\r\n                            <td>\r\n                               ");

            #line default
            #line hidden

            #line 149 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.SetStaticString(6, "\r\n                            </td>\r\n                             \r\n                            <td>\r\n                                <a href=\"bbsInfoReply.aspx?id=");

            #line default
            #line hidden

            #line 152 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.SetStaticString(7, "\">");

            #line default
            #line hidden

            #line 152 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.SetStaticString(8, "</a>\r\n                            </td>\r\n                              <td>\r\n                               <a href=\"?action=suggest&id=");

            #line default
            #line hidden

            #line 154 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.SetStaticString(9, "&suggest=");

            #line default
            #line hidden

            #line 154 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.SetStaticString(10, "\" onclick=\"return confirm(\'确认推荐吗？\')\">");

            #line default
            #line hidden

            #line 154 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.SetStaticString(11, "</a>\r\n                            </td>    \r\n                            <td>\r\n                                ");

            #line default
            #line hidden

            #line 158 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.SetStaticString(12, "\r\n                            </td>                             \r\n                            <td>\r\n                                <input id=\"select\" name=\"select\" type=\"checkbox\" value=\"");

            #line default
            #line hidden

            #line 161 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.SetStaticString(13, "\" /></td>\r\n                        </tr>\r\n                    ");

            #line default
            #line hidden

            #line 119 "..\..\sitemanage\bbsInfoAdmin.aspx"
            // Each repeater item gets a new literal of its own, and this subscription makes that
            // item's DataBinding call __DataBind__control9 to fill its 13 slots from the item's
            // data row.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control9);

            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Fills one row's 13 slots while the repeater binds. Page Eval reads a field of the
        /// current data item from the page's data-binding context, so this works only during
        /// binding and throws InvalidOperationException outside it. For a row with a_id 7, slots 0,
        /// 1, 6, 8 and 12 all become 7: the ID cell, info.aspx?id=7, bbsInfoReply.aspx?id=7,
        /// ?action=suggest&amp;id=7 and the checkbox value.
        /// </summary>
        public void __DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));

            #line 119 "..\..\sitemanage\bbsInfoAdmin.aspx"
            // Slots 0 and 1 both read a_id. Slot 0 is the visible ID cell and slot 1 is the id
            // parameter of the title link, so the two always show the same number.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("a_id"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("a_id"), System.Globalization.CultureInfo.CurrentCulture));
            // The title text is passed with 22 to gum.publics.ShortTitle, and the result is
            // HTML-encoded before it becomes the link text. The user name in slot 3 is
            // HTML-encoded as well.
            @__ctrl.SetDataBoundString(2, HttpUtility.HtmlEncode(System.Convert.ToString(gum.publics.ShortTitle(this.Eval("a_title").ToString(), 22), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(3, HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("m_userName"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.Eval("a_hits"), System.Globalization.CultureInfo.CurrentCulture));
        
            #line default
            #line hidden
        
            #line 147 "..\..\sitemanage\bbsInfoAdmin.aspx"
            // Status cell: the string form of a_online goes to gum.publics.getState together with
            // "online" and a second fixed argument, and the value it returns is written into the
            // cell.
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(gum.publics.getState(this.Eval("a_online").ToString(), "online", ""), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(6, System.Convert.ToString(this.Eval("a_id"), System.Globalization.CultureInfo.CurrentCulture));
            // Slot 7 is huifuCount, shown as the text of the link to bbsInfoReply.aspx whose id
            // comes from slot 6.
            @__ctrl.SetDataBoundString(7, System.Convert.ToString(this.Eval("huifuCount"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(8, System.Convert.ToString(this.Eval("a_id"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(9, System.Convert.ToString(this.Eval("a_suggest"), System.Globalization.CultureInfo.CurrentCulture));
            // Slot 9 puts the raw a_suggest value into the suggest= parameter of the link. Slot 10
            // uses the text from gum.ProjectFormatter.getIfsuggest as the visible link label. Both read the
            // same column, so the label and the query value describe the same row.
            @__ctrl.SetDataBoundString(10, System.Convert.ToString(gum.ProjectFormatter.getIfsuggest(this.Eval("a_suggest").ToString()), System.Globalization.CultureInfo.CurrentCulture));
        
            #line default
            #line hidden
        
            #line 154 "..\..\sitemanage\bbsInfoAdmin.aspx"
            // a_time is converted with the current culture, so the date layout follows the
            // thread's CurrentCulture, which InitializeCulture may set before the tree is built.
            @__ctrl.SetDataBoundString(11, System.Convert.ToString(this.Eval("a_time"), System.Globalization.CultureInfo.CurrentCulture));
            // Slot 12 is the checkbox value. Every row's checkbox has the name "select", so a
            // postback sends the a_id of each ticked row under that one form field name.
            @__ctrl.SetDataBoundString(12, System.Convert.ToString(this.Eval("a_id"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Item template builder. The Repeater calls it once for each data item, passing that
        /// item's container, and each call adds a newly built row literal, so no two items share
        /// slot values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;

            #line 119 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__ctrl1 = this.__BuildControl__control9();

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 119 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__parser.AddParsedSubObject(@__ctrl1);

            #line default
            #line hidden
        }

        /// <summary>
        /// Creates the Repeater for the inherited dlNewsList field. Both templates wrap page
        /// methods in CompiledTemplateBuilder, so whenever the list is bound the header builder
        /// runs once and the item builder runs once per data item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Repeater __BuildControldlNewsList() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;

            #line 56 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__ctrl = new System.Web.UI.WebControls.Repeater();

            #line default
            #line hidden

            #line 56 "..\..\sitemanage\bbsInfoAdmin.aspx"
            this.dlNewsList = @__ctrl;

            #line default
            #line hidden

            #line 56 "..\..\sitemanage\bbsInfoAdmin.aspx"
            // __BuildControl__control7 becomes the header template, supplying the nine column
            // headings.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7));

            #line default
            #line hidden

            #line 117 "..\..\sitemanage\bbsInfoAdmin.aspx"
            // __BuildControl__control8 becomes the item template; it produces one <tr> per data
            // row, laid out cell for cell in the header's column order.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8));

            #line default
            #line hidden

            #line 163 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.ID = "dlNewsList";

            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the AspNetPager from the Wuqi.Webdiyer library for the inherited AspNetPager1
        /// field. The settings below fix the record count per page, the navigation labels, a
        /// page-number box that is always shown with a GO button, and a custom info block on the
        /// left.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Wuqi.Webdiyer.AspNetPager __BuildControlAspNetPager1() {
            global::Wuqi.Webdiyer.AspNetPager @__ctrl;

            #line 165 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__ctrl = new Wuqi.Webdiyer.AspNetPager();

            #line default
            #line hidden

            #line 167 "..\..\sitemanage\bbsInfoAdmin.aspx"
            this.AspNetPager1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "AspNetPager1";

            #line default
            #line hidden

            #line 168 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.CssClass = "formfield";

            #line default
            #line hidden

            #line 175 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.CustomInfoClass = "formbutton";

            #line default
            #line hidden

            #line 169 "..\..\sitemanage\bbsInfoAdmin.aspx"
            // The %...% tokens are filled in by the pager when it renders: the current page index,
            // the page count, and the first and last record numbers of that page.
            @__ctrl.CustomInfoHTML = "第<font color=\'red\'><b>%CurrentPageIndex%</b></font>页 共%PageCount%页 %StartRecordIndex" +
                "%-%EndRecordIndex%";

            #line default
            #line hidden

            #line 174 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.CustomInfoTextAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

            #line default
            #line hidden

            #line 170 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.FirstPageText = "首页";

            #line default
            #line hidden

            #line 177 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

            #line default
            #line hidden

            #line 178 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.InputBoxClass = "inpt";

            #line default
            #line hidden

            #line 171 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.LastPageText = "尾页";

            #line default
            #line hidden

            #line 172 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.NextPageText = "下一页";

            #line default
            #line hidden

            #line 180 "..\..\sitemanage\bbsInfoAdmin.aspx"
            // Thirty records per page, so page n covers records 30(n-1)+1 to 30n. With 75 records
            // there are 3 pages: page 2 spans 31 to 60 and page 3 spans 61 to 75.
            @__ctrl.PageSize = 30;

            #line default
            #line hidden

            #line 173 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.PrevPageText = "前一页";

            #line default
            #line hidden

            #line 176 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.ShowCustomInfoSection = Wuqi.Webdiyer.ShowCustomInfoSection.Left;

            #line default
            #line hidden

            #line 179 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.ShowInputBox = Wuqi.Webdiyer.ShowInputBox.Always;

            #line default
            #line hidden

            #line 181 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.ShowNavigationToolTip = true;

            #line default
            #line hidden

            #line 182 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.SubmitButtonClass = "bt2";

            #line default
            #line hidden

            #line 182 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.SubmitButtonText = "GO";

            #line default
            #line hidden

            #line 166 "..\..\sitemanage\bbsInfoAdmin.aspx"
            // PageChanged is raised after the user moves to another page and runs the inherited
            // AspNetPager1_PageChanged. Removing before adding keeps one subscription.
            @__ctrl.PageChanged -= new System.EventHandler(this.AspNetPager1_PageChanged);
            @__ctrl.PageChanged += new System.EventHandler(this.AspNetPager1_PageChanged);

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 166 "..\..\sitemanage\bbsInfoAdmin.aspx"

            // The pager's only parsed child is the whitespace that follows its tag.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates an empty Literal for the inherited ltrNonews field. It sits after the pager row
        /// inside the results table and shows only text that some handler assigns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrNonews() {
            global::System.Web.UI.WebControls.Literal @__ctrl;

            #line 187 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__ctrl = new System.Web.UI.WebControls.Literal();

            #line default
            #line hidden

            #line 188 "..\..\sitemanage\bbsInfoAdmin.aspx"
            this.ltrNonews = @__ctrl;
            @__ctrl.ID = "ltrNonews";

            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the server form. ASP.NET requires TextBox and Button controls to render inside a
        /// server form, and their postbacks go through it. Children are appended in render order: a
        /// title bar, ltrInfo, the search row with tbSearch, Button1 and Button4, the results table
        /// holding the repeater, the pager row and ltrNonews, then the table's closing tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;

            #line 31 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();

            #line default
            #line hidden

            #line 32 "..\..\sitemanage\bbsInfoAdmin.aspx"
            this.form1 = @__ctrl;

            #line default
            #line hidden

            #line 32 "..\..\sitemanage\bbsInfoAdmin.aspx"
            @__ctrl.ID = "form1";

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 32 "..\..\sitemanage\bbsInfoAdmin.aspx"

            // Static markup for the title bar above the search row: a fixed-width table holding
            // one heading cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        <div align=\"center\"> \r\n        <br />\r\n             \r\n            <table id=\"topBar" +
                    "\" width=\"98%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n                <tr>\r\n  " +
                    "                  <td width=\"770px;\">\r\n                        <table border=\"0" +
                    "\" height=\"34\" cellspacing=\"0\" cellpadding=\"0\">\r\n                            <tr>" +
                    "\r\n                            <td id=\"Index1\" width=\"100\" align=\"center\">\r\n    " +
                    "                            <div class=\"Index\">\r\n                                " +
                    "        论坛文章管理\r\n                                    </div> \r\n             " +
                    "                   </td>              \r\n                                <td wi" +
                    "dth=\"4\">\r\n                                </td>\r\n                            </t" +
                    "r>\r\n                        </table>\r\n                    </td>   \r\n            " +
                    "        \r\n                </tr>\r\n            </table>\r\n    <br />\r\n        "));

            #line default
            #line hidden

            #line 40 "..\..\sitemanage\bbsInfoAdmin.aspx"

            System.Web.UI.WebControls.Literal __ctrl1;

            #line default
            #line hidden

            #line 40 "..\..\sitemanage\bbsInfoAdmin.aspx"

            __ctrl1 = this.__BuildControlltrInfo();

            #line default
            #line hidden

            #line 40 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden

            #line 40 "..\..\sitemanage\bbsInfoAdmin.aspx"

            // Opens the search table and its first cell; tbSearch, Button1 and Button4 go into
            // that cell in this order.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table class=\"mainbody\" cellspacing=\"0\" cellpadding=\"2\" width=\"" +
                    "98%\">\r\n               \r\n               <tr>\r\n                            <td >搜索" +
                    ":\r\n                               "));

            #line default
            #line hidden

            #line 45 "..\..\sitemanage\bbsInfoAdmin.aspx"

            System.Web.UI.WebControls.TextBox __ctrl2;

            #line default
            #line hidden

            #line 45 "..\..\sitemanage\bbsInfoAdmin.aspx"

            __ctrl2 = this.__BuildControltbSearch();

            #line default
            #line hidden

            #line 45 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__parser.AddParsedSubObject(__ctrl2);

            #line default
            #line hidden

            #line 45 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            #line default
            #line hidden

            #line 47 "..\..\sitemanage\bbsInfoAdmin.aspx"

            System.Web.UI.WebControls.Button __ctrl3;

            #line default
            #line hidden

            #line 47 "..\..\sitemanage\bbsInfoAdmin.aspx"

            __ctrl3 = this.__BuildControlButton1();

            #line default
            #line hidden

            #line 47 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__parser.AddParsedSubObject(__ctrl3);

            #line default
            #line hidden

            #line 47 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                            "));

            #line default
            #line hidden

            #line 55 "..\..\sitemanage\bbsInfoAdmin.aspx"

            System.Web.UI.WebControls.Button __ctrl4;

            #line default
            #line hidden

            #line 55 "..\..\sitemanage\bbsInfoAdmin.aspx"

            __ctrl4 = this.__BuildControlButton4();

            #line default
            #line hidden

            #line 55 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__parser.AddParsedSubObject(__ctrl4);

            #line default
            #line hidden

            #line 55 "..\..\sitemanage\bbsInfoAdmin.aspx"

            // Closes the search table and opens the results table and its first row, into which
            // the repeater's header and item rows are written.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        </tr>\r\n          " +
                    "     </table>\r\n            <table class=\"mainbody\" width=\"98%\" cellspacing=\"0\" " +
                    "border=\"0\">\r\n                    <tr class=\"mainbody1\">\r\n                    " +
                    "    "));

            #line default
            #line hidden

            #line 113 "..\..\sitemanage\bbsInfoAdmin.aspx"

            System.Web.UI.WebControls.Repeater __ctrl5;

            #line default
            #line hidden

            #line 113 "..\..\sitemanage\bbsInfoAdmin.aspx"

            __ctrl5 = this.__BuildControldlNewsList();

            #line default
            #line hidden

            #line 113 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__parser.AddParsedSubObject(__ctrl5);

            #line default
            #line hidden

            #line 113 "..\..\sitemanage\bbsInfoAdmin.aspx"

            // colspan="9" spans the nine columns of the header and item rows, so the pager row is
            // as wide as the list.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td class=\"td1\" colspan=\"9" +
                    "\" align=\"center\">\r\n                        "));

            #line default
            #line hidden

            #line 165 "..\..\sitemanage\bbsInfoAdmin.aspx"

            Wuqi.Webdiyer.AspNetPager __ctrl6;

            #line default
            #line hidden

            #line 165 "..\..\sitemanage\bbsInfoAdmin.aspx"

            __ctrl6 = this.__BuildControlAspNetPager1();

            #line default
            #line hidden

            #line 165 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__parser.AddParsedSubObject(__ctrl6);

            #line default
            #line hidden

            #line 165 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                "));

            #line default
            #line hidden

            #line 186 "..\..\sitemanage\bbsInfoAdmin.aspx"

            System.Web.UI.WebControls.Literal __ctrl7;

            #line default
            #line hidden

            #line 186 "..\..\sitemanage\bbsInfoAdmin.aspx"

            __ctrl7 = this.__BuildControlltrNonews();

            #line default
            #line hidden

            #line 186 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__parser.AddParsedSubObject(__ctrl7);

            #line default
            #line hidden

            #line 186 "..\..\sitemanage\bbsInfoAdmin.aspx"

            // Closes the results table and the centered div before the form ends.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</table>\r\n        </div>\r\n    "));

            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the whole page: the DOCTYPE and &lt;html&gt;, the head, the &lt;body&gt; tag, the
        /// form, then the closing markup. Every piece is added to the page's own control collection
        /// in render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(sitemanage_bbsinfoadmin_aspx __ctrl) {
            // InitializeCulture runs before any control is created, so any culture it sets is
            // already in effect when rows are bound and values such as a_time are formatted.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 1 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3" +
                    ".org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/" +
                    "1999/xhtml\" >\r\n"));

            #line default
            #line hidden

            #line 2 "..\..\sitemanage\bbsInfoAdmin.aspx"

            System.Web.UI.HtmlControls.HtmlHead __ctrl1;

            #line default
            #line hidden

            #line 2 "..\..\sitemanage\bbsInfoAdmin.aspx"

            __ctrl1 = this.__BuildControl__control2();

            #line default
            #line hidden

            #line 2 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden

            #line 9 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));

            #line default
            #line hidden

            #line 31 "..\..\sitemanage\bbsInfoAdmin.aspx"

            System.Web.UI.HtmlControls.HtmlForm __ctrl2;

            #line default
            #line hidden

            #line 31 "..\..\sitemanage\bbsInfoAdmin.aspx"

            __ctrl2 = this.__BuildControlform1();

            #line default
            #line hidden

            #line 31 "..\..\sitemanage\bbsInfoAdmin.aspx"

            @__parser.AddParsedSubObject(__ctrl2);

            #line default
            #line hidden

            #line 191 "..\..\sitemanage\bbsInfoAdmin.aspx"

            // Everything after the form, including the include comment and the closing body and
            // html tags, is one literal string written to the response exactly as it appears here.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div align=\"left\">\r\n    <div align=\"center\">\r\n    <!-- #include  file=" +
                    "\"../html/publicAllButtom.html\" -->\r\n    </div>\r\n    </body> \r\n</html>\r\n\r\n"));

            #line default
            #line hidden
        }

        /// <summary>
        /// Called by the page framework before the lifecycle events. The base call comes first. The
        /// tree is then built so that inherited fields such as tbSearch and dlNewsList are assigned
        /// before any handler reads them. Next, the .aspx dependency from the constructor is
        /// registered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(null, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.sitemanage_bbsinfoadmin_aspx.__fileDependencies);
            // ValidateInput turns on request validation, so values in Form, QueryString and
            // Cookies are checked when they are first read, including the search text and the
            // checkbox values on postback.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns a fixed number, so every instance of this page type reports the same hash.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1138063023;
        }

        /// <summary>
        /// Passes the request to Page.ProcessRequest, which runs the page lifecycle:
        /// FrameworkInitialize, then loading and the postback events that reach Button1_Click,
        /// Button4_Click or AspNetPager1_PageChanged, then rendering of the tree built above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
