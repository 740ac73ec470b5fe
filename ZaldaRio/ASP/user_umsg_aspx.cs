/*
 * Builds and renders an inbox page: a head with title, stylesheets and an alert script, then top,
 * left and footer user controls, two count literals, an empty-data literal, a repeater of message
 * rows and a form holding a pager. The constructor fills three static fields once per type (string
 * resource, dependency list, initialized flag), and FrameworkInitialize hands them to each
 * instance around building its control tree. __BuildControlTree adds nine children in a fixed
 * order, and __Render__control1 writes the page by pairing literal HTML with those children by
 * index, so the two must stay in step. Rows are filled at data binding from m_ifread, m_outUserId,
 * m_id, m_title and m_sendtime, with ten rows per pager page.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI.HtmlControls;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class user_umsg_aspx : ZaldaRio.user.uMsg, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Starts false; the first constructor call reads the string resource and builds the
        /// dependency list, then sets this so later instances reuse both static values instead of
        /// rebuilding them.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// Result of ReadStringResource; every offset/length pair passed to
        /// CreateResourceBasedLiteralControl and WriteUTF8ResourceString reads a slice of it, which
        /// works only after SetStringResourcePointer has pointed the instance at it.
        /// </summary>
        private static object @__stringResource;
        /// <summary>
        /// Wrapped dependency list shared by every instance and attached to each request in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public user_umsg_aspx() {
            string[] dependencies;
            // Page lives under ~/user/, so the "../" links below resolve one level up, e.g.
            // "../templates/css/uMsg.css" becomes ~/templates/css/uMsg.css.
            this.AppRelativeVirtualPath = "~/user/uMsg.aspx";
            if ((ASP.user_umsg_aspx.@__initialized == false)) {
                ASP.user_umsg_aspx.@__stringResource = this.ReadStringResource();
                // Four entries: the page markup and the three user controls it embeds; embedding
                // another control file means growing this array.
                dependencies = new string[4];
                dependencies[0] = "~/user/uMsg.aspx";
                dependencies[1] = "~/Public/mainTop.ascx";
                dependencies[2] = "~/user/userLft.ascx";
                dependencies[3] = "~/Public/mainFooter.ascx";
                ASP.user_umsg_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.user_umsg_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds and is set on every construction, outside the one-time
            // block above.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Cast of the context profile; a profile of any other type throws InvalidCastException
        /// when this is read.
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(strWebTitle);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../templates/css/userSafe.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../templates/css/leftNav13Hover.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../templates/css/uMsg.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // Unlike the three links above, this one also sets media to screen, so these alert
            // styles apply to screen output only.
            @__ctrl.Href = "../jquery.alerts/jquery.alerts.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("media", "screen");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Text comes from the shared string resource (offset 10299, length 402), so it depends
            // on SetStringResourcePointer having run first, which FrameworkInitialize ensures by
            // setting it before building the tree.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(10299, 402, true));
            System.Web.UI.HtmlControls.HtmlLink @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The charset attribute tells the browser to decode alert.js as gb2312, and the script
            // follows its stylesheet.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<script src=\"../jquery.alerts/alert.js\" type=\"text/javascript\" charset" +
                        "=\"gb2312\"></script>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private public_maintop_ascx @__BuildControluserTopBlock() {
            public_maintop_ascx @__ctrl;
            @__ctrl = new public_maintop_ascx();
            this.userTopBlock = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userTopBlock";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private user_userlft_ascx @__BuildControluserLeftBlock() {
            user_userlft_ascx @__ctrl;
            @__ctrl = new user_userlft_ascx();
            this.userLeftBlock = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userLeftBlock";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrCountSjx() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrCountSjx = @__ctrl;
            @__ctrl.ID = "ltrCountSjx";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrCountFjx() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrCountFjx = @__ctrl;
            @__ctrl.ID = "ltrCountFjx";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrNodataMsg() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrNodataMsg = @__ctrl;
            @__ctrl.ID = "ltrNodataMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control9() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(7, 6);
            @__ctrl.TemplateControl = this;
            // Bound string 0, the getIfRead result, lands between these quotes as the row's class
            // attribute.
            @__ctrl.SetStaticString(0, "\r\n\t                <tr class=\"");
            @__ctrl.SetStaticString(1, "\">\r\n\t                    <td>");
            @__ctrl.SetStaticString(2, "</td>\r\n\t                    <td class=\"tb align\"><a href=\"uMsg_view.aspx?id=");
            @__ctrl.SetStaticString(3, "\">");
            @__ctrl.SetStaticString(4, "</a></td>\r\n\t                    <td>");
            @__ctrl.SetStaticString(5, "</td>\r\n\t                    <td><input id=\"select\" name=\"select\"  type=\"checkbox\"" +
                    " value=\"");
            @__ctrl.SetStaticString(6, "\" /></td>\r\n\t                </tr>\t           \r\n\t            ");
            // Bound strings are filled only when the repeater item is data-bound, through this
            // DataBinding handler.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the six slots in output order: read-state class, sender name, id for the link,
        /// title, send time, id for the checkbox. Sender name and title go through HtmlEncode, so
        /// markup in them shows as text.
        /// </summary>
        public void @__DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // m_ifread is turned into a string first, and getIfRead's result becomes the class
            // value; in alternating rows it follows "oushu ".
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.getIfRead(this.Eval("m_ifread").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            // The sender is looked up from m_outUserId with key memberName through
            // gum.gumUser.getInfo, once per row, so a full page of ten rows makes ten lookups.
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(gum.gumUser.getInfo(this.Eval("m_outUserId").ToString(), "memberName"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("m_id"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("m_title"), System.Globalization.CultureInfo.CurrentCulture)));
            // Formatted with the current culture, so the date text follows the culture in effect
            // during binding, which InitializeCulture set at tree build.
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.Eval("m_sendtime"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(this.Eval("m_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control9();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(7, 6);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t                <tr class=\"oushu ");
            @__ctrl.SetStaticString(1, "\">\r\n\t                    <td>");
            @__ctrl.SetStaticString(2, "</td>\r\n\t                    <td class=\"tb align\"><a href=\"uMsg_view.aspx?id=");
            @__ctrl.SetStaticString(3, "\">");
            @__ctrl.SetStaticString(4, "</a></td>\r\n\t                    <td>");
            @__ctrl.SetStaticString(5, "</td>\r\n\t                    <td><input id=\"select\" name=\"select\"  type=\"checkbox\"" +
                    " value=\"");
            @__ctrl.SetStaticString(6, "\" /></td>\r\n\t                </tr>\r\n\t            ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Identical to __DataBind__control9; keep the two in step so even and odd rows show the
        /// same columns.
        /// </summary>
        public void @__DataBind__control11(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.getIfRead(this.Eval("m_ifread").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(gum.gumUser.getInfo(this.Eval("m_outUserId").ToString(), "memberName"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("m_id"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("m_title"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.Eval("m_sendtime"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(this.Eval("m_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrpMycount() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rpMycount = @__ctrl;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.AlternatingItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
            @__ctrl.ID = "rpMycount";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Wuqi.Webdiyer.AspNetPager @__BuildControlAspNetPager1() {
            Wuqi.Webdiyer.AspNetPager @__ctrl;
            @__ctrl = new Wuqi.Webdiyer.AspNetPager();
            this.AspNetPager1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AspNetPager1";
            @__ctrl.CssClass = "formfield";
            @__ctrl.CustomInfoClass = "formbutton";
            // The pager replaces the %…% placeholders; with PageSize 10, page 2 of a list with at
            // least 20 records shows a range of 11-20.
            @__ctrl.CustomInfoHTML = "第<font color=\'red\'><b>%CurrentPageIndex%</b></font>页 共%Page" +
                "Count%页 %StartRecordIndex%-%EndRecordIndex%";
            @__ctrl.CustomInfoTextAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.FirstPageText = "首页";
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.InputBoxClass = "inpt";
            @__ctrl.LastPageText = "尾页";
            @__ctrl.NextPageText = "下一页";
            // Page n covers records 10(n−1)+1 through 10n, and the last page covers whatever
            // remains, e.g. records 21-25 of 25.
            @__ctrl.PageSize = 10;
            @__ctrl.PrevPageText = "前一页";
            @__ctrl.ShowCustomInfoSection = Wuqi.Webdiyer.ShowCustomInfoSection.Left;
            @__ctrl.ShowInputBox = Wuqi.Webdiyer.ShowInputBox.Always;
            @__ctrl.ShowNavigationToolTip = true;
            @__ctrl.SubmitButtonClass = "bt2";
            @__ctrl.SubmitButtonText = "GO";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            // Removing before adding leaves AspNetPager1_PageChanged attached exactly once to this
            // new pager; that handler must rebind the rows for the chosen page.
            @__ctrl.PageChanged -= new System.EventHandler(this.AspNetPager1_PageChanged);
            @__ctrl.PageChanged += new System.EventHandler(this.AspNetPager1_PageChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlmyform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.myform = @__ctrl;
            @__ctrl.ID = "myform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t            "));
            Wuqi.Webdiyer.AspNetPager @__ctrl1 = this.@__BuildControlAspNetPager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private public_mainfooter_ascx @__BuildControluserFooterBlock() {
            public_mainfooter_ascx @__ctrl;
            @__ctrl = new public_mainfooter_ascx();
            this.userFooterBlock = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userFooterBlock";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.user_umsg_aspx @__ctrl) {
            // Culture is set before any child is built, so later culture-dependent formatting such
            // as the send time uses it.
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            public_maintop_ascx @__ctrl2 = this.@__BuildControluserTopBlock();
            @__parser.AddParsedSubObject(@__ctrl2);
            user_userlft_ascx @__ctrl3 = this.@__BuildControluserLeftBlock();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Literal @__ctrl4 = this.@__BuildControlltrCountSjx();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Literal @__ctrl5 = this.@__BuildControlltrCountFjx();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Literal @__ctrl6 = this.@__BuildControlltrNodataMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Repeater @__ctrl7 = this.@__BuildControlrpMycount();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl8 = this.@__BuildControlmyform();
            @__parser.AddParsedSubObject(@__ctrl8);
            public_mainfooter_ascx @__ctrl9 = this.@__BuildControluserFooterBlock();
            @__parser.AddParsedSubObject(@__ctrl9);
            // With a render delegate set, page output comes from __Render__control1 rather than
            // plain child rendering, so children appear only where that method renders them.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Indexes map to: 0 head, 1 top block, 2 left block, 3 inbox count, 4 outbox count, 5
        /// no-data literal, 6 repeater, 7 form with pager, 8 footer.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w" +
                    "3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/" +
                    "1999/xhtml\" >\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n<body>\r\n\t");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n<div class=\"con961\">\r\n\t<!--left block-->\r\n\t");
            parameterContainer.Controls[2].RenderControl(@__w);
            // Static markup slice from the string resource (offset 10701, length 375), placed just
            // before the site name.
            this.WriteUTF8ResourceString(@__w, 10701, 375, false);
            // strWebName from the base class is written unencoded into the notice text, at render
            // time.
            @__w.Write(strWebName);
            @__w.Write("工作人员不会以任何形式任何理由主动向您索要密码。！</div>\r\n\t    <!--温馨提示" +
                    "-->\r\n\t    <!--帐户明细-->\r\n\t    <div id=\"mAtitleBtmLine\" class=\"marginT\">" +
                    "\r\n\t        <ul>\r\n\t            <li id=\"showNow\">收信箱");
            // Inbox count sits inside the highlighted inbox tab item.
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("</li>\r\n\t            <li><a href=\"uOutMsg.aspx\">发信箱");
            // Outbox count sits inside the link to uOutMsg.aspx; the resource slice that follows
            // closes that tab and opens the message table.
            parameterContainer.Controls[4].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 11076, 614, false);
            // No-data literal then repeater rows go inside the table opened by the resource slice
            // above and closed by the </table> written next.
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n\t        ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n\t    </table>\r\n\t    <div id=\"myPager\">\r\n\t    ");
            // Form holding the pager renders inside the myPager div below the table.
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n        </div>\r\n\t    <!--帐户明细 结束-->\r\n\t       \r\n\t    </div>\r\n\t   " +
                    " <div><img src=\"../templates/memberImg/mcenter/zhanghuAdmin_27.gif\" alt=\"\" /></d" +
                    "iv>\r\n\t</div>\r\n\t<!--mCenter block end-->\r\n\t");
            parameterContainer.Controls[8].RenderControl(@__w);
            // Footer, then a final resource slice (offset 11690, length 1320) ends the page.
            this.WriteUTF8ResourceString(@__w, 11690, 1320, false);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.user_umsg_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.user_umsg_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1336340369;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
