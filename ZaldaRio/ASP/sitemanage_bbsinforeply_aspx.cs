/*
 * Builds the server control tree for the page at ~/siteManage/bbsInfoReply.aspx and renders one
 * table row per bound record, using the data fields b_id, b_usid, m_userName, b_content, b_online
 * and b_time. FrameworkInitialize drives the build. It creates a head with a title and three
 * stylesheet links, then a form that holds the ltrUser literal, the Repeater dlNewsList, an
 * AspNetPager and the ltrNonews literal. The item template renders three data-bound literals
 * through a custom render method that writes the request's id value between them, so the action
 * links of every row carry that id. Static fields cache the string resource and file dependency on
 * the first construction, and later instances reuse them. Page changes go to
 * AspNetPager1_PageChanged of the base class.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    #line 1 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
    /// <summary>
    /// Page handler class for ~/siteManage/bbsInfoReply.aspx. It inherits
    /// ZaldaRio.siteManage.bbsInfoReply, so that base type must declare the fields ltrUser,
    /// dlNewsList, AspNetPager1, ltrNonews and form1, and the handler AspNetPager1_PageChanged,
    /// which the builders below assign and wire. IRequiresSessionState makes ASP.NET load
    /// read-write session state before the request runs.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sitemanage_bbsinforeply_aspx : ZaldaRio.siteManage.bbsInfoReply, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true at the end of the first constructor run that fills the two caches below.
        /// Later constructors see true and skip that work. It is read and written with no lock
        /// around it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Page string resource, read once in the constructor. FrameworkInitialize passes it to
        /// SetStringResourcePointer, so that CreateResourceBasedLiteralControl calls can cut static
        /// HTML out of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the page's single file dependency, which FrameworkInitialize adds to
        /// every instance.
        /// </summary>
        private static object @__fileDependencies;
        
        #line 1 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
        /// <summary>
        /// Sets the app-relative path on every instance, fills the static caches only while
        /// __initialized is false, and then raises the script timeout for the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sitemanage_bbsinforeply_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/siteManage/bbsInfoReply.aspx";
            if ((global::ASP.sitemanage_bbsinforeply_aspx.@__initialized == false)) {
                global::ASP.sitemanage_bbsinforeply_aspx.@__stringResource = this.ReadStringResource();
                // One-entry array: the only dependency listed is the page's own .aspx file.
                dependencies = new string[1];
                dependencies[0] = "~/siteManage/bbsInfoReply.aspx";
                global::ASP.sitemanage_bbsinforeply_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.sitemanage_bbsinforeply_aspx.@__initialized = true;
            }
            #line 39 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            // ScriptTimeout counts seconds, so 30000000 lets a request run about 347 days
            // (30000000 / 86400) before ASP.NET ends it. The limit applies only when debug
            // compilation is off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Typed access to the request's profile. The cast throws InvalidCastException if
        /// Context.Profile is some type other than DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the HttpApplication object that is serving the current request, read from the
        /// HttpContext.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        #line 19 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
        /// <summary>
        /// Builds the &lt;title&gt; element and adds the literal 无标题页 ("Untitled Page") as its
        /// content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            #line 20 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 20 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));
            return @__ctrl;
        }
        
        #line 21 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
        /// <summary>
        /// Stylesheet link to ../Public/manage.css. The browser resolves this href against the page
        /// URL, so from a page in siteManage it points to the Public folder one level up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            #line 22 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            #line 22 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.Href = "../Public/manage.css";
            #line 22 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "Stylesheet");
            return @__ctrl;
        }
        
        #line 23 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
        /// <summary>
        /// Second stylesheet link, to manageMain.css, which also carries type="text/css". Its rel
        /// is lower-case "stylesheet" while the other two use "Stylesheet"; browsers match rel
        /// values without regard to case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            #line 24 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            #line 24 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.Href = "../Public/manageMain.css";
            #line 24 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            #line 24 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        #line 25 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
        /// <summary>
        /// Third stylesheet link, publicCS.css. Stylesheets apply in the order the head lists them,
        /// so rules in this sheet win over equally specific rules in the two earlier sheets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            #line 26 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            #line 26 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.Href = "../Public/publicCS.css";
            #line 26 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "Stylesheet");
            return @__ctrl;
        }
        
        #line 18 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
        /// <summary>
        /// Builds the server-side &lt;head&gt; and adds the title, manage.css, manageMain.css and
        /// publicCS.css in that order. Because the head is an HtmlHead server control, Page.Header
        /// and Page.Title can reach it at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            #line 18 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            #line 19 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 19 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            #line 21 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            #line 21 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            #line 23 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.@__BuildControl__control5();
            #line 23 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            #line 25 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            System.Web.UI.HtmlControls.HtmlLink @__ctrl4 = this.@__BuildControl__control6();
            #line 25 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            return @__ctrl;
        }
        
        #line 38 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
        /// <summary>
        /// Creates the ltrUser literal and stores it in the base-class field, so base-class code
        /// can set its text. It renders inside the 【 】 brackets of the table heading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrUser() {
            System.Web.UI.WebControls.Literal @__ctrl;
            #line 38 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl = new System.Web.UI.WebControls.Literal();
            #line 38 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            this.ltrUser = @__ctrl;
            #line 38 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.ID = "ltrUser";
            return @__ctrl;
        }
        
        #line 122 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
        /// <summary>
        /// Header template for dlNewsList. The Repeater runs it once into its header container,
        /// which gets a single literal cut from the string resource at offset 2005, length 684.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 122 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2005, 684, false));
        }
        
        #line 123 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
        /// <summary>
        /// First of the three literals of a row. DataBoundLiteralControl(6, 5) holds six static and
        /// five bound strings and renders them alternately: static 0, bound 0, static 1, and so on,
        /// ending on static 5. With b_id 12, b_usid 3 and m_userName u1, it outputs
        /// &lt;tr&gt;&lt;td&gt;12&lt;/td&gt;&lt;td&gt;&lt;a
        /// href="memberView.aspx?id=3"&gt;u1&lt;/a&gt;&lt;/td&gt;&lt;td&gt;content&lt;/td&gt;&lt;td&gt;&lt;a
        /// href="?sid=12&amp;action=shenghe&amp;id=, and the id value is left for the render
        /// method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control9() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            #line 123 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(6, 5);
            #line 123 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.TemplateControl = this;
            #line 123 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.SetStaticString(0, "\r\n                        <tr>\r\n                            <td>\r\n                                ");
            #line 126 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.SetStaticString(1, "\r\n                            </td>\r\n                            <td>\r\n                                <a href=\"memberView.aspx?id=");
            #line 127 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.SetStaticString(2, "\">");
            #line 127 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.SetStaticString(3, "</a>\r\n                            </td>\r\n                            <td>\r\n                                ");
            #line 130 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.SetStaticString(4, "\r\n                            </td>\r\n                            <td>\r\n                               <a href=\"?sid=");
            #line 131 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.SetStaticString(5, "&action=shenghe&id=");
            #line 131 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            // The bound strings are filled only when DataBinding fires on this control, which
            // happens while the Repeater binds its items.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the five bound slots from the current data item: b_id, b_usid, m_userName, the
        /// HTML-encoded b_content, and b_id again. The slot order must match the static-string
        /// layout in __BuildControl__control9, or values land in the wrong cells. this.Eval reads
        /// the data item of the current binding context, so it works only during data binding.
        /// </summary>
        public void @__DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            #line 124 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            #line 124 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            System.Web.UI.WebControls.RepeaterItem Container;
            #line 124 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            #line 126 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("b_id"), System.Globalization.CultureInfo.CurrentCulture));
            #line 128 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("b_usid"), System.Globalization.CultureInfo.CurrentCulture));
            #line 128 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("m_userName"), System.Globalization.CultureInfo.CurrentCulture));
            #line 129 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            // b_content is HTML-encoded, so markup in it shows as text: <b>hi</b> becomes
            // &lt;b&gt;hi&lt;/b&gt;.
            @__ctrl.SetDataBoundString(3, HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("b_content"), System.Globalization.CultureInfo.CurrentCulture)));
            #line 131 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.Eval("b_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        #line 131 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
        /// <summary>
        /// Middle literal of the row: three static strings around two bound ones. It closes the
        /// first action link's href and adds a confirm('确认操作吗？') prompt ("Confirm the operation?").
        /// It uses the state text as that link's label and shows b_time in its own cell. It then
        /// opens the delete link with &lt;a href="?id=, again leaving the id value to the render
        /// method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control10() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            #line 131 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            #line 131 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.TemplateControl = this;
            #line 131 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.SetStaticString(0, "\" onclick=\"return confirm(\'确认操作吗？\')\"> ");
            #line 131 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.SetStaticString(1, " </a>\r\n                            </td>\r\n                            <td>\r\n                                ");
            #line 134 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.SetStaticString(2, "\r\n                            </td>\r\n                            <td>\r\n                                <a href=\"?id=");
            #line 135 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control10);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the two bound slots of the middle literal: the state label built from b_online,
        /// then b_time.
        /// </summary>
        public void @__DataBind__control10(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            #line 132 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            #line 132 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            System.Web.UI.WebControls.RepeaterItem Container;
            #line 132 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            #line 132 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            // b_online is turned into a string and passed to getState with "online" and an empty
            // string, and the result becomes the link label. A database NULL comes back from Eval
            // as DBNull, whose ToString is an empty string.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(global::gum.publics.getState(this.Eval("b_online").ToString(), "online", ""), System.Globalization.CultureInfo.CurrentCulture));
            #line 133 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("b_time"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        #line 135 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
        /// <summary>
        /// Last literal of the row. It writes "&amp;sid=" plus b_id, then the rest of the delete
        /// link with a confirm('确认删除？') prompt ("Confirm delete?") and the label 删除 ("Delete"), and
        /// closes the cell and the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            #line 135 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            #line 135 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.TemplateControl = this;
            #line 135 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.SetStaticString(0, "&sid=");
            #line 135 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.SetStaticString(1, "&action=del\" onclick=\"return confirm(\'确认删除？\')\">删除</a>\r\n                            </td>                          \r\n                        </tr>\r\n                    ");
            #line 139 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// The only bound slot here is the row's b_id, used as the delete link's sid parameter.
        /// </summary>
        public void @__DataBind__control11(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            #line 135 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            #line 135 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            System.Web.UI.WebControls.RepeaterItem Container;
            #line 135 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            #line 135 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("b_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        #line 123 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
        /// <summary>
        /// Item template builder. The Repeater runs it for every item. It adds the three row
        /// literals as children 0, 1 and 2 of the item container, then replaces the container's
        /// normal child rendering with __Render__control8. The render method depends on this child
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            #line 123 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control9();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 123 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            #line 131 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            System.Web.UI.DataBoundLiteralControl @__ctrl2 = this.@__BuildControl__control10();
            #line 131 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            #line 135 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            System.Web.UI.DataBoundLiteralControl @__ctrl3 = this.@__BuildControl__control11();
            #line 135 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            #line 123 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control8));
        }
        
        #line 123 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
        /// <summary>
        /// Renders a row as child 0, the URL-encoded id value, child 1, the same value again, then
        /// child 2. For id 7 and b_id 12, the first link becomes
        /// ?sid=12&amp;action=shenghe&amp;id=7 and the delete link becomes
        /// ?id=7&amp;sid=12&amp;action=del. Request["id"] searches the query string, form, cookies
        /// and server variables in turn, and UrlEncode turns characters such as &amp; and " into
        /// escapes.
        /// </summary>
        private void @__Render__control8(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            #line 126 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            parameterContainer.Controls[0].RenderControl(@__w);
            #line 127 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__w.Write(HttpUtility.UrlEncode(this.Request["id"]));
            #line 127 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            parameterContainer.Controls[1].RenderControl(@__w);
            #line 127 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__w.Write(HttpUtility.UrlEncode(this.Request["id"]));
            #line 127 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            parameterContainer.Controls[2].RenderControl(@__w);
        }
        
        #line 116 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
        /// <summary>
        /// Creates dlNewsList and stores it in the base-class field, so that code can set its data
        /// source and bind it. The header comes from __BuildControl__control7 and each item from
        /// __BuildControl__control8; no footer template is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControldlNewsList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            #line 116 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            #line 116 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            this.dlNewsList = @__ctrl;
            #line 121 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            #line 123 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            #line 116 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.ID = "dlNewsList";
            return @__ctrl;
        }
        
        #line 142 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
        /// <summary>
        /// Creates AspNetPager1 from the Wuqi.Webdiyer library and stores it in its base-class
        /// field. The stylesheet-theme skin is applied before the explicit settings below, so those
        /// settings override skin values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Wuqi.Webdiyer.AspNetPager @__BuildControlAspNetPager1() {
            Wuqi.Webdiyer.AspNetPager @__ctrl;
            #line 142 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl = new Wuqi.Webdiyer.AspNetPager();
            #line 142 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            this.AspNetPager1 = @__ctrl;
            #line 142 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            #line 149 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "AspNetPager1";
            #line 150 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "formfield";
            #line 151 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.CustomInfoClass = "formbutton";
            #line 151 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            // The text reads 第X页 共Y页 a-b, meaning page X of Y, records a to b. The pager replaces
            // the %...% tokens. With 95 records, 30 per page, on page 4, it shows 第4页 共4页 91-95.
            @__ctrl.CustomInfoHTML = "第<font color=\'red\'><b>%CurrentPageIndex%</b></font>页 共%PageCount%页 %StartRecordIndex%-%EndRecordIndex%";
            #line 151 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.CustomInfoTextAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            #line 152 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            // Navigation labels: 首页 for the first page, then 尾页 (last), 下一页 (next) and 前一页
            // (previous) below.
            @__ctrl.FirstPageText = "首页";
            #line 153 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            ((System.Web.UI.WebControls.Panel)(@__ctrl)).HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            #line 154 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.InputBoxClass = "inpt";
            #line 155 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.LastPageText = "尾页";
            #line 156 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.NextPageText = "下一页";
            #line 157 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            // Thirty records per page. The page count and the record range in the custom info come
            // from this value, e.g. 61 records give 3 pages.
            @__ctrl.PageSize = 30;
            #line 158 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.PrevPageText = "前一页";
            #line 160 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.ShowCustomInfoSection = Wuqi.Webdiyer.ShowCustomInfoSection.Left;
            #line 161 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            // The page-number box and the GO submit button are shown whatever the page count.
            @__ctrl.ShowInputBox = Wuqi.Webdiyer.ShowInputBox.Always;
            #line 162 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.ShowNavigationToolTip = true;
            #line 162 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.SubmitButtonClass = "bt2";
            #line 164 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.SubmitButtonText = "GO";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 142 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            // The whitespace between the pager's opening and closing tags becomes a literal child
            // of the pager.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            #line 148 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            // Removing the handler before adding it leaves exactly one PageChanged subscription to
            // AspNetPager1_PageChanged on this control.
            @__ctrl.PageChanged -= new System.EventHandler(this.AspNetPager1_PageChanged);
            #line 148 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.PageChanged += new System.EventHandler(this.AspNetPager1_PageChanged);
            return @__ctrl;
        }
        
        #line 167 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
        /// <summary>
        /// Creates the ltrNonews literal and stores it in the base-class field. It renders after
        /// the pager row and just before &lt;/table&gt;.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrNonews() {
            System.Web.UI.WebControls.Literal @__ctrl;
            #line 167 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl = new System.Web.UI.WebControls.Literal();
            #line 167 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            this.ltrNonews = @__ctrl;
            #line 167 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.ID = "ltrNonews";
            return @__ctrl;
        }
        
        #line 29 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
        /// <summary>
        /// Builds form1 and adds its children in render order: the table heading up to 【, ltrUser,
        /// resource markup, dlNewsList, the pager row with AspNetPager1, ltrNonews, then the
        /// closing tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            #line 29 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            #line 29 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            this.form1 = @__ctrl;
            #line 29 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 29 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div>\r\n            <table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\" align=\"center\">\r\n                <tr>\r\n                    <th width=\"100%\" colspan=\"2\" style=\"text-align: center;\">\r\n                        【"));
            #line 38 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControlltrUser();
            #line 38 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            #line 38 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            // Static table markup between ltrUser and the Repeater, cut from the string resource
            // at offset 2689, length 497.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2689, 497, false));
            #line 116 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            System.Web.UI.WebControls.Repeater @__ctrl2 = this.@__BuildControldlNewsList();
            #line 116 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            #line 140 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            // The pager row is one cell spanning six columns, matching the six cells of each data
            // row: id, member link, content, action link, time and delete link.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td class=\"td1\" colspan=\"6\" align=\"center\">\r\n                        "));
            #line 142 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            Wuqi.Webdiyer.AspNetPager @__ctrl3 = this.@__BuildControlAspNetPager1();
            #line 142 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            #line 164 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                "));
            #line 167 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            System.Web.UI.WebControls.Literal @__ctrl4 = this.@__BuildControlltrNonews();
            #line 167 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            #line 167 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</table>\r\n        </div>\r\n    "));
            return @__ctrl;
        }
        
        #line 1 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
        /// <summary>
        /// Assembles the page. InitializeCulture runs first, so culture settings are in place
        /// before any control is created. Children are then added in render order: the doctype and
        /// &lt;html&gt; literal, the head, the &lt;body&gt; opening, the form and the closing tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(sitemanage_bbsinforeply_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 1 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            #line 17 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            #line 17 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            #line 27 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            #line 29 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            #line 29 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            #line 172 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        #line 1 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
        /// <summary>
        /// Page setup hook. It points the page at the cached string resource before building the
        /// tree, because the resource-based literals read from that resource while the tree is
        /// built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            #line 1 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            base.FrameworkInitialize();
            #line 1 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            this.SetStringResourcePointer(global::ASP.sitemanage_bbsinforeply_aspx.@__stringResource, 0);
            #line 1 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            this.@__BuildControlTree(this);
            #line 1 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            // Attaches the cached dependency list to this instance's response.
            this.AddWrappedFileDependencies(global::ASP.sitemanage_bbsinforeply_aspx.@__fileDependencies);
            #line 39 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            // Turns on request validation. The check runs when Form, QueryString and Cookies are
            // read, and throws HttpRequestValidationException for values that look like markup.
            this.Request.ValidateInput();
        }
        
        #line 1 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
        /// <summary>
        /// Returns a fixed value that ASP.NET uses as this page type's hash when validating view
        /// state. It must stay the same for the page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            #line 1 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            return 1993217063;
        }
        
        #line 1 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
        /// <summary>
        /// Passes the request to the Page base implementation, which runs the full page lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            #line 1 "C:\welviro\IxsaTo\网站后台权限\bbsInfoReply.aspx"
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
