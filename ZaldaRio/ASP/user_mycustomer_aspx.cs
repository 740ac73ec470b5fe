/*
 * Builds and renders a page with a form that collects a login name, a password and its
 * confirmation, company, contact, phone and email, shows two amounts, and lists existing accounts
 * in a paged table. The first construction caches the page's string resource and file dependencies
 * in static fields shared by all instances. FrameworkInitialize then points the page at that
 * resource and calls __BuildControlTree, which assembles the head, top block, left block, form and
 * footer in document order. The form renders through a delegate that reaches its four children by
 * index, so their order in __BuildControladdform is load-bearing. Repeater rows are filled at
 * data-binding time through Eval, and the submit button and pager raise events handled by
 * base-class methods.
 */
namespace ASP {
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class user_mycustomer_aspx : global::ZaldaRio.user.myCustomer, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        /// <summary>
        /// Set once the first instance has filled the two static caches below; later instances skip
        /// that work and reuse what is cached.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// Holds the page's string resource, which the resource-based literal and write calls read
        /// by offset and length.
        /// </summary>
        private static object @__stringResource;
        /// <summary>
        /// Wrapped list of the four source files the markup draws on; FrameworkInitialize attaches
        /// it to each request.
        /// </summary>
        private static object @__fileDependencies;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public user_mycustomer_aspx() {
            // Fixes the app-relative path for every instance before any other setup, so
            // path-relative work on the page resolves against ~/user/.
            this.AppRelativeVirtualPath = "~/user/myCustomer.aspx";
            // The static check means only the first construction reads the resource and builds the
            // dependency list; every later instance reuses the cached objects.
            if ((user_mycustomer_aspx.@__initialized == false)) {
                user_mycustomer_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                // The array holds exactly four entries: the page itself and the three user-control
                // files it embeds (top, left and footer blocks).
                dependencies = new string [4];
                dependencies[0] = "~/user/myCustomer.aspx";
                dependencies[1] = "~/Public/mainTop.ascx";
                dependencies[2] = "~/user/userLft.ascx";
                dependencies[3] = "~/Public/mainFooter.ascx";
                user_mycustomer_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                user_mycustomer_aspx.@__initialized = true;
            }
            // Runs on every construction, not only the first, and sets the request's script
            // timeout in seconds on the server utility.
            this.Server.ScriptTimeout = 30000000;
        }
        /// <summary>
        /// Casts the context's profile to DefaultProfile; if Context.Profile is null the cast
        /// yields null instead of throwing.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        /// <summary>
        /// Exposes the HttpApplication that is serving the current context.
        /// </summary>
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        /// <summary>
        /// Creates the title element; it has no static text, and its render delegate supplies the
        /// content when the head renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        /// <summary>
        /// Writes the base-class field strWebTitle as the title's text at render time, so the title
        /// reflects that field's value at that moment.
        /// </summary>
        private void @__Render__control3(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write(strWebTitle);
        }
        
        /// <summary>
        /// Each link builder emits one stylesheet link with a relative href; order in the head
        /// matters because later sheets override earlier ones for equal selectors.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../templates/css/userCustomer.css";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../templates/css/leftNav13Hover.css";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../templates/css/addNews.css";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../templates/css/shopAds.css";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control8() {
            // Unlike the other links, this one also sets media to screen, so its rules do not
            // apply when the page is printed.
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../jquery.alerts/jquery.alerts.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("media", "screen");
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the title, four stylesheet links, a resource literal, the alert stylesheet and the
        /// alert script in that order; this order is the order they appear in the head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Pulls a 417-character slice of the string resource, starting at offset 13010, and
            // wraps it as a literal between the fourth and fifth stylesheet links.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(13010, 417, true));
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl6 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl6);
            // The script tag declares the gb2312 charset, so the browser decodes alert.js in that
            // encoding and not the page's own.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<script src=\"../jquery.alerts/alert.js\" type=\"text/javascript\" charset=\"gb" +
                    "2312\"></script>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Assigns the field before InitializeAsUserControl so that base-class code can reach the
        /// top block by name; the ID is set afterwards.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_maintop_ascx @__BuildControluserTopBlock() {
            public_maintop_ascx @__ctrl;
            @__ctrl = new public_maintop_ascx();
            this.userTopBlock = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userTopBlock";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same steps as the top block, for the left navigation control stored in userLeftBlock.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private user_userlft_ascx @__BuildControluserLeftBlock() {
            user_userlft_ascx @__ctrl;
            @__ctrl = new user_userlft_ascx();
            this.userLeftBlock = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userLeftBlock";
            return @__ctrl;
        }
        
        /// <summary>
        /// Login-name box; on blur it passes its current value to the client function checkuser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbUser() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbUser";
            @__ctrl.CssClass = "tskInputBox";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(180D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onblur", "checkuser(this.value)");
            return @__ctrl;
        }
        
        /// <summary>
        /// Password box; on blur it calls checkpwd with no argument, so that script has to find the
        /// field on its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlpass() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.pass = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pass";
            @__ctrl.CssClass = "tskInputBox";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(180D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onblur", "checkpwd()");
            // Password mode means the entered value is not written back into the page after a
            // postback, so a failed submit leaves this box empty.
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }
        
        /// <summary>
        /// Confirmation box, also in password mode, checked on blur by checkpwd2; comparing it with
        /// pass happens in script or in the base-class handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlpass1() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.pass1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pass1";
            @__ctrl.CssClass = "tskInputBox";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(180D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.Password;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onblur", "checkpwd2()");
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain company-name box with no client check; the contact, phone and email boxes that
        /// follow share its width and CSS class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbCmyName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbCmyName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbCmyName";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(180D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "tskInputBox";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbLxr() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbLxr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbLxr";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(180D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "tskInputBox";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbTel() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbTel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbTel";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(180D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "tskInputBox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Email box, checked on blur by checkemail.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlmail() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.mail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "mail";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(180D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "tskInputBox";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onblur", "checkemail()");
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the fee amount; the panel text places the currency unit right after it, so it
        /// should be set to a bare number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlltrNedMny() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrNedMny = @__ctrl;
            @__ctrl.ID = "ltrNedMny";
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the account balance, also followed by the unit text in the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlltrMymny() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrMymny = @__ctrl;
            @__ctrl.ID = "ltrMymny";
            return @__ctrl;
        }
        
        /// <summary>
        /// Message slot in the same cell as the msgShow paragraph and just above the submit button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlltrMsgShow() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrMsgShow = @__ctrl;
            @__ctrl.ID = "ltrMsgShow";
            return @__ctrl;
        }
        
        /// <summary>
        /// Despite its name this is a standard Button, not an image button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlImageButton1() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.Text = " 开设 ";
            @__ctrl.CssClass = "submitBtn";
            // Runs all four client checks before posting back; with no return statement the
            // script's result does not cancel the postback, so the server handler still runs.
            @__ctrl.OnClientClick = "checkpwd2();checkemail();checkpwd();checkuser(tbUser.value)";
            // Removing the handler before adding it leaves exactly one subscription of
            // base.btnOk_Click, even if this builder ran against the same button again.
            @__ctrl.Click -= new global::System.EventHandler(base.btnOk_Click);
            @__ctrl.Click += new global::System.EventHandler(base.btnOk_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel holding the form table; the whole table comes from alternating static literals and
        /// input controls, so hiding the panel hides the labels too.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlAdd() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlAdd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlAdd";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the table with a 438-character resource slice taken from offset 13427.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(13427, 438, false));
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltbUser();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Static markup closes the login-name row and opens the password row; the span IDs
            // showArea, showArea3, showArea4 and showArea2 are where the client checks show their
            // notes.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp; <span id=\"showArea\" class=\"regNote\">2-16个中英文、数字或下划线</span></" +
                    "td>\r\n\t            </tr>\t            \r\n\t             <tr>\r\n\t                <td class=" +
                    "\"style1\">登录密码：</td><td>"));
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControlpass();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" &nbsp;<span id=\"showArea3\" class=\"regNote\">6-16个字符，建议使用英文加数" +
                    "字组合</span></td>\r\n\t            </tr>\r\n\t            <tr>\r\n\t                <td clas" +
                    "s=\"style1\">密码确认：</td><td>"));
            global::System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControlpass1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp; <span id=\"showArea4\" class=\"regNote\">确认您上面的密码</span></td>" +
                    "\r\n\t            </tr>\r\n\t            <tr>\r\n\t                <td class=\"style1\">" +
                    "公司名称：</td><td>"));
            global::System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltbCmyName();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t            </tr>\t\r\n\t            <tr>\r\n\t                <td class=\"styl" +
                    "e1\">联 系 人：</td><td>"));
            global::System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltbLxr();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t            </tr>\r\n\t            <tr>\r\n\t                <td class=\"sty" +
                    "le1\">联系电话：</td><td>"));
            global::System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltbTel();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t            </tr>\r\n\t            <tr>\r\n\t                <td class=\"s" +
                    "tyle1\">电子邮箱：</td><td>"));
            global::System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControlmail();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" &nbsp;<span id=\"showArea2\" class=\"regNote\">请填写您常用的邮箱</span></td>\r\n\t " +
                    "           </tr>\r\n\t            <tr>\r\n\t                <td class=\"style1\">所需费用：<" +
                    "/td><td>"));
            // Fee and balance literals are each placed inside a cell whose closing text adds the
            // currency unit.
            global::System.Web.UI.WebControls.Literal @__ctrl8 = this.@__BuildControlltrNedMny();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" 元</td>\r\n\t            </tr>\r\n\t            <tr><td class=\"style1\">帐户余额：</td><td>"));
            global::System.Web.UI.WebControls.Literal @__ctrl9 = this.@__BuildControlltrMymny();
            @__parser.AddParsedSubObject(@__ctrl9);
            // The empty msgShow paragraph sits just above ltrMsgShow, giving client script and
            // server code separate places to write messages.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" 元</td></tr>\r\n\t             <tr>\r\n\t                <td class=\"style1\">&nbsp;</td><td>\r\n                        <p class=\"r" +
                    "ed\" id=\"msgShow\"></p>\r\n                     "));
            global::System.Web.UI.WebControls.Literal @__ctrl10 = this.@__BuildControlltrMsgShow();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Button @__ctrl11 = this.@__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br /><br /></td>\r\n\t            \r\n\t            </tr>\r\n\t           </tabl" +
                    "e>\r\n\t       "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal placed between the panel and the repeater; the form's render delegate reaches it
        /// as child index 1.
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
        /// Template row for even-position items: 7 static strings interleaved with 6 bound values,
        /// rendered as static0, value0, static1 up to value5, static6, giving one tr with six
        /// cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control10() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(7, 6);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t                <tr>\r\n\t                    <td>");
            @__ctrl.SetStaticString(1, "</td>\r\n\t                    <td>");
            @__ctrl.SetStaticString(2, "</td>\r\n\t                    <td>");
            @__ctrl.SetStaticString(3, "</td>\r\n\t                    <td>");
            @__ctrl.SetStaticString(4, "</td>\r\n\t                    <td>");
            @__ctrl.SetStaticString(5, "</td>\r\n\t                    <td>");
            @__ctrl.SetStaticString(6, "</td>\r\n\t                </tr>\t           \r\n\t            ");
            // Values are not filled until DataBinding fires, which happens when the repeater's
            // DataBind runs.
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBind__control10);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the six cells from the current row's fields, in column order: user name, company,
        /// real name, phone, login count, registration time.
        /// </summary>
        public void @__DataBind__control10(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Eval resolves against the data item of the row being bound; Convert.ToString with
            // the current culture formats numbers and dates, and HtmlEncode makes markup
            // characters in the data show as text.
            @__ctrl.SetDataBoundString(0, global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(this.Eval("m_userName"), global::System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(1, global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(this.Eval("m_cmyName"), global::System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(2, global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(this.Eval("m_realName"), global::System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(3, global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(this.Eval("m_telephone"), global::System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(4, global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(this.Eval("m_loginTimes"), global::System.Globalization.CultureInfo.CurrentCulture)));
            // The registration time string follows the culture set by InitializeCulture, so one
            // value can render in different date formats under different cultures.
            @__ctrl.SetDataBoundString(5, global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(this.Eval("m_regTime"), global::System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// Template-instantiation method: the repeater passes each new item container here, and the
        /// data-bound row literal is added as its only child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control10();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Alternating-row version of the same template; it differs only in adding class oushu to
        /// the tr, so the row style alternates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control12() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(7, 6);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t                <tr class=\"oushu\">\r\n\t                    <td>");
            @__ctrl.SetStaticString(1, "</td>\r\n\t                    <td>");
            @__ctrl.SetStaticString(2, "</td>\r\n\t                    <td>");
            @__ctrl.SetStaticString(3, "</td>\r\n\t                    <td>");
            @__ctrl.SetStaticString(4, "</td>\r\n\t                    <td>");
            @__ctrl.SetStaticString(5, "</td>\r\n\t                    <td>");
            @__ctrl.SetStaticString(6, "</td>\r\n\t                </tr>\r\n\t            ");
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBind__control12);
            return @__ctrl;
        }

        /// <summary>
        /// Same six fields in the same order as __DataBind__control10; a column added in one
        /// template must be added in both or alternate rows fall out of line.
        /// </summary>
        public void @__DataBind__control12(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(this.Eval("m_userName"), global::System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(1, global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(this.Eval("m_cmyName"), global::System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(2, global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(this.Eval("m_realName"), global::System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(3, global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(this.Eval("m_telephone"), global::System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(4, global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(this.Eval("m_loginTimes"), global::System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(5, global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(this.Eval("m_regTime"), global::System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// Adds the alternating row literal to each odd-position item container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control12();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Repeater with no header or footer template; items 0, 2, 4 use the plain row and items 1,
        /// 3, 5 use the oushu row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater @__BuildControlrpMycount() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.rpMycount = @__ctrl;
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9));
            @__ctrl.AlternatingItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11));
            @__ctrl.ID = "rpMycount";
            return @__ctrl;
        }
        
        /// <summary>
        /// Pager for the account list; its PageChanged event calls the base-class handler, which is
        /// expected to rebind the repeater for the new page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Wuqi.Webdiyer.AspNetPager @__BuildControlAspNetPager1() {
            global::Wuqi.Webdiyer.AspNetPager @__ctrl;
            @__ctrl = new global::Wuqi.Webdiyer.AspNetPager();
            this.AspNetPager1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "AspNetPager1";
            @__ctrl.CssClass = "formfield";
            @__ctrl.CustomInfoClass = "formbutton";
            // The pager fills the placeholders itself; with 30 per page, page 2 shows 31-60 as the
            // record range and the total page count from its record count.
            @__ctrl.CustomInfoHTML = "第<font color=\'red\'><b>%CurrentPageIndex%</b></font>页 共%PageCount%页 %StartRecor" +
                "dIndex%-%EndRecordIndex%";
            @__ctrl.CustomInfoTextAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.FirstPageText = "首页";
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.InputBoxClass = "inpt";
            @__ctrl.LastPageText = "尾页";
            @__ctrl.NextPageText = "下一页";
            // Thirty rows per page; the record count and current page index must be set for the
            // range above to be correct.
            @__ctrl.PageSize = 30;
            @__ctrl.PrevPageText = "前一页";
            @__ctrl.ShowCustomInfoSection = global::Wuqi.Webdiyer.ShowCustomInfoSection.Left;
            // The page-number box and GO button always show, whatever the page count.
            @__ctrl.ShowInputBox = global::Wuqi.Webdiyer.ShowInputBox.Always;
            @__ctrl.ShowNavigationToolTip = true;
            @__ctrl.SubmitButtonClass = "bt2";
            @__ctrl.SubmitButtonText = "GO";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            // Removes before adding so AspNetPager1_PageChanged stays subscribed once.
            @__ctrl.PageChanged -= new global::System.EventHandler(this.AspNetPager1_PageChanged);
            @__ctrl.PageChanged += new global::System.EventHandler(this.AspNetPager1_PageChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form with four children in a fixed order: pnlAdd (0), ltrNodataMsg (1),
        /// rpMycount (2), AspNetPager1 (3); the render delegate uses these indices.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControladdform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.addform = @__ctrl;
            @__ctrl.ID = "addform";
            global::System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlpnlAdd();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Literal @__ctrl2 = this.@__BuildControlltrNodataMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Repeater @__ctrl3 = this.@__BuildControlrpMycount();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Wuqi.Webdiyer.AspNetPager @__ctrl4 = this.@__BuildControlAspNetPager1();
            @__parser.AddParsedSubObject(@__ctrl4);
            // With a render delegate set, children appear only where __Renderaddform renders them,
            // not in default order.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Renderaddform));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes static resource text and two share URLs, then renders the four form children by
        /// index between static fragments.
        /// </summary>
        private void @__Renderaddform(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            // Writes 779 characters of the resource starting at offset 13865; the URL written next
            // lands inside an attribute that this slice leaves open.
            this.WriteUTF8ResourceString(@__w, 13865, 779, false);
            @__w.Write(global::gum.GumCitySite.csUrl);
            @__w.Write("/register/sjReg.htm?uid=");
            // The cookie value usid is HTML-encoded before it goes into the attribute; csUrl is
            // written without encoding. For example csUrl followed by /register/sjReg.htm?uid= and
            // the encoded cookie.
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(global::gum.gumUser.getCookie("usid")));
            @__w.Write("\" />\r\n                  <input class=\"bodyInputtr\" type=\"hidden\" id=\"qqsha" +
                    "reurl\" value=\"");
            // Repeats the same URL as the value of the hidden qqshareurl input.
            @__w.Write(global::gum.GumCitySite.csUrl);
            @__w.Write("/register/sjReg.htm?uid=");
            @__w.Write(global::System.Web.HttpUtility.HtmlEncode(global::gum.gumUser.getCookie("usid")));
            // Resource slice closing the share-URL markup before the panel.
            this.WriteUTF8ResourceString(@__w, 14644, 305, false);
            // Index 0 is pnlAdd; swapping children in __BuildControladdform would put the wrong
            // control here.
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 14949, 459, false);
            // Index 1 (ltrNodataMsg) is rendered before the repeater, so any no-data message
            // appears above the rows.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n\t        ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n\t    </table>\r\n\t    <div id=\"myPager\">\r\n\t            ");
            // Index 3 is the pager, rendered inside the myPager div after the table closes.
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n        </div>\r\n\t    <!--帐户明细 结束-->\r\n\t</div>\r\n\t");
        }
        
        /// <summary>
        /// Footer user control, stored in userFooterBlock and sharing the page as its parent Page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_mainfooter_ascx @__BuildControluserFooterBlock() {
            public_mainfooter_ascx @__ctrl;
            @__ctrl = new public_mainfooter_ascx();
            this.userFooterBlock = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userFooterBlock";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page tree in document order: doctype and html tag, head, top block, left
        /// block, form, footer and a closing resource literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(user_mycustomer_aspx @__ctrl) {
            // Called first so that culture-dependent formatting, such as the Convert.ToString
            // calls in the row bindings, follows the culture set here.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www" +
                    ".w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.o" +
                    "rg/1999/xhtml\" >\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body>\r\n\t"));
            public_maintop_ascx @__ctrl2 = this.@__BuildControluserTopBlock();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<div class=\"con961\">\r\n\t<!--left block-->\r\n\t"));
            user_userlft_ascx @__ctrl3 = this.@__BuildControluserLeftBlock();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t<!--left block end-->\r\n\t<!--mCenter block-->\t\r\n\t"));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl4 = this.@__BuildControladdform();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t<!--mCenter block end-->\r\n\t"));
            public_mainfooter_ascx @__ctrl5 = this.@__BuildControluserFooterBlock();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Closes the document with 355 characters of the resource from offset 15408.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(15408, 355, true));
        }
        
        /// <summary>
        /// The order matters: the base setup runs first, the resource pointer must be set before
        /// the tree is built because the resource literals read from it, and the dependencies are
        /// added after.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
             // Points the page at the statically cached resource; the constructor must have filled
             // it before this runs.
             base.SetStringResourcePointer(user_mycustomer_aspx.@__stringResource, 0);
            // Builds the whole control tree with this page as the root.
            this.@__BuildControlTree(this);
            // Attaches the cached dependency list to this page's response.
            this.AddWrappedFileDependencies(user_mycustomer_aspx.@__fileDependencies);
            // Turns on request validation, so form, query and cookie values are checked for markup
            // when they are read later in the request.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number that the page framework uses to tell this page type apart.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 107610988;
        }
        
        /// <summary>
        /// Hands request processing to the base page pipeline unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
