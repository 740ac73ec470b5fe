/*
 * Builds a form page for handling a record named in the heading. The form has two message
 * Literals, five radio buttons in one group, a multi-line note box, a password box with its own
 * message Literal, three hidden fields and a submit Button wired to Button1_Click in the base
 * class. Each control is stored into the base class's matching field as it is created, so that
 * class can read and set values around postback. Markup between the controls comes from inline
 * LiteralControls and from two slices of the page's string resource. For that reason the resource
 * pointer must be set before the tree is built. The resource and dependency statics are filled
 * once and shared by every instance.
 */
namespace ASP {
    using System.Web.Profile;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sitemanage_tixianmdf_aspx : global::ZaldaRio.siteManage.tixianMdf, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the two statics below are filled. Only the first constructed instance
        /// does that work.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the page's text blob. CreateResourceBasedLiteralControl in __BuildControlform1
        /// reads slices of it, so it must be in place before the tree is built.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Holds the wrapped dependency list for ~/siteManage/tixianMdf.aspx, which
        /// FrameworkInitialize adds to each instance.
        /// </summary>
        private static object __fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sitemanage_tixianmdf_aspx() {
            // Sets the page's location, against which relative hrefs resolve. For example,
            // ../Public/manage.css resolves to ~/Public/manage.css.
            this.AppRelativeVirtualPath = "~/siteManage/tixianMdf.aspx";
            if ((global::ASP.sitemanage_tixianmdf_aspx.__initialized == false)) {
                global::ASP.sitemanage_tixianmdf_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies = new string[1];
                dependencies[0] = "~/siteManage/tixianMdf.aspx";
                global::ASP.sitemanage_tixianmdf_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.sitemanage_tixianmdf_aspx.__initialized = true;
            }
            // The unit is seconds. 30,000,000 s is about 347 days, far beyond the length of any
            // normal request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// The cast throws if the request's profile object is a different profile type.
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
        /// Creates the title element holding one fixed literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("无标题页"));
            return @__ctrl;
        }
        
        /// <summary>
        /// HtmlLink has no rel property, so rel goes through IAttributeAccessor. The other two
        /// links use the same approach.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../Public/manage.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "Stylesheet");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../Public/manageMain.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../Public/publicCS.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "Stylesheet");
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the title and the three stylesheets in this order. Later stylesheets override
        /// earlier ones for equal selectors, so the order of these calls matters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the Literal in ltrMsg, which renders between the brackets of the heading text.
        /// The base class can fill it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlltrMsg() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrMsg = @__ctrl;
            @__ctrl.ID = "ltrMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// ltrShowMsg renders inside the red font element that follows the heading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlltrShowMsg() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrShowMsg = @__ctrl;
            @__ctrl.ID = "ltrShowMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// All five radio buttons get the same builder shape. ApplyStyleSheetSkin runs before the
        /// properties below it, so values set here override any theme skin values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlrb0() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rb0 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rb0";
            // The shared GroupName gives all five buttons one HTML name, so the browser posts at
            // most one of them as selected.
            @__ctrl.GroupName = "starVip";
            // A disabled input is not posted by browsers. rb0 can therefore show as checked when
            // the base class sets it, but a user cannot pick it in the form.
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// The literal text placed after each button acts as its label. rb1 through rb3 are each
        /// followed by an inline label, and rb4 is followed directly by the second resource slice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlrb1() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rb1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rb1";
            @__ctrl.GroupName = "starVip";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlrb2() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rb2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rb2";
            @__ctrl.GroupName = "starVip";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlrb3() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rb3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rb3";
            @__ctrl.GroupName = "starVip";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlrb4() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rb4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rb4";
            @__ctrl.GroupName = "starVip";
            return @__ctrl;
        }
        
        /// <summary>
        /// A MultiLine TextBox renders as a textarea. Here it is sized at 473 by 138 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbNote() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbNote = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbNote";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(473, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(138, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Password mode renders an input of type password and does not write Text back into the
        /// value. After any postback that re-renders the page, the box shows empty again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbPwd() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbPwd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbPwd";
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }
        
        /// <summary>
        /// ltrPwd sits right after the password box and before the hint text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlltrPwd() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrPwd = @__ctrl;
            @__ctrl.ID = "ltrPwd";
            return @__ctrl;
        }
        
        /// <summary>
        /// The three HiddenFields round-trip their Value through the browser on each postback, so
        /// the base class can read values it set on an earlier request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhfdId() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hfdId = @__ctrl;
            @__ctrl.ID = "hfdId";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhfdUid() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hfdUid = @__ctrl;
            @__ctrl.ID = "hfdUid";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhfdTxmny() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hfdTxmny = @__ctrl;
            @__ctrl.ID = "hfdTxmny";
            return @__ctrl;
        }
        
        /// <summary>
        /// The button posts the form and raises Click, which runs Button1_Click in the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton1() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button1";
            @__ctrl.Text = " 执行操作 ";
            @__ctrl.CssClass = "button";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Removing the handler before adding it keeps exactly one subscription, even if this
            // builder runs again on the same instance.
            @__ctrl.Click -= new global::System.EventHandler(this.Button1_Click);
            @__ctrl.Click += new global::System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form's contents in render order. This includes the heading with ltrMsg and
        /// ltrShowMsg, the radio group, the note and password rows, the hidden fields and the
        /// button row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <table cellpadding=\"3\" cellspacing=\"1\" border=\"0\" width=\"100%\" ali" +
                    "gn=\"center\">\r\n        <tr>\r\n            <td colspan=\"2\" height=\"25\" class=" +
                    "\"td_title\" style=\"text-align:center\">您现在对【"));
            global::System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControlltrMsg();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("】 提现操作处理\r\n                <font color=\"red\">"));
            global::System.Web.UI.WebControls.Literal @__ctrl2 = this.@__BuildControlltrShowMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Inserts 551 bytes of the resource starting at offset 10765. This runs during tree
            // building, which is why FrameworkInitialize sets the resource pointer first.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(10765, 551, false));
            global::System.Web.UI.WebControls.RadioButton @__ctrl3 = this.@__BuildControlrb0();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" 未处理 "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl4 = this.@__BuildControlrb1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" 处理中 "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl5 = this.@__BuildControlrb2();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" 已处理 "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl6 = this.@__BuildControlrb3();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" 处理失败 "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl7 = this.@__BuildControlrb4();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Inserts the next 366 bytes. Since 10765 + 551 = 11316, this slice follows straight
            // on from the previous one and ends at offset 11682.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11316, 366, false));
            global::System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControltbNote();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" <span class=\"grey left15\">\r\n                <br />\r\n                提示" +
                    "：此处用来写原因说明内容，请简洁明了写，字数不要太多哦！</span></td>\r\n        </" +
                    "tr>\r\n          <tr>\r\n            <td>操作权密码：</td>\r\n            <td>" +
                    "\r\n                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControltbPwd();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Literal @__ctrl10 = this.@__BuildControlltrPwd();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" <span class=\"grey left15\">\r\n                <br />\r\n                提示" +
                    "：此密码为加款密码，有问题请咨询管理员。</span> \r\n                "));
            // The three hidden fields sit together in the password cell, so they post with every
            // submit of form1.
            global::System.Web.UI.WebControls.HiddenField @__ctrl11 = this.@__BuildControlhfdId();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl12 = this.@__BuildControlhfdUid();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl13 = this.@__BuildControlhfdTxmny();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>    \r\n        <tr>\r\n            <td>" +
                    "\r\n                &nbsp;\r\n            </td>\r\n            <td class=\"fo" +
                    "rumRow tdheight\">\r\n                "));
            // The Button is the last control in the form, inside the final table row.
            global::System.Web.UI.WebControls.Button @__ctrl14 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n   \r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the doctype and html opening, the head, the body opening, form1 and the closing
        /// tags, in that order. The output follows this add order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.sitemanage_tixianmdf_aspx @__ctrl) {
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www" +
                    ".w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w" +
                    "3.org/1999/xhtml\" >\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>"));
        }
        
        /// <summary>
        /// The resource pointer must come before __BuildControlTree. Both
        /// CreateResourceBasedLiteralControl calls read from it while the tree is being built, and
        /// swapping the two lines would make them read with no resource set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.sitemanage_tixianmdf_aspx.__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.sitemanage_tixianmdf_aspx.__fileDependencies);
        }
        
        /// <summary>
        /// Returns a constant fixed for this page class instead of computing one at runtime.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1789414287;
        }
        
        /// <summary>
        /// Only defers to the base page's request processing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
