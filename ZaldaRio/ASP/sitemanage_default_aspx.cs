/*
 * Builds the page object for ~/siteManage/default.aspx, a form with a user name box, a masked
 * password box, a four-character code box, an image submit button, three required-field validators
 * and a message literal. The constructor loads the shared string resource and dependency list once
 * per application domain. FrameworkInitialize then points the page at that resource and calls
 * __BuildControlTree, which calls the head and form builders, which in turn call one builder per
 * control. Each builder creates a control, stores it in an inherited field, sets its properties
 * and returns it. The caller appends each control, so append order is render order, and image
 * button clicks reach the inherited ImageButton1_Click.
 */
namespace ASP {
    #line 1 ".\\siteManage\\default.aspx"
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    #line 19 ".\\siteManage\\default.aspx"
    
    #line default
    #line hidden
    
    
    /// <summary>
    /// The concrete handler served for the .aspx path. It inherits the page logic and control
    /// fields from ZaldaRio.siteManage._default, and IRequiresSessionState gives each request
    /// read-write session access.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class @sitemanage_default_aspx : global::ZaldaRio.siteManage._default, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true by the first instance built, so the string resource and dependency list are
        /// loaded once and shared by every later instance in the application domain.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// The block of static markup text that CreateResourceBasedLiteralControl slices by offset
        /// and length. It is useless until FrameworkInitialize passes it to
        /// SetStringResourcePointer.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// The wrapped dependency list, registered on each instance in FrameworkInitialize. It
        /// names only the .aspx file itself.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public @sitemanage_default_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/siteManage/default.aspx";
            if ((@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/siteManage/default.aspx";
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                @__initialized = true;
            }
            // ScriptTimeout is counted in seconds, so 30000000 allows about 347 days (30000000 /
            // 86400 ≈ 347.2) before the request is cut off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Gives a typed view of the request's profile. The cast throws InvalidCastException if
        /// Context.Profile is some other profile type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Exposes the HttpApplication object that is serving the current request.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        #line 21 ".\\siteManage\\default.aspx"
        
        /// <summary>
        /// Makes the &lt;title&gt; element, whose only child is a literal holding the page title
        /// text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            
            
            #line 21 ".\\siteManage\\default.aspx"
            
#line default
#line hidden
            
            
            #line 21 ".\\siteManage\\default.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            
#line default
#line hidden
            
            
            #line 21 ".\\siteManage\\default.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            
            #line 21 ".\\siteManage\\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("网站后台管理系统"));
            
            
            #line 21 ".\\siteManage\\default.aspx"
            return @__ctrl;
            
#line default
#line hidden
        }
        
        #line 22 ".\\siteManage\\default.aspx"
        
        /// <summary>
        /// Makes the stylesheet &lt;link&gt;. The href is relative to the page's folder, and rel
        /// and type are written as plain attributes exactly as given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            
            
            #line 22 ".\\siteManage\\default.aspx"
            
#line default
#line hidden
            
            
            #line 22 ".\\siteManage\\default.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            
#line default
#line hidden
            
            
            #line 22 ".\\siteManage\\default.aspx"
            @__ctrl.Href = "../img/mycss.css";
            
#line default
#line hidden
            
            
            #line 22 ".\\siteManage\\default.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            
#line default
#line hidden
            
            
            #line 22 ".\\siteManage\\default.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            
#line default
#line hidden
            
            
            #line 22 ".\\siteManage\\default.aspx"
            return @__ctrl;
            
#line default
#line hidden
        }
        
        #line 18 ".\\siteManage\\default.aspx"
        /// <summary>
        /// Assembles &lt;head&gt; with the title first, then the stylesheet link, then an inline
        /// &lt;style&gt; block that colours the grey class and links inside it gray. Because that
        /// block comes after the link, it wins over mycss.css rules of equal specificity.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            
            
            #line 18 ".\\siteManage\\default.aspx"
            
#line default
#line hidden
            
            
            #line 18 ".\\siteManage\\default.aspx"
            // The string argument is the tag name this control renders.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            
#line default
#line hidden
            
            
            #line 18 ".\\siteManage\\default.aspx"
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.__BuildControl__control3();
            
#line default
#line hidden
            
            
            #line 18 ".\\siteManage\\default.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            
            #line 18 ".\\siteManage\\default.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            
            #line 18 ".\\siteManage\\default.aspx"
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.__BuildControl__control4();
            
#line default
#line hidden
            
            
            #line 18 ".\\siteManage\\default.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            
            #line 18 ".\\siteManage\\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        .grey,.grey a{\r\n        color:Gray;\r\n   " +
                        "     }\r\n    </style>\r\n"));
            
            
            #line 18 ".\\siteManage\\default.aspx"
            return @__ctrl;
            
#line default
#line hidden
        }

        #line 40 ".\\siteManage\\default.aspx"

        
        #line default
        #line hidden
        
        #line 40 ".\\siteManage\\default.aspx"

        /// <summary>
        /// Makes the user name box and publishes it through the inherited txtUserName field so the
        /// page code can read the posted text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtUserName() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            #line 40 ".\\siteManage\\default.aspx"

#line default
#line hidden

            #line 40 ".\\siteManage\\default.aspx"

            @__ctrl = new System.Web.UI.WebControls.TextBox();

#line default
#line hidden

            #line 29 ".\\siteManage\\default.aspx"

            // Without this assignment the inherited txtUserName field would stay null and page
            // code reading it would throw.
            this.txtUserName = @__ctrl;

#line default
#line hidden

            #line 40 ".\\siteManage\\default.aspx"

            // Applies any stylesheet-theme skin first, so the explicit ID, class and width set
            // below override values from the skin.
            @__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 40 ".\\siteManage\\default.aspx"

            // RequiredFieldValidator1 finds this box by the string "txtUserName". Renaming one
            // without the other makes the validator throw when it cannot find its control.
            @__ctrl.ID = "txtUserName";

#line default
#line hidden

            #line 40 ".\\siteManage\\default.aspx"

            @__ctrl.CssClass = "userpass";

#line default
#line hidden

            #line 40 ".\\siteManage\\default.aspx"

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

            #line 40 ".\\siteManage\\default.aspx"

            return @__ctrl;

#line default
#line hidden
        }
        
        #line 50 ".\\siteManage\\default.aspx"

        
        #line default
        #line hidden
        
        #line 50 ".\\siteManage\\default.aspx"

        /// <summary>
        /// Makes the password box. Password mode renders a masked input whose value is not written
        /// back into the page after a postback, so a failed submit clears it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtUserPass() {
            System.Web.UI.WebControls.TextBox @__ctrl;

#line default
#line hidden

            #line 50 ".\\siteManage\\default.aspx"

            @__ctrl = new System.Web.UI.WebControls.TextBox();

#line default
#line hidden

            #line 32 ".\\siteManage\\default.aspx"

            // Fills the inherited txtUserPass field so the page code can read the typed password.
            this.txtUserPass = @__ctrl;

#line default
#line hidden

            #line 50 ".\\siteManage\\default.aspx"

            @__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden

            #line 50 ".\\siteManage\\default.aspx"

            // RequiredFieldValidator2 names this ID in ControlToValidate, so the two must stay in
            // step.
            @__ctrl.ID = "txtUserPass";

#line default
#line hidden

            #line 50 ".\\siteManage\\default.aspx"

            @__ctrl.CssClass = "userpass";

#line default
#line hidden

            #line 50 ".\\siteManage\\default.aspx"

            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;

#line default
#line hidden

            #line 50 ".\\siteManage\\default.aspx"

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

            #line 50 ".\\siteManage\\default.aspx"

            return @__ctrl;

#line default
#line hidden
        }
        
        #line 62 ".\\siteManage\\default.aspx"

        #line default
        #line hidden

        #line 62 ".\\siteManage\\default.aspx"

        /// <summary>
        /// Makes the short code box, 73 pixels wide, and publishes it through the inherited
        /// TextBox3 field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlTextBox3() {
            System.Web.UI.WebControls.TextBox @__ctrl;

#line default
#line hidden



            #line 62 ".\\siteManage\\default.aspx"

            @__ctrl = new System.Web.UI.WebControls.TextBox();

#line default
#line hidden



            #line 35 ".\\siteManage\\default.aspx"
            this.TextBox3 = @__ctrl;

#line default
#line hidden



            #line 62 ".\\siteManage\\default.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden



            #line 62 ".\\siteManage\\default.aspx"
            // RequiredFieldValidator3 names this ID in ControlToValidate, so the two must stay in
            // step.
            @__ctrl.ID = "TextBox3";

#line default
#line hidden



            #line 62 ".\\siteManage\\default.aspx"
            @__ctrl.CssClass = "userpass";

#line default
#line hidden



            #line 62 ".\\siteManage\\default.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(73D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden



            #line 62 ".\\siteManage\\default.aspx"
            // Rendered as the input's maxlength attribute, so the browser stops typing after 4
            // characters. The setting does not shorten a value once it has been posted.
            @__ctrl.MaxLength = 4;

#line default
#line hidden



            #line 62 ".\\siteManage\\default.aspx"
            return @__ctrl;

#line default
#line hidden
        }
        
        #line 72 ".\\siteManage\\default.aspx"

        #line default
        #line hidden

        #line 72 ".\\siteManage\\default.aspx"

        /// <summary>
        /// Makes the image submit button. A click posts the form and raises ImageButton1_Click,
        /// whose ImageClickEventArgs also carry the x/y point that was clicked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;

#line default
#line hidden



            #line 72 ".\\siteManage\\default.aspx"

            @__ctrl = new System.Web.UI.WebControls.ImageButton();

#line default
#line hidden



            #line 38 ".\\siteManage\\default.aspx"
            this.ImageButton1 = @__ctrl;

#line default
#line hidden



            #line 72 ".\\siteManage\\default.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden



            #line 72 ".\\siteManage\\default.aspx"
            @__ctrl.ID = "ImageButton1";

#line default
#line hidden



            #line 72 ".\\siteManage\\default.aspx"
            // The ~ prefix resolves against the application root when rendered, so the image path
            // does not depend on the page's folder depth.
            @__ctrl.ImageUrl = "~/img/login_3.gif";

#line default
#line hidden



            #line 72 ".\\siteManage\\default.aspx"
            // Removing the handler before adding it leaves exactly one subscription, so one click
            // cannot run ImageButton1_Click twice.
            @__ctrl.Click -= new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);

#line default
#line hidden



            #line 72 ".\\siteManage\\default.aspx"
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);

#line default
#line hidden



            #line 72 ".\\siteManage\\default.aspx"
            return @__ctrl;

#line default
#line hidden
        }
        
        #line 95 ".\\siteManage\\default.aspx"

        #line default
        #line hidden

        #line 95 ".\\siteManage\\default.aspx"

        /// <summary>
        /// Makes the validator that fails while txtUserName is empty or only whitespace. It then
        /// shows the message "account is empty".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;

#line default
#line hidden



            #line 95 ".\\siteManage\\default.aspx"

            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();

#line default
#line hidden



            #line 41 ".\\siteManage\\default.aspx"
            this.RequiredFieldValidator1 = @__ctrl;

#line default
#line hidden



            #line 95 ".\\siteManage\\default.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden



            #line 95 ".\\siteManage\\default.aspx"
            @__ctrl.ID = "RequiredFieldValidator1";

#line default
#line hidden



            #line 95 ".\\siteManage\\default.aspx"
            @__ctrl.ErrorMessage = "帐户为空！";

#line default
#line hidden



            #line 95 ".\\siteManage\\default.aspx"
            @__ctrl.ControlToValidate = "txtUserName";

#line default
#line hidden



            #line 95 ".\\siteManage\\default.aspx"
            // Dynamic display reserves no layout space until the message actually has to appear.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;

#line default
#line hidden



            #line 95 ".\\siteManage\\default.aspx"
            return @__ctrl;

#line default
#line hidden
        }
        
        #line 96 ".\\siteManage\\default.aspx"

        #line default
        #line hidden

        #line 96 ".\\siteManage\\default.aspx"

        /// <summary>
        /// Applies the same required check to the password box, with the message "password is
        /// empty".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator2() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;

#line default
#line hidden



            #line 96 ".\\siteManage\\default.aspx"

            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();

#line default
#line hidden



            #line 44 ".\\siteManage\\default.aspx"
            this.RequiredFieldValidator2 = @__ctrl;

#line default
#line hidden



            #line 96 ".\\siteManage\\default.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden



            #line 96 ".\\siteManage\\default.aspx"
            @__ctrl.ID = "RequiredFieldValidator2";

#line default
#line hidden



            #line 96 ".\\siteManage\\default.aspx"
            @__ctrl.ErrorMessage = "密码为空！";

#line default
#line hidden



            #line 96 ".\\siteManage\\default.aspx"
            @__ctrl.ControlToValidate = "txtUserPass";

#line default
#line hidden



            #line 96 ".\\siteManage\\default.aspx"
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;

#line default
#line hidden



            #line 96 ".\\siteManage\\default.aspx"
            return @__ctrl;

#line default
#line hidden
        }
        
        #line 97 ".\\siteManage\\default.aspx"

        #line default
        #line hidden

        #line 97 ".\\siteManage\\default.aspx"

        /// <summary>
        /// Applies the same required check to the code box. All three validators run before the
        /// click event, but the result only matters if the handler reads IsValid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator3() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;

#line default
#line hidden



            #line 97 ".\\siteManage\\default.aspx"

            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();

#line default
#line hidden



            #line 48 ".\\siteManage\\default.aspx"
            this.RequiredFieldValidator3 = @__ctrl;

#line default
#line hidden



            #line 97 ".\\siteManage\\default.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden



            #line 97 ".\\siteManage\\default.aspx"
            @__ctrl.ID = "RequiredFieldValidator3";

#line default
#line hidden



            #line 97 ".\\siteManage\\default.aspx"
            @__ctrl.ErrorMessage = "验证码为空！";

#line default
#line hidden



            #line 97 ".\\siteManage\\default.aspx"
            @__ctrl.ControlToValidate = "TextBox3";

#line default
#line hidden



            #line 97 ".\\siteManage\\default.aspx"
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;

#line default
#line hidden



            #line 97 ".\\siteManage\\default.aspx"
            return @__ctrl;

#line default
#line hidden
        }
        
        #line 118 ".\\siteManage\\default.aspx"

        #line default
        #line hidden

        #line 118 ".\\siteManage\\default.aspx"

        /// <summary>
        /// Makes the errMs literal and stores it in the inherited field. A Literal writes its Text
        /// into the output unchanged, with no wrapping tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlerrMs() {
            System.Web.UI.WebControls.Literal @__ctrl;

#line default
#line hidden



            #line 118 ".\\siteManage\\default.aspx"

            @__ctrl = new System.Web.UI.WebControls.Literal();

#line default
#line hidden



            #line 58 ".\\siteManage\\default.aspx"
            this.errMs = @__ctrl;

#line default
#line hidden



            #line 118 ".\\siteManage\\default.aspx"
            @__ctrl.ID = "errMs";

#line default
#line hidden



            #line 118 ".\\siteManage\\default.aspx"
            return @__ctrl;

#line default
#line hidden
        }
        
        #line 38 ".\\siteManage\\default.aspx"
        
        /// <summary>
        /// Assembles the &lt;form&gt; in document order: static markup, the user name box, then
        /// markup, the password box, markup and the code box. Then come markup, the image button,
        /// markup, the three validators separated by whitespace literals, errMs, and closing
        /// markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            
            
            #line 38 ".\\siteManage\\default.aspx"
            
#line default
#line hidden
            
            
            #line 38 ".\\siteManage\\default.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
#line default
#line hidden
            
            
            #line 25 ".\\siteManage\\default.aspx"
            this.form1 = @__ctrl;
            
#line default
#line hidden
            
            
            #line 38 ".\\siteManage\\default.aspx"
            @__ctrl.ID = "form1";
            
#line default
#line hidden
            
            
            #line 38 ".\\siteManage\\default.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            
            #line 39 ".\\siteManage\\default.aspx"
            // Takes 1177 characters from offset 34996 of the string resource; the last argument
            // says whether the slice is ASCII-only. The next slice starts at 34996 + 1177 = 36173,
            // so the slices follow one another with no gap.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(34996, 1177, false));

            #line 40 ".\\siteManage\\default.aspx"

            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtUserName();

            @__parser.AddParsedSubObject(@__ctrl1);

            #line 40 ".\\siteManage\\default.aspx"
            // A short inline literal closes the user name cell and opens the next row, whose label
            // reads as the login password.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                " +
                        "          </td>\r\n                      </tr>\r\n                      <" +
                        "tr> \r\n                        <td align=\"right\">登陆密码：</td>\r\n                " +
                        "        <td>\r\n                            "));

            #line 50 ".\\siteManage\\default.aspx"

            System.Web.UI.WebControls.TextBox @__ctrl2 = this.__BuildControltxtUserPass();

            @__parser.AddParsedSubObject(@__ctrl2);

            #line 50 ".\\siteManage\\default.aspx"
            // Slice from 36173 of length 353, which ends at 36526, exactly where the next slice
            // begins.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(36173, 353, false));

            #line 62 ".\\siteManage\\default.aspx"

            System.Web.UI.WebControls.TextBox @__ctrl3 = this.__BuildControlTextBox3();

            @__parser.AddParsedSubObject(@__ctrl3);

            #line 62 ".\\siteManage\\default.aspx"
            // Slice from 36526 of length 392, which ends at 36918, where the following slice
            // begins.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(36526, 392, false));

            #line 72 ".\\siteManage\\default.aspx"

            System.Web.UI.WebControls.ImageButton @__ctrl4 = this.__BuildControlImageButton1();

            @__parser.AddParsedSubObject(@__ctrl4);

            #line 72 ".\\siteManage\\default.aspx"
            // The true flag marks this 300-character slice as ASCII-only, unlike the other slices
            // here.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(36918, 300, true));

            #line 95 ".\\siteManage\\default.aspx"

            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl5 = this.__BuildControlRequiredFieldValidator1();

            @__parser.AddParsedSubObject(@__ctrl5);

            #line 95 ".\\siteManage\\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                \r\n  " +
                        "                    "));

            #line 96 ".\\siteManage\\default.aspx"

            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6 = this.__BuildControlRequiredFieldValidator2();

            @__parser.AddParsedSubObject(@__ctrl6);

            #line 96 ".\\siteManage\\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n       " +
                        "               "));

            #line 97 ".\\siteManage\\default.aspx"

            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl7 = this.__BuildControlRequiredFieldValidator3();

            @__parser.AddParsedSubObject(@__ctrl7);

            #line 97 ".\\siteManage\\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n             " +
                        "             "));

            #line 118 ".\\siteManage\\default.aspx"

            System.Web.UI.WebControls.Literal @__ctrl8 = this.__BuildControlerrMs();

            @__parser.AddParsedSubObject(@__ctrl8);

            #line 118 ".\\siteManage\\default.aspx"
            // The final slice closes the form markup. Its offset 37218 is where the previous slice
            // ended (36918 + 300).
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(37218, 341, false));

            
            #line 38 ".\\siteManage\\default.aspx"
            return @__ctrl;
            
#line default
#line hidden
        }
        
        #line 1 ".\\siteManage\\default.aspx"
        /// <summary>
        /// Builds the page's top-level children in order: opening html markup, the head, the body
        /// opening, the form and the closing tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(@sitemanage_default_aspx @__ctrl) {
            // Turns off event validation for this page, so posted event arguments are not checked
            // against values registered while the page rendered.
            @__ctrl.EnableEventValidation = false;
            // Sets up the culture before any control is created, so formatting during the build
            // already follows it.
            this.InitializeCulture();
            
            
            #line 13 ".\\siteManage\\default.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            
            #line 13 ".\\siteManage\\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            
            
            #line 18 ".\\siteManage\\default.aspx"
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.__BuildControl__control2();
            
#line default
#line hidden
            
            
            #line 18 ".\\siteManage\\default.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            
            #line 18 ".\\siteManage\\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            
            
            #line 38 ".\\siteManage\\default.aspx"
            System.Web.UI.HtmlControls.HtmlForm @__ctrl3 = this.__BuildControlform1();
            
#line default
#line hidden
            
            
            #line 38 ".\\siteManage\\default.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            
            #line 38 ".\\siteManage\\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Order matters here: the base setup comes first, and the string resource pointer must be
        /// set before __BuildControlTree because the form's resource-based literals read from it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Registers the .aspx file as a dependency of this instance.
            this.AddWrappedFileDependencies(@__fileDependencies);
            // Turns on request validation, so a later read of Form, QueryString or Cookies throws
            // HttpRequestValidationException when a value looks like markup.
            Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number that identifies this page type; the value is the same for every
        /// instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -829668457;
        }
        
        /// <summary>
        /// Passes the request to the base Page pipeline, which calls FrameworkInitialize and then
        /// runs the page life cycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
