/*
 * Builds the server control tree for the shop message page: a head with a title and stylesheets,
 * shared top, left and footer user controls, an advert literal, a repeater that renders one table
 * row per message, and a paging control inside a server form. The constructor fills three static
 * fields once per type, and FrameworkInitialize reads them on every request, so construction must
 * come before the tree is built. Each control is made by its own builder method, stored in the
 * matching base-class field, and then attached to its parent in document order, which fixes the
 * order of the rendered HTML. Row content comes from data binding: each repeater item holds one
 * literal whose eight bound slots are filled by __DataBind__control9 from the current data item.
 */
namespace ASP 
{
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Globalization;
    using Wuqi.Webdiyer;

    
    /// <summary>
    /// Page class for "~/user/sMsg.aspx". It builds the shop's message list, with an advert block
    /// and a pager of five messages per page, on top of the base page ZaldaRio.user.sMsg.
    /// IRequiresSessionState gives the handler read/write access to session state.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class user_smsg_aspx : ZaldaRio.user.sMsg, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor run. Once it is true, later instances skip reading the
        /// resource and building dependencies, and reuse the two fields below.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared string resource passed to SetStringResourcePointer in FrameworkInitialize. The
        /// resource-based literals in the head and body read their text from it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped dependencies on the page and its three user control files, added to each
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public user_smsg_aspx() {
            // The path is an instance property, so it is set on every construction, outside the
            // one-time block.
            this.AppRelativeVirtualPath = "~/user/sMsg.aspx";
            if ((global::ASP.user_smsg_aspx.@__initialized == false)) {
                global::ASP.user_smsg_aspx.@__stringResource = this.ReadStringResource();
                // The list holds the page itself plus the three user controls built in this class
                // (top, left and footer).
                string[] virtualPaths = new string[4];
                virtualPaths[0] = "~/user/sMsg.aspx";
                virtualPaths[1] = "~/Public/mainTop.ascx";
                virtualPaths[2] = "~/user/safeLft.ascx";
                virtualPaths[3] = "~/Public/mainFooter.ascx";
                global::ASP.user_smsg_aspx.@__fileDependencies = this.GetWrappedFileDependencies(virtualPaths);
                global::ASP.user_smsg_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds. It is assigned on every construction, not only
            // inside the one-time guard.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the context profile to DefaultProfile. A null profile passes through; a profile of
        /// another type throws InvalidCastException.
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
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            // The title has no static text. The render delegate writes strWebTitle at render time,
            // so the title shows whatever value the base page holds when the page renders.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            __w.Write(strWebTitle);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            // HtmlLink exposes only Href as a typed property, so rel and type are set through
            // IAttributeAccessor. The next two builders repeat this pattern for other stylesheets.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../templates/css/userSafe.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../templates/css/leftNav11Hover.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../templates/css/shopMsg.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // Unlike the three stylesheet links above, this link also carries media=screen.
            @__ctrl.Href = "../jquery.alerts/jquery.alerts.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("media", "screen");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Sits between the shopMsg stylesheet and the alerts stylesheet. Its text is taken
            // from the shared string resource at the given offset and length, and the last
            // argument flags it as ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3585, 400, true));
            System.Web.UI.HtmlControls.HtmlLink @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The alerts script is declared with the gb2312 charset and follows the alerts
            // stylesheet, so both load from the head.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<script src=\"../jquery.alerts/alert.js\" type=\"text/javascript\" charset=\"gb" +
                        "2312\"></script>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_maintop_ascx @__BuildControluserTopBlock() {
            public_maintop_ascx @__ctrl;
            @__ctrl = new public_maintop_ascx();
            // Storing the control in the base-class field lets base page code reach it.
            // InitializeAsUserControl ties the control to this page before its ID is set; the left
            // and footer builders follow the same steps.
            this.userTopBlock = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userTopBlock";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private user_safelft_ascx @__BuildControluserLeftBlock() {
            user_safelft_ascx @__ctrl;
            @__ctrl = new user_safelft_ascx();
            this.userLeftBlock = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userLeftBlock";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrAdsList() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            // Nothing here assigns Text, so anything this literal shows comes from other code
            // acting on ltrAdsList.
            this.ltrAdsList = @__ctrl;
            @__ctrl.ID = "ltrAdsList";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control9() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Nine static fragments and eight bound slots alternate: static 0, bound 0, static 1,
            // and so on up to bound 7, then static 8. For example, bound slot 4 falls between the
            // delete prompt's "&id=" and the closing quote, so it supplies N in
            // ?action=delete&id=N.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(9, 8);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                      <tr>\r\n                        <td class=\"uPic\"><img src=\"");
            @__ctrl.SetStaticString(1, "\" alt=\"\" width=\"168\" class=\"userPhoto\" /><br />");
            @__ctrl.SetStaticString(2, " <br />");
            @__ctrl.SetStaticString(3, "</td>\r\n                        <td class=\"slTime\">\r\n                            <div class=\"sLine" +
                    "1\"><span class=\"lTime\">留言时间：");
            // The delete link does not post a form. It passes gumConfirm a prompt asking whether
            // to delete, a dialog title, and a relative URL with action=delete.
            @__ctrl.SetStaticString(4, "</span> <span class=\"lDelete\"><a href=\"javascript:void(0)\" onclick=\"gumConfirm(\'您" +
                    "确认要删除吗？\',\'确认提示框\',\'?action=delete&id=");
            @__ctrl.SetStaticString(5, "\')\">删除留言</a></span></div>\r\n                            <div class=\"sLine2\">");
            // Each row gets its own plain HTML form that posts field slRply and the hidden hdnId
            // to ?action=reply. These are not server controls, so their values arrive only in
            // Request.Form.
            @__ctrl.SetStaticString(6, "</div>\r\n                            <div class=\"sLine3\"><b>店主回复</b><br />\r\n          " +
                    "                      <form action=\"?action=reply\" method=\"post\">\r\n               " +
                    "                     <textarea name=\"slRply\" class=\"inputArea\">");
            @__ctrl.SetStaticString(7, "</textarea> <input type=\"hidden\" name=\"hdnId\" value=\"");
            @__ctrl.SetStaticString(8, "\" /> <input type=\"submit\" value=\" 回复 \" class=\"submitBtn\" />                " +
                    "                    \r\n                                </form>\r\n             " +
                    "               </div>\r\n                        </td>\r\n                      </t" +
                    "r>\r\n                  ");
            // Slot values are filled only when DataBinding fires, which happens when the repeater
            // is data-bound.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once per repeater item. Eval reads columns from the item's data object, so the
        /// bound source must expose s_writeUserid, s_time, s_id, s_info and s_reply; a missing
        /// property makes Eval throw. s_writeUserid is evaluated and passed to gum.gumUser.getInfo
        /// separately for each of the first three slots.
        /// </summary>
        public void @__DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Slot 0 becomes the img src and is attribute-encoded. Slot 1 is the memberName value,
            // HTML-encoded. Slot 2 is getXin applied to the jifeng value.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlAttributeEncode(System.Convert.ToString(gum.gumUser.getPhoto(gum.gumUser.getInfo(Eval("s_writeUserid").ToString(),"photo")), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(gum.gumUser.getInfo(Eval("s_writeUserid").ToString(),"memberName"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(gum.gumUser.getXin(gum.gumUser.getInfo(Eval("s_writeUserid").ToString(),"jifeng")), System.Globalization.CultureInfo.CurrentCulture));
            // Formatted with the thread's current culture, so the displayed time format follows
            // that culture.
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(Eval("s_time"), System.Globalization.CultureInfo.CurrentCulture));
            // s_id appears twice: slot 4 in the delete URL and slot 7 as the hidden hdnId. This
            // makes the delete link and the reply form point at the same row.
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(Eval("s_id"), System.Globalization.CultureInfo.CurrentCulture));
            // Message text and reply are HTML-encoded. The reply lands inside the textarea, so the
            // owner sees the existing reply and can edit it before resubmitting.
            @__ctrl.SetDataBoundString(5, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("s_info"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(6, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("s_reply"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(7, System.Convert.ToString(Eval("s_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            // Item template body. Each time the repeater instantiates the template, a new literal
            // is added to the item container, so each row gets its own binding handler call.
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrpMsgList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rpMsgList = @__ctrl;
            // CompiledTemplateBuilder calls __BuildControl__control8 once per item. Only
            // ItemTemplate is set, so the repeater itself adds no header, footer or separator
            // markup.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.ID = "rpMsgList";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Wuqi.Webdiyer.AspNetPager @__BuildControlAspNetPager1() {
            Wuqi.Webdiyer.AspNetPager @__ctrl;
            @__ctrl = new Wuqi.Webdiyer.AspNetPager();
            this.AspNetPager1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AspNetPager1";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "formfield";
            @__ctrl.CustomInfoClass = "formbutton";
            // The pager replaces the %...% placeholders at render time. For example, page 2 of 17
            // records with PageSize 5 gives current page 2, page count 4 and the record range
            // 6-10.
            @__ctrl.CustomInfoHTML = "第<font color=\'red\'><b>%CurrentPageIndex%</b></font>页 共%PageCount%页 %St" +
                "artRecordIndex%-%EndRecordIndex%";
            @__ctrl.CustomInfoTextAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.FirstPageText = "首页";
            ((System.Web.UI.WebControls.Panel)(@__ctrl)).HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.InputBoxClass = "inpt";
            @__ctrl.LastPageText = "尾页";
            @__ctrl.NextPageText = "下一页";
            // PageSize 5 drives the page count and the start and end record indexes shown in the
            // custom info.
            @__ctrl.PageSize = 5;
            @__ctrl.PrevPageText = "前一页";
            @__ctrl.ShowCustomInfoSection = Wuqi.Webdiyer.ShowCustomInfoSection.Left;
            @__ctrl.ShowInputBox = Wuqi.Webdiyer.ShowInputBox.Always;
            @__ctrl.ShowNavigationToolTip = true;
            @__ctrl.SubmitButtonClass = "bt2";
            @__ctrl.SubmitButtonText = "GO";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            // Removing the handler before adding it keeps exactly one PageChanged subscription to
            // AspNetPager1_PageChanged on this instance, even if this builder runs more than once.
            @__ctrl.PageChanged -= new System.EventHandler(this.AspNetPager1_PageChanged);
            @__ctrl.PageChanged += new System.EventHandler(this.AspNetPager1_PageChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlmyform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // The pager is the only server control inside myform. The repeater and its per-row
            // reply forms are added to the page before this form, outside it.
            this.myform = @__ctrl;
            @__ctrl.ID = "myform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t            "));
            Wuqi.Webdiyer.AspNetPager @__ctrl1;
            @__ctrl1 = this.@__BuildControlAspNetPager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_mainfooter_ascx @__BuildControluserFooterBlock() {
            public_mainfooter_ascx @__ctrl;
            @__ctrl = new public_mainfooter_ascx();
            this.userFooterBlock = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userFooterBlock";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(user_smsg_aspx @__ctrl) {
            // InitializeCulture runs first, so culture settings are in place before any control is
            // created or bound.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Children are added in render order: doctype and html, head, top block, left block,
            // resource literal, ads, message repeater, pager form, footer, closing tags.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://ww" +
                        "w.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.or" +
                        "g/1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n\t"));
            public_maintop_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControluserTopBlock();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"con961\">\r\n\t<!--left block-->\r\n\t"));
            user_safelft_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControluserLeftBlock();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Literal read from the string resource (ASCII-only flag false), placed between the
            // left block and the ads literal.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3985, 499, false));
            System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.@__BuildControlltrAdsList();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n              "));
            System.Web.UI.WebControls.Repeater @__ctrl5;
            @__ctrl5 = this.@__BuildControlrpMsgList();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </table>\r\n            <div id=\"myPager\">\r\n\t    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl6;
            @__ctrl6 = this.@__BuildControlmyform();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n\t    </div>\r\n\t    <div><img src=\"../templates/memberImg/" +
                        "mcenter/zhanghuAdmin_27.gif\" alt=\"\" /></div>\r\n\t</div>\r\n\t<!--mCenter block en" +
                        "d-->\r\n\t"));
            public_mainfooter_ascx @__ctrl7;
            @__ctrl7 = this.@__BuildControluserFooterBlock();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n</body>\r\n</html>"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The resource pointer must be set before __BuildControlTree, because both
            // resource-based literals read from it while the tree is built.
            this.SetStringResourcePointer(global::ASP.user_smsg_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Uses the dependency set built once in the constructor, so every instance shares it.
            this.AddWrappedFileDependencies(global::ASP.user_smsg_aspx.@__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked
            // when this page first reads them.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that identifies this page type.
            return 1063062186;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Adds nothing of its own; the request goes straight through the Page pipeline in the
            // base classes.
            base.ProcessRequest(context);
        }
    }
}
