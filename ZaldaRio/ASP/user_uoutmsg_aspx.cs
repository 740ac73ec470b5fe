/*
 * Builds and renders the page that lists the user's sent messages. The page has a head with a
 * title, stylesheets and an alert script, plus top, left and footer user controls. It also holds
 * two count literals, a no-data literal, a Repeater that writes one table row per message, and a
 * form holding a ten-per-page pager. The constructor loads the shared string resource and the file
 * dependency list once per type into static fields. FrameworkInitialize then builds each
 * instance's control tree in a fixed order. __Render__control1 writes static HTML around the
 * children by their index, so the build order and those indexes must stay in step.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    ///uOutMsg 的类。
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class user_uoutmsg_aspx : global::ZaldaRio.user.uOutMsg, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Stays false until the first instance has loaded the string resource and dependency list;
        /// later instances skip that work and reuse the static fields.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared string resource that FrameworkInitialize points each instance at, so
        /// CreateResourceBasedLiteralControl and WriteUTF8ResourceString can read static markup by
        /// offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the page and its three user-control files, added to every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public user_uoutmsg_aspx() {
            // Set on every instance, before the one-time block, because the resource read and the
            // dependency wrapping below run on this instance.
            this.AppRelativeVirtualPath = "~/user/uOutMsg.aspx";
            if ((global::ASP.user_uoutmsg_aspx.@__initialized == false)) {
                global::ASP.user_uoutmsg_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                // Four entries: the page itself plus the top, left and footer controls it embeds,
                // all as app-relative paths.
                dependencies = new string[4];
                dependencies[0] = "~/user/uOutMsg.aspx";
                dependencies[1] = "~/Public/mainTop.ascx";
                dependencies[2] = "~/user/userLft.ascx";
                dependencies[3] = "~/Public/mainFooter.ascx";
                global::ASP.user_uoutmsg_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.user_uoutmsg_aspx.@__initialized = true;
            }
            // The script timeout (in seconds) is assigned on every construction, not only inside
            // the one-time block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the context profile to DefaultProfile; a profile of any other type makes the cast
        /// throw InvalidCastException.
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
        /// Builds the title element with a render delegate instead of fixed text, so the title
        /// shows strWebTitle as it stands at render time, not at build time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the strWebTitle value as it stands into the title element.
        /// </summary>
        private void @__Render__control3(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
             __w.Write(strWebTitle);
        }
        
        /// <summary>
        /// Stylesheet link; paths start with ../ because the page is served from ~/user/.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../templates/css/userSafe.css";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../templates/css/leftNav13Hover.css";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../templates/css/uMsg.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same as the other links but adds media="screen", and it is placed after the
        /// resource-based markup in the head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../jquery.alerts/jquery.alerts.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("media", "screen");
            return @__ctrl;
        }
        
        /// <summary>
        /// Child order inside the head is title, three stylesheet links, a block of resource
        /// markup, the jquery.alerts stylesheet, then the alert.js script tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Adds 400 characters of head markup from the shared resource starting at offset
            // 19755; that chunk ends at 20155, exactly where the first WriteUTF8ResourceString
            // chunk in the render method begins.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(19755, 400, true));
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl8);
            // The script tag declares charset gb2312, so the browser decodes alert.js with that
            // encoding whatever the page encoding is.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<script src=\"../jquery.alerts/alert.js\" type=\"text/javascript\" charset=\"gb2312\"" +
                    "></script>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Assigns the userTopBlock field before initializing, so code that reaches the control
        /// through the field sees the same instance that is added to the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.public_maintop_ascx @__BuildControluserTopBlock() {
            global::ASP.public_maintop_ascx @__ctrl;
            @__ctrl = new global::ASP.public_maintop_ascx();
            this.userTopBlock = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userTopBlock";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.user_userlft_ascx @__BuildControluserLeftBlock() {
            global::ASP.user_userlft_ascx @__ctrl;
            @__ctrl = new global::ASP.user_userlft_ascx();
            this.userLeftBlock = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userLeftBlock";
            return @__ctrl;
        }
        
        /// <summary>
        /// Rendered right after the inbox tab label (child index 3).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlltrCountSjx() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrCountSjx = @__ctrl;
            @__ctrl.ID = "ltrCountSjx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Rendered right after the sent-box tab label, inside the tab marked showNow (child index
        /// 4).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlltrCountFjx() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrCountFjx = @__ctrl;
            @__ctrl.ID = "ltrCountFjx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Child index 5, written just before the repeater rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlltrNodataMsg() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrNodataMsg = @__ctrl;
            @__ctrl.ID = "ltrNodataMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// Row template for even-index items. Seven static strings and six bound strings are
        /// written in turn: static 0, bound 0, static 1, and so on, ending with static 6. For m_id
        /// 42 the row links to uOutMsg_view.aspx?id=42 and its checkbox carries value 42.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control9() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(7, 6);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t                <tr class=\"");
            @__ctrl.SetStaticString(1, "\">\r\n\t                    <td>");
            @__ctrl.SetStaticString(2, "</td>\r\n\t                    <td class=\"tb align\"><a href=\"uOutMsg_view.aspx?id=");
            @__ctrl.SetStaticString(3, "\">");
            @__ctrl.SetStaticString(4, "</a></td>\r\n\t                    <td>");
            // Every row's checkbox shares id and name "select", so a form post sends all checked
            // message ids under one field name.
            @__ctrl.SetStaticString(5, "</td>\r\n\t                    <td><input id=\"select\" name=\"select\"  type=\"checkbox\" value=\"");
            @__ctrl.SetStaticString(6, "\" /></td>\r\n\t                </tr>\t           \r\n\t            ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the six bound slots each time the enclosing RepeaterItem is data bound; Eval reads
        /// the current item's fields.
        /// </summary>
        public void @__DataBind__control9(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            // The cast fails with InvalidCastException if this literal is bound anywhere other
            // than inside a repeater item.
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer))));
            // Slot 0 becomes the row's class attribute from getIfRead applied to m_ifread;
            // Eval(...).ToString() throws if the field evaluates to null.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.getIfRead(Eval("m_ifread").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            // Slot 1 looks up memberName for m_outUserId through gum.gumUser.getInfo and
            // HTML-encodes the result before it goes into the cell.
            @__ctrl.SetDataBoundString(1, global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(gum.gumUser.getInfo(Eval("m_outUserId").ToString(), "memberName"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(Eval("m_id"), System.Globalization.CultureInfo.CurrentCulture));
            // Only the member name and the title are HTML-encoded; the id, send time and
            // read-state class are written as converted.
            @__ctrl.SetDataBoundString(3, global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("m_title"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(Eval("m_sendtime"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(Eval("m_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Item template builder, run once per even-index item; it places a fresh row literal into
        /// the container it is given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control9();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl12);
        }
        
        /// <summary>
        /// Alternating row template, matching the item template except that the class attribute
        /// starts with "oushu ". The second row (index 1) gets class "oushu " followed by the
        /// getIfRead value for its m_ifread.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(7, 6);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t                <tr class=\"oushu ");
            @__ctrl.SetStaticString(1, "\">\r\n\t                    <td>");
            @__ctrl.SetStaticString(2, "</td>\r\n\t                    <td class=\"tb align\"><a href=\"uOutMsg_view.aspx?id=");
            @__ctrl.SetStaticString(3, "\">");
            @__ctrl.SetStaticString(4, "</a></td>\r\n\t                    <td>");
            @__ctrl.SetStaticString(5, "</td>\r\n\t                    <td><input id=\"select\" name=\"select\"  type=\"checkbox\" value=\"");
            @__ctrl.SetStaticString(6, "\" /></td>\r\n\t                </tr>\r\n\t            ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same slot filling as __DataBind__control9, so the two row styles differ only in their
        /// class prefix.
        /// </summary>
        public void @__DataBind__control11(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer))));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.getIfRead(Eval("m_ifread").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(gum.gumUser.getInfo(Eval("m_outUserId").ToString(), "memberName"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(Eval("m_id"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("m_title"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(Eval("m_sendtime"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(Eval("m_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Alternating template builder, run for items at index 1, 3, 5 and so on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control11();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl13);
        }
        
        /// <summary>
        /// Repeater with item and alternating templates only; with no header or footer template,
        /// the table around the rows is static page markup, and the render method writes its
        /// closing tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater @__BuildControlrpMycount() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.rpMycount = @__ctrl;
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.AlternatingItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
            @__ctrl.ID = "rpMycount";
            return @__ctrl;
        }
        
        /// <summary>
        /// Pager from the Wuqi.Webdiyer library, configured with Chinese first/previous/next/last
        /// labels, a GO button and an always-visible page input box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Wuqi.Webdiyer.AspNetPager @__BuildControlAspNetPager1() {
            global::Wuqi.Webdiyer.AspNetPager @__ctrl;
            @__ctrl = new global::Wuqi.Webdiyer.AspNetPager();
            this.AspNetPager1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AspNetPager1";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "formfield";
            @__ctrl.CustomInfoClass = "formbutton";
            // Custom info text says "page N of M" followed by the record range. With PageSize 10
            // and a record count of 23, the third page reads 第3页 共3页 21-23.
            @__ctrl.CustomInfoHTML = "第<font color=\'red\'><b>%CurrentPageIndex%</b></font>页 共%PageCount%页 %StartRecordIndex%-%E" +
                "ndRecordIndex%";
            @__ctrl.CustomInfoTextAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.FirstPageText = "首页";
            ((global::System.Web.UI.WebControls.Panel)(@__ctrl)).HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.InputBoxClass = "inpt";
            @__ctrl.LastPageText = "尾页";
            @__ctrl.NextPageText = "下一页";
            // Ten rows per page; the record range above is derived from this size.
            @__ctrl.PageSize = 10;
            @__ctrl.PrevPageText = "前一页";
            @__ctrl.ShowCustomInfoSection = Wuqi.Webdiyer.ShowCustomInfoSection.Left;
            @__ctrl.ShowInputBox = Wuqi.Webdiyer.ShowInputBox.Always;
            @__ctrl.ShowNavigationToolTip = true;
            @__ctrl.SubmitButtonClass = "bt2";
            @__ctrl.SubmitButtonText = "GO";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            // Removing the handler before adding it leaves exactly one AspNetPager1_PageChanged
            // subscription on this pager.
            @__ctrl.PageChanged -= new System.EventHandler(this.AspNetPager1_PageChanged);
            @__ctrl.PageChanged += new System.EventHandler(this.AspNetPager1_PageChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// The server form holds only the pager, with whitespace literals on both sides, so pager
        /// postbacks go through this form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlmyform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.myform = @__ctrl;
            @__ctrl.ID = "myform";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t            "));
            global::Wuqi.Webdiyer.AspNetPager @__ctrl17;
            @__ctrl17 = this.@__BuildControlAspNetPager1();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.public_mainfooter_ascx @__BuildControluserFooterBlock() {
            global::ASP.public_mainfooter_ascx @__ctrl;
            @__ctrl = new global::ASP.public_mainfooter_ascx();
            this.userFooterBlock = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userFooterBlock";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the page's nine children in the order head, top, left, two count literals, no-data
        /// literal, repeater, form, footer. These become indexes 0 to 8, which __Render__control1
        /// uses directly. Inserting or reordering a child here shifts every later index there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.user_uoutmsg_aspx @__ctrl) {
            // Culture is set before any child is built, so controls created below start under the
            // request's culture.
            this.InitializeCulture();
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.public_maintop_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControluserTopBlock();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::ASP.user_userlft_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControluserLeftBlock();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Literal @__ctrl18;
            @__ctrl18 = this.@__BuildControlltrCountSjx();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.WebControls.Literal @__ctrl19;
            @__ctrl19 = this.@__BuildControlltrCountFjx();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.WebControls.Literal @__ctrl20;
            @__ctrl20 = this.@__BuildControlltrNodataMsg();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.WebControls.Repeater @__ctrl21;
            @__ctrl21 = this.@__BuildControlrpMycount();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl22;
            @__ctrl22 = this.@__BuildControlmyform();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::ASP.public_mainfooter_ascx @__ctrl23;
            @__ctrl23 = this.@__BuildControluserFooterBlock();
            @__parser.AddParsedSubObject(@__ctrl23);
            // Rendering is handed to __Render__control1 instead of the default child-by-child
            // render, which lets static markup sit between the children.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the doctype and html element, then alternates literal markup with children taken
        /// by index from parameterContainer. A child index not built by __BuildControlTree would
        /// throw when read.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www." +
                    "w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org" +
                    "/1999/xhtml\" >\r\n");
            parameterContainer.Controls[0].RenderControl(__w);
            @__w.Write("\r\n<body>\r\n\t");
            parameterContainer.Controls[1].RenderControl(__w);
            @__w.Write("\r\n<div class=\"con961\">\r\n\t<!--left block-->\r\n\t");
            parameterContainer.Controls[2].RenderControl(__w);
            // Writes 375 characters of resource markup starting at offset 20155; the three
            // resource chunks in this method are back to back: 20155+375=20530, then
            // 20530+610=21140.
            this.WriteUTF8ResourceString(@__w, 20155, 375, false);
            // The site name from strWebName is spliced into the notice that its staff never ask
            // for the user's password in any form.
            __w.Write(strWebName);
            @__w.Write("工作人员不会以任何形式任何理由主动向您索要密码。！</div>\r\n\t    <!--温馨提示-->\r\n\t    <!" +
                    "--帐户明细-->\r\n\t    <div id=\"mAtitleBtmLine\" class=\"marginT\">\r\n\t        <ul>\r\n " +
                    "\t           <li><a href=\"uMsg.aspx\">收信箱");
            // The inbox tab links to uMsg.aspx and shows its count literal inside the link text.
            parameterContainer.Controls[3].RenderControl(__w);
            @__w.Write("</a></li>\r\n\t            <li id=\"showNow\">发信箱");
            parameterContainer.Controls[4].RenderControl(__w);
            // Resource markup from offset 20530, 610 characters long, written between the sent-box
            // tab and the no-data literal.
            this.WriteUTF8ResourceString(@__w, 20530, 610, false);
            parameterContainer.Controls[5].RenderControl(__w);
            @__w.Write("\r\n\t        ");
            // The repeater rows come right after the no-data literal and just before the table is
            // closed.
            parameterContainer.Controls[6].RenderControl(__w);
            @__w.Write("\r\n\t    </table>\r\n\t    <div id=\"myPager\">\r\n\t    ");
            // The form, and with it the pager, goes inside the myPager div below the table.
            parameterContainer.Controls[7].RenderControl(__w);
            @__w.Write("\r\n        </div>\r\n\t    <!--帐户明细 结束-->\r\n\t       \r\n\t    </div>\r\n\t    <div><img" +
                    " src=\"../templates/memberImg/mcenter/zhanghuAdmin_27.gif\" alt=\"\" /></div>\r\n\t</div" +
                    ">\r\n\t<!--mCenter block end-->\r\n\t");
            parameterContainer.Controls[8].RenderControl(__w);
            // The final 1286 characters of resource markup from offset 21140 close the page after
            // the footer.
            this.WriteUTF8ResourceString(@__w, 21140, 1286, false);
        }
        
        /// <summary>
        /// The order matters: the resource pointer must be set before the tree is built, because
        /// the head's resource-based literal reads from it. Dependencies are then added, and
        /// request validation is turned on last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.user_uoutmsg_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.user_uoutmsg_aspx.@__fileDependencies);
            // After this, reads of the request's form, query string and cookie collections are
            // checked by the framework's request validation, which throws on markup it rejects.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1336340369;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
