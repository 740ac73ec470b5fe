/*
 * Builds and renders the member password-change page: an HTML head with title, stylesheets and a
 * script tag, the top, left and footer user controls, a message literal, and a form holding three
 * password boxes and a submit button. The constructor fills static fields once (string resource,
 * file dependencies), and every instance reads them in FrameworkInitialize when it builds its
 * control tree and turns on request validation. Each render delegate writes fixed HTML between its
 * children and picks those children by position, so the order of AddParsedSubObject calls in a
 * builder must match the Controls[n] indices its render delegate uses.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class user_upwd_aspx : ZaldaRio.user.uPwd, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time static setup in the constructor; it is static, so it is shared by
        /// every instance of the page, and it stays true once the first instance has run the setup.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource read by the first instance; FrameworkInitialize hands it to
        /// SetStringResourcePointer so that resource-based literals such as the one in the head can
        /// read their text from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the four dependency paths built in the constructor, added to each
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public user_upwd_aspx() {
            string[] dependencies;
            // Set before the static setup, because ReadStringResource and
            // GetWrappedFileDependencies run on this instance.
            base.AppRelativeVirtualPath = "~/user/uPwd.aspx";
            // Only the first instance fills the statics; later instances skip this block and reuse
            // the cached resource and dependency list.
            if ((ASP.user_upwd_aspx.@__initialized == false)) {
                ASP.user_upwd_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[4];
                dependencies[0] = "~/user/uPwd.aspx";
                dependencies[1] = "~/Public/mainTop.ascx";
                dependencies[2] = "~/user/userLft.ascx";
                dependencies[3] = "~/Public/mainFooter.ascx";
                // The list holds the page plus the three user controls it embeds, so all four
                // paths are registered as dependencies of this page.
                ASP.user_upwd_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.user_upwd_aspx.@__initialized = true;
            }
            // Runs on every construction, not only the first; ScriptTimeout is measured in
            // seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts Context.Profile directly, so an InvalidCastException is thrown if the profile
        /// object is not a DefaultProfile.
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
            // The title gets no literal children; its text comes only from the render delegate.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads strWebTitle at render time, so any value assigned to it before rendering appears
        /// in the title.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(strWebTitle);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            // Relative hrefs resolve against the page's folder, ~/user/, so "../templates" points
            // at the templates folder beside it.
            @__ctrl.Href = "../templates/css/userSafe.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../templates/css/leftNav5Hover.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../jquery.alerts/jquery.alerts.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("media", "screen");
            return @__ctrl;
        }
        
        /// <summary>
        /// Head children go in this order: title, two stylesheet links, a literal from the string
        /// resource, the third link, then the script literal; the head renders them in this order.
        /// </summary>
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
            // Takes its text from the string resource by offset and length, so it only works after
            // SetStringResourcePointer has run, which FrameworkInitialize does before building the
            // tree.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3175, 410, true));
            System.Web.UI.HtmlControls.HtmlLink @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            // The two string pieces are joined into one constant, so the output holds a single
            // complete script element.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<script src=\"../jquery.alerts/alert.js\" type=\"text/javascript\" charset=\"gb2312\"></s" +
                    "cript>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private public_maintop_ascx @__BuildControluserTopBlock() {
            public_maintop_ascx @__ctrl;
            @__ctrl = new public_maintop_ascx();
            // The field is set before InitializeAsUserControl, so the page's userTopBlock refers
            // to this same instance from the start.
            this.userTopBlock = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "userTopBlock";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private user_userlft_ascx @__BuildControluserLeftBlock() {
            user_userlft_ascx @__ctrl;
            @__ctrl = new user_userlft_ascx();
            this.userLeftBlock = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "userLeftBlock";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControltrMsgShow() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrMsgShow = @__ctrl;
            @__ctrl.ID = "ltrMsgShow";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbOldPwd() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbOldPwd = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbOldPwd";
            // In Password mode the browser masks typed characters, and the TextBox does not write
            // its Text back as the value on render, so the entry is empty again after a postback.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.CssClass = "tskInputBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbNewPwd() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbNewPwd = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbNewPwd";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.CssClass = "tskInputBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbNewPwd2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbNewPwd2 = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbNewPwd2";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.CssClass = "tskInputBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnOk() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnOk = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnOk";
            @__ctrl.Text = " 修改 ";
            @__ctrl.CssClass = "submitBtn";
            // Removing before adding keeps btnOk_Click attached exactly once; on a new button the
            // removal does nothing.
            @__ctrl.Click -= new System.EventHandler(this.btnOk_Click);
            @__ctrl.Click += new System.EventHandler(this.btnOk_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// The form's children are added as old password, new password, confirmation, then button;
        /// __RenderuInfoForm reads them as Controls[0] to Controls[3], so inserting or reordering
        /// here means updating those indices too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControluInfoForm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.uInfoForm = @__ctrl;
            @__ctrl.ID = "uInfoForm";
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltbOldPwd();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltbNewPwd();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltbNewPwd2();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Button @__ctrl4 = this.@__BuildControlbtnOk();
            @__parser.AddParsedSubObject(@__ctrl4);
            // With a render delegate set, the form's children are written only where
            // __RenderuInfoForm calls RenderControl, among its fixed table markup.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderuInfoForm));
            return @__ctrl;
        }

        /// <summary>
        /// Writes the form as a table with one row for the user name, one for each password box and
        /// one for the button, each box followed by a span with a hint.
        /// </summary>
        private void @__RenderuInfoForm(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\t            \r\n\t           <table border=\"0\" class=\"uInfoTable\" width=\"720\">\r\n\t            <tr>" +
                    "\r\n\t                <td class=\"style1\">用户名：</td><td><b>");
            // The value returned for the "user" cookie is HTML-encoded before writing, so a name
            // such as "<b>" appears as "&lt;b&gt;" rather than as markup.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(gum.gumUser.getCookie("user")));
            @__w.Write("</b></td>\r\n\t            </tr>\t           \r\n\t            <tr>\r\n\t                <" +
                    "td class=\"style1\">当前密码：</td><td>");
            // Controls[0] is tbOldPwd, the first child added in __BuildControluInfoForm.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write(" <span id=\"spanOldPwd\">请输入当前密码</span></td><td></td>\r\n\t            </tr>\r\n\t    " +
                    "        <tr>\r\n\t                <td class=\"style1\">设置新密码：</td><td>");
            // Controls[1] is tbNewPwd.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write(" <span id=\"spanNewPwd\">密码长度为6-16个字符</span></td>\r\n\t            </tr>\r\n\t      " +
                    "      <tr>\r\n\t                <td class=\"style1\">确认新密码：</td><td>");
            // Controls[2] is tbNewPwd2, the confirmation box.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write(" <span id=\"spanNewPwd2\">再输入一次您的密码</span></td>\r\n\t            </tr>\t           " +
                    "\r\n\t             <tr>\r\n\t                <td class=\"style1\">&nbsp;</td><td><br />\r" +
                    "\n                        ");
            // Controls[3] is btnOk; the button renders last, below the three input rows.
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("<br /><br /></td>\r\n\t            </tr>\r\n\t           </table>\r\n\t       ");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private public_mainfooter_ascx @__BuildControluserFooterBlock() {
            public_mainfooter_ascx @__ctrl;
            @__ctrl = new public_mainfooter_ascx();
            this.userFooterBlock = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "userFooterBlock";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(user_upwd_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            public_maintop_ascx @__ctrl2 = this.@__BuildControluserTopBlock();
            @__parser.AddParsedSubObject(@__ctrl2);
            user_userlft_ascx @__ctrl3 = this.@__BuildControluserLeftBlock();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Literal @__ctrl4 = this.@__BuildControltrMsgShow();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl5 = this.@__BuildControluInfoForm();
            @__parser.AddParsedSubObject(@__ctrl5);
            public_mainfooter_ascx @__ctrl6 = this.@__BuildControluserFooterBlock();
            @__parser.AddParsedSubObject(@__ctrl6);
            // From here on the page's own output comes from __Render__control1 instead of plain
            // child rendering.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the document type, html and body markup and the page layout, and places each
        /// child by index among it.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www." +
                    "w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3." +
                    "org/1999/xhtml\" >\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n<body>\r\n\t");
            // Controls[1] is the top user control, written directly after the body tag.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n<div class=\"con961\">\r\n\t<!--left block-->\r\n\t");
            // Controls[2] is the left user control, the first thing inside the outer div.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n\t<!--left block end-->\r\n\t<!--mCenter block-->\r\n\t<div id=\"mRight790\">\r\n\t" +
                    "    <div id=\"sTitleBg\">\r\n\t        会员登录密码修改\r\n            ");
            // Controls[3] is ltrMsgShow, written inside the title bar just after the heading text.
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n\t    </div>\r\n\t    <div id=\"sConbg\">\r\n\t        <div id=\"pwdMdfyTip\">\r\n\t  " +
                    "          <img src=\"../templates/memberImg/mcenter/pIco.gif\" />\r\n\t            <div" +
                    " id=\"txt\">\r\n\t                安全提醒：<br />\r\n\t                请妥善保管密码！");
            // strSiteName is read at render time and written into the safety reminder as is, with
            // no encoding.
            @__w.Write(strSiteName);
            @__w.Write("工作人员不会以任何理由向您索取密码。\r\n\t            </div>\r\n\t        </div>\r\n\t        <" +
                    "!--密码修改-->\r\n\t        ");
            // Controls[4] is the password form, which brings the table written by
            // __RenderuInfoForm.
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n\t        <!--密码修改 结束--> \r\n\t    </div>\r\n\t    <div><img src=\"../templates" +
                    "/memberImg/mcenter/zhanghuAdmin_27.gif\" alt=\"\" /></div>\r\n\t</div>\r\n\t<!--mCenter " +
                    "block end-->\r\n\t");
            // Controls[5] is the footer user control, written last before the outer div and the
            // body close.
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n</div>\r\n</body>\r\n</html>");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base call comes first; the resource pointer must then be set before the tree is
            // built, because the head's resource-based literal reads from it.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.user_upwd_aspx.@__stringResource, 0);
            // Builds a new control tree on each instance, so controls are never shared between
            // requests even though the resource and dependencies are.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.user_upwd_aspx.@__fileDependencies);
            // Marks the request collections for validation, so later reads of form, query string
            // or cookie values throw HttpRequestValidationException when they hold input that
            // ASP.NET treats as potentially dangerous.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant, the same for every instance of this page type.
            return 1160368751;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Passes the request straight to the base page, which runs the page life cycle,
            // including the click handler wired to btnOk.
            base.ProcessRequest(context);
        }
    }
}
