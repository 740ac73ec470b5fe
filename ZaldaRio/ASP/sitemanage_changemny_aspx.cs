/*
 * Builds the server control tree for the page at ~/siteManage/changeMny.aspx, a form whose text
 * describes raising or lowering an account balance. FrameworkInitialize builds a head with a title
 * and three stylesheets. It then builds a form with the ltrUser and showMsg literals, an
 * income/expense radio pair, amount, note and password boxes with their literals, two hidden
 * fields and a submit button. The button posts back to Button1_Click of the base class
 * ZaldaRio.siteManage.changeMny, which reaches the controls through the fields assigned here. The
 * first instance caches the string resource and file dependency in static fields, and later
 * instances reuse them.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    #line 1 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
    /// <summary>
    /// Page handler class for changeMny.aspx. Its base type must declare every field assigned below
    /// (ltrUser, showMsg, rbYes, rbNo, tbMny, ltrMny, ltrDetail, hfdId, tbNote, tbPwd, ltrPwd,
    /// HiddenField1, Button1, form1) and the Button1_Click handler. IRequiresSessionState gives the
    /// request read-write session state.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sitemanage_changemny_aspx : ZaldaRio.siteManage.changeMny, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true once a constructor has filled the two caches below. From then on,
        /// constructors go straight past the setup block.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource shared by all instances. FrameworkInitialize registers it so that the
        /// resource-based literal in form1 can read its markup from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency on ~/siteManage/changeMny.aspx, added to the response of each
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        #line 1 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sitemanage_changemny_aspx() {
            string[] dependencies;
            // The virtual path is set on every instance, before the first-time block reads the
            // string resource.
            this.AppRelativeVirtualPath = "~/siteManage/changeMny.aspx";
            // Runs only while the flag is false; setting the flag last means the caches are filled
            // before any later instance skips this block.
            if ((global::ASP.sitemanage_changemny_aspx.@__initialized == false)) {
                global::ASP.sitemanage_changemny_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/siteManage/changeMny.aspx";
                global::ASP.sitemanage_changemny_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.sitemanage_changemny_aspx.@__initialized = true;
            }
            #line 33 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            // ScriptTimeout is in seconds: 30000000 allows about 347 days per request, and it
            // takes effect only when debug compilation is off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Profile of the current user, cast to DefaultProfile. The cast throws if the configured
        /// profile is some other type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// The application object handling this request, read from the current HttpContext.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        #line 17 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
        /// <summary>
        /// &lt;title&gt; element whose content is the literal 无标题页 ("Untitled Page").
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            #line 18 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 18 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));
            return @__ctrl;
        }
        
        #line 19 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
        /// <summary>
        /// Link to ../Public/manage.css, resolved by the browser relative to the page's folder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            #line 20 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            #line 20 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl.Href = "../Public/manage.css";
            #line 20 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "Stylesheet");
            return @__ctrl;
        }
        
        #line 21 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
        /// <summary>
        /// Link to manageMain.css, with type="text/css" added next to the rel attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            #line 22 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            #line 22 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl.Href = "../Public/manageMain.css";
            #line 22 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            #line 22 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        #line 23 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
        /// <summary>
        /// Link to publicCS.css. It is added last to the head, so it takes precedence on equally
        /// specific CSS rules.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            #line 24 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            #line 24 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl.Href = "../Public/publicCS.css";
            #line 24 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "Stylesheet");
            return @__ctrl;
        }
        
        #line 16 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
        /// <summary>
        /// Server-side head holding the title and the three links in the order above. As a server
        /// control it is what Page.Header returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            #line 16 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            #line 17 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 17 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            #line 19 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            #line 19 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            #line 21 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.@__BuildControl__control5();
            #line 21 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            #line 23 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            System.Web.UI.HtmlControls.HtmlLink @__ctrl4 = this.@__BuildControl__control6();
            #line 23 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            return @__ctrl;
        }
        
        #line 35 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
        /// <summary>
        /// ltrUser literal, stored in the base-class field. It is shown between 【 and 】 in the form
        /// heading, before the text 帐户余额增减操作 ("account balance increase/decrease operation").
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrUser() {
            System.Web.UI.WebControls.Literal @__ctrl;
            #line 35 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl = new System.Web.UI.WebControls.Literal();
            #line 35 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            this.ltrUser = @__ctrl;
            #line 35 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl.ID = "ltrUser";
            return @__ctrl;
        }
        
        #line 36 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
        /// <summary>
        /// showMsg literal, placed right after the heading text and stored in its base-class field
        /// so that code can write a message there.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlshowMsg() {
            System.Web.UI.WebControls.Literal @__ctrl;
            #line 36 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl = new System.Web.UI.WebControls.Literal();
            #line 36 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            this.showMsg = @__ctrl;
            #line 36 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl.ID = "showMsg";
            return @__ctrl;
        }
        
        #line 41 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
        /// <summary>
        /// rbYes radio button, labelled 收入 ("income") on the page. The skin is applied before the
        /// ID and the group are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlrbYes() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            #line 41 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            #line 41 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            this.rbYes = @__ctrl;
            #line 41 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            #line 41 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "rbYes";
            #line 41 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            // rbYes and rbNo share the group addMny, so the browser lets only one of them be
            // selected.
            @__ctrl.GroupName = "addMny";
            #line 41 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            // Income starts selected, so a submit where the user never touches the pair counts as
            // 收入.
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        #line 41 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
        /// <summary>
        /// rbNo radio button, labelled 支出 ("expense"), in the same addMny group and unchecked at
        /// start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlrbNo() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            #line 41 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            #line 41 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            this.rbNo = @__ctrl;
            #line 41 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            #line 41 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "rbNo";
            #line 41 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl.GroupName = "addMny";
            return @__ctrl;
        }
        
        #line 72 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
        /// <summary>
        /// tbMny is the amount box, followed by the unit 元 (yuan). Its text reaches the base class
        /// as a string, with no conversion here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbMny() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            #line 72 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            #line 72 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            this.tbMny = @__ctrl;
            #line 72 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            #line 72 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "tbMny";
            return @__ctrl;
        }
        
        #line 73 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
        /// <summary>
        /// ltrMny literal right after the amount box, stored in the base-class field so that code
        /// can set its text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrMny() {
            System.Web.UI.WebControls.Literal @__ctrl;
            #line 73 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl = new System.Web.UI.WebControls.Literal();
            #line 73 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            this.ltrMny = @__ctrl;
            #line 73 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl.ID = "ltrMny";
            return @__ctrl;
        }
        
        #line 74 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
        /// <summary>
        /// ltrDetail literal, placed after ltrMny and before the amount hint.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrDetail() {
            System.Web.UI.WebControls.Literal @__ctrl;
            #line 74 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl = new System.Web.UI.WebControls.Literal();
            #line 74 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            this.ltrDetail = @__ctrl;
            #line 74 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl.ID = "ltrDetail";
            return @__ctrl;
        }
        
        #line 75 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
        /// <summary>
        /// hfdId hidden field. Whatever value it holds is rendered into the page and posted back
        /// with the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhfdId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 75 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line 75 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            this.hfdId = @__ctrl;
            #line 75 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl.ID = "hfdId";
            return @__ctrl;
        }
        
        #line 44 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
        /// <summary>
        /// tbNote is the note box, fixed at 473 by 138 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbNote() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            #line 44 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            #line 44 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            this.tbNote = @__ctrl;
            #line 44 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            #line 44 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "tbNote";
            #line 44 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(473D, System.Web.UI.WebControls.UnitType.Pixel);
            #line 45 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            // MultiLine mode renders a <textarea>, so line breaks typed in the note are kept in
            // the posted text.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            #line 45 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = new System.Web.UI.WebControls.Unit(138D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        #line 86 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
        /// <summary>
        /// tbPwd is the operation-password box, labelled 操作权密码 ("operation password").
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbPwd() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            #line 86 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            #line 86 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            this.tbPwd = @__ctrl;
            #line 86 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            #line 86 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "tbPwd";
            #line 86 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            // In Password mode the TextBox never writes its value back into the rendered HTML, so
            // after any postback the field is empty and must be typed again.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }
        
        #line 87 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
        /// <summary>
        /// ltrPwd literal next to the password box, stored in its base-class field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrPwd() {
            System.Web.UI.WebControls.Literal @__ctrl;
            #line 87 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl = new System.Web.UI.WebControls.Literal();
            #line 87 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            this.ltrPwd = @__ctrl;
            #line 87 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl.ID = "ltrPwd";
            return @__ctrl;
        }
        
        #line 89 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
        /// <summary>
        /// HiddenField1, a second hidden field after the password hint. Its value goes out in the
        /// page and comes back on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHiddenField1() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 89 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line 89 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            this.HiddenField1 = @__ctrl;
            #line 89 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl.ID = "HiddenField1";
            return @__ctrl;
        }
        
        #line 97 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
        /// <summary>
        /// Button1, labelled 执行操作 ("execute operation"), 100 pixels wide with the CSS class button.
        /// A click posts the form back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            #line 97 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();
            #line 97 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            this.Button1 = @__ctrl;
            #line 97 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            #line 97 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "Button1";
            #line 97 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl.Text = " 执行操作 ";
            #line 97 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl.CssClass = "button";
            #line 97 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            #line 97 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            // Unhooking before hooking leaves Button1_Click attached exactly once, so a click runs
            // the handler a single time.
            @__ctrl.Click -= new System.EventHandler(this.Button1_Click);
            #line 97 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }
        
        #line 30 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
        /// <summary>
        /// Builds form1 and adds its children in render order, which decides where each control
        /// appears in the HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            #line 30 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            #line 30 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            this.form1 = @__ctrl;
            #line 30 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 30 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table cellpadding=\"3\" cellspacing=\"1\" border=\"0\" width=\"100%\" align=\"center\">\r\n        <tr>\r\n            <td colspan=\"2\" height=\"25\" class=\"td_title\" style=\"text-align:center\">【"));
            #line 35 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControlltrUser();
            #line 35 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            #line 35 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("】 帐户余额增减操作\r\n                "));
            #line 36 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            System.Web.UI.WebControls.Literal @__ctrl2 = this.@__BuildControlshowMsg();
            #line 36 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            #line 37 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            // Static markup between showMsg and the radio buttons, cut from the string resource at
            // offset 11682, length 524.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11682, 524, false));
            #line 41 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            System.Web.UI.WebControls.RadioButton @__ctrl3 = this.@__BuildControlrbYes();
            #line 41 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            #line 41 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" 收入 "));
            #line 41 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            System.Web.UI.WebControls.RadioButton @__ctrl4 = this.@__BuildControlrbNo();
            #line 41 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            #line 41 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            // The hint says income raises the balance and payment lowers it; only the radio choice
            // tells the base class which to do.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" 支出 <span class=\"grey left15\">\r\n                <br />\r\n                注意：请慎重选择哦，收入是增加余额，支付是减少余额！</span>\r\n               </td>\r\n        </tr>\r\n        <tr>\r\n            <td>金额：</td>\r\n            <td>\r\n                "));
            #line 72 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltbMny();
            #line 72 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            #line 72 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" 元 \r\n                "));
            #line 73 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            System.Web.UI.WebControls.Literal @__ctrl6 = this.@__BuildControlltrMny();
            #line 73 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            #line 73 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                "));
            #line 74 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            System.Web.UI.WebControls.Literal @__ctrl7 = this.@__BuildControlltrDetail();
            #line 74 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            #line 74 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            // The hint asks for an amount of at least 1, decimals allowed (e.g. 50.5). It is shown
            // as text only; none of the controls built here checks it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<span class=\"grey left15\">\r\n                <br />\r\n                注意：金额必须大于等于1，可以为小数，例：50.5</span> \r\n                "));
            #line 75 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            System.Web.UI.WebControls.HiddenField @__ctrl8 = this.@__BuildControlhfdId();
            #line 75 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);
            #line 75 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>        \r\n            <td width=\"20%\">\r\n                备注说明：</td>\r\n            <td class=\"tdheight\">\r\n                "));
            #line 44 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            // The note box is added here, after hfdId, so it renders in the note row below the
            // amount row.
            System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControltbNote();
            #line 44 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(@__ctrl9);
            #line 44 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" <span class=\"grey left15\">\r\n                <br />\r\n                请注意：内容尽可能简洁明了，字数不要太多哦！</span></td>\r\n        </tr>\r\n          <tr>\r\n            <td>操作权密码：</td>\r\n            <td>\r\n                "));
            #line 86 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl10 = this.@__BuildControltbPwd();
            #line 86 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(@__ctrl10);
            #line 86 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            #line 87 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            System.Web.UI.WebControls.Literal @__ctrl11 = this.@__BuildControlltrPwd();
            #line 87 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(@__ctrl11);
            #line 87 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            // The hint calls this the top-up password and refers questions to the administrator.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" <span class=\"grey left15\">\r\n                <br />\r\n                提示：此密码为加款密码，有问题请咨询管理员。</span> \r\n                "));
            #line 89 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            System.Web.UI.WebControls.HiddenField @__ctrl12 = this.@__BuildControlHiddenField1();
            #line 89 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(@__ctrl12);
            #line 89 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>    \r\n        <tr>\r\n            <td>\r\n                &nbsp;\r\n            </td>\r\n            <td class=\"forumRow tdheight\">\r\n                "));
            #line 97 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            System.Web.UI.WebControls.Button @__ctrl13 = this.@__BuildControlButton1();
            #line 97 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(@__ctrl13);
            #line 97 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            // Closes the button row and the table, then the form ends.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n   \r\n    "));
            return @__ctrl;
        }
        
        #line 1 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
        /// <summary>
        /// Assembles the page. InitializeCulture runs before any control exists, and then the
        /// children are added: the doctype and &lt;html&gt; literal, the head, the &lt;body&gt;
        /// opening, form1 and the closing tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(sitemanage_changemny_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 1 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            #line 16 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            #line 16 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            #line 28 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            #line 30 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            #line 30 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            #line 131 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>"));
        }
        
        #line 1 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
        /// <summary>
        /// Page setup hook. It registers the cached string resource before building the tree,
        /// because the resource-based literal in form1 reads from it as the tree is built. It then
        /// attaches the file dependency.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            #line 1 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            base.FrameworkInitialize();
            #line 1 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            this.SetStringResourcePointer(global::ASP.sitemanage_changemny_aspx.@__stringResource, 0);
            #line 1 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            this.@__BuildControlTree(this);
            #line 1 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            this.AddWrappedFileDependencies(global::ASP.sitemanage_changemny_aspx.@__fileDependencies);
        }
        
        #line 1 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
        /// <summary>
        /// Fixed hash that ASP.NET uses for this page type when it validates view state. It must
        /// not change between requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            #line 1 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            return 946755770;
        }
        
        #line 1 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
        /// <summary>
        /// Hands the request to the Page base class, which runs the lifecycle, including postback
        /// handling that leads to Button1_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            #line 1 "C:\welviro\IxsaTo\网站后台权限\changeMny.aspx"
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
