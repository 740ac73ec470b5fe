/*
 * Builds and serves the server-side control tree for a page that manages online payment interface
 * settings, taking its behaviour from ZaldaRio.siteManage.payParameter. The constructor fills
 * shared static state once per type: the string resource and the file dependencies.
 * FrameworkInitialize then points each instance at that resource and calls __BuildControlTree,
 * which descends through builder methods for the head, the form, an add panel of text boxes with
 * an Add button, and a GridView assembled from bound fields and template fields. Builders for
 * ID-bearing controls outside the grid templates store each control in the page field of the same
 * name. In the grid, DataBinding handlers read row fields through Eval, and the extract methods
 * gather edit-row values into dictionaries keyed by column name.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// Implements IHttpHandler so the runtime can hand requests straight to the page. It also
    /// carries the IRequiresSessionState marker, which gives the request read and write access to
    /// Session. The oldPwd binding handler writes to Session and the 密钥 extract method reads from
    /// it, so both depend on that marker; without it Session would not be available to them.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sitemanage_payparameter_aspx : ZaldaRio.siteManage.payParameter, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has loaded the shared string resource and
        /// dependency list, so every later constructor skips that work. The field is static, so the
        /// flag spans all requests for this page type in the application domain, not one request.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the block of static markup text returned by ReadStringResource.
        /// FrameworkInitialize registers it as the page's string resource, and each
        /// CreateResourceBasedLiteralControl call then cuts a slice out of it by offset and length.
        /// Those offsets only make sense against this exact resource.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped list of files this page depends on. The constructor builds it from a single
        /// virtual path, and FrameworkInitialize attaches it to every instance.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Each instance records its app-relative path first. Only the first construction reads the
        /// string resource and wraps the dependency list; after that the static flag stops the work
        /// from repeating. The script timeout, in seconds, is assigned on every construction, so it
        /// applies to each request this page handles rather than being set once for the type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sitemanage_payparameter_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/siteManage/payParameter.aspx";
            if ((ASP.sitemanage_payparameter_aspx.__initialized == false)) {
                ASP.sitemanage_payparameter_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/siteManage/payParameter.aspx";
                // The dependency list has exactly one entry, the page's own virtual path, which is
                // the same path assigned to AppRelativeVirtualPath above.
                ASP.sitemanage_payparameter_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is raised only after both static fields have been assigned, so any
                // instance that finds it true also finds the resource and dependencies filled in.
                ASP.sitemanage_payparameter_aspx.__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if the
        /// configured profile is of another type, and passes null through when Context.Profile is
        /// null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Shortcut to the HttpApplication instance serving the current request, read from Context
        /// on each access rather than cached.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        /// Creates the title element with one literal child holding the page title text 无标题页
        /// ("untitled page"). Children are attached through IParserAccessor.AddParsedSubObject, the
        /// same path used for parsed markup throughout this class. The finished title is inserted
        /// into the head by __BuildControl__control2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            
            #line 5 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            
            #line 5 "..\..\siteManage\payParameter.aspx"
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            __ctrl1 = new System.Web.UI.LiteralControl();
            
            #line 5 "..\..\siteManage\payParameter.aspx"
            __ctrl1.Text = "无标题页";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 5 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds a stylesheet link to ../public/manageMain.css, which sits in a public folder
        /// beside siteManage. HtmlLink has no typed properties for rel and type, so both go through
        /// IAttributeAccessor and are rendered as plain attributes on the tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            
            #line 6 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            
            #line 6 "..\..\siteManage\payParameter.aspx"
            __ctrl.Href = "../public/manageMain.css";
            
            #line default
            #line hidden
            
            #line 6 "..\..\siteManage\payParameter.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            
            #line default
            #line hidden
            
            #line 6 "..\..\siteManage\payParameter.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            
            #line default
            #line hidden
            
            #line 6 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Same shape as the manageMain.css link, but for ../public/publicCS.css. The head adds it
        /// after that link, so on equal specificity its rules win in the cascade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            
            #line 7 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            
            #line 7 "..\..\siteManage\payParameter.aspx"
            __ctrl.Href = "../public/publicCS.css";
            
            #line default
            #line hidden
            
            #line 7 "..\..\siteManage\payParameter.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            
            #line default
            #line hidden
            
            #line 7 "..\..\siteManage\payParameter.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            
            #line default
            #line hidden
            
            #line 7 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Assembles the server-side head in document order: the title, the two stylesheet links,
        /// then a literal inline style block. The order matters for the cascade: the inline block
        /// comes last, so its rule for #gdvManager overrides anything the linked sheets say about
        /// that element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            System.Web.UI.HtmlControls.HtmlLink __ctrl2;
            System.Web.UI.HtmlControls.HtmlLink __ctrl3;
            System.Web.UI.LiteralControl __ctrl4;
            
            #line 4 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            // The tag name passed here is the element name the control renders, so the output is a
            // plain head element that Page.Header can also find.
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line 4 "..\..\siteManage\payParameter.aspx"
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            __ctrl1 = this.__BuildControl__control3();
            
            #line 4 "..\..\siteManage\payParameter.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 4 "..\..\siteManage\payParameter.aspx"
            __ctrl2 = this.__BuildControl__control4();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 4 "..\..\siteManage\payParameter.aspx"
            __ctrl3 = this.__BuildControl__control5();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 4 "..\..\siteManage\payParameter.aspx"
            __ctrl4 = new System.Web.UI.LiteralControl();
            
            #line 4 "..\..\siteManage\payParameter.aspx"
            // This inline rule targets the element whose id is gdvManager. It matches the grid
            // only while the grid's ClientID stays plain gdvManager. That holds here because the
            // grid sits in the form directly under the page. Placing it inside a naming container
            // would change the rendered id, and the rule would then stop applying.
            __ctrl4.Text = "\r\n    <style type=\"text/css\">\r\n        #gdvManager{\r\n        width:100%;\r\n        }\r\n" +
                "    </style>\r\n";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 11 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Literal stored in ltrAddTxt, placed in the heading cell of the form's table
        /// right after the heading text. A Literal renders only its Text, with no wrapping tag, and
        /// nothing in this class assigns that text, so it renders empty unless the page sets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlltrAddTxt() {
            System.Web.UI.WebControls.Literal __ctrl;
            
            #line 30 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.Literal();
            
            #line 30 "..\..\siteManage\payParameter.aspx"
            this.ltrAddTxt = __ctrl;
            
            #line default
            #line hidden
            
            #line 30 "..\..\siteManage\payParameter.aspx"
            __ctrl.ID = "ltrAddTxt";
            
            #line default
            #line hidden
            
            #line 30 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Same pattern for ltrmsg, the second literal in the heading cell, placed directly after
        /// ltrAddTxt. Like the other message literals, it renders nothing until its Text is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlltrmsg() {
            System.Web.UI.WebControls.Literal __ctrl;
            
            #line 31 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.Literal();
            
            #line 31 "..\..\siteManage\payParameter.aspx"
            this.ltrmsg = __ctrl;
            
            #line default
            #line hidden
            
            #line 31 "..\..\siteManage\payParameter.aspx"
            __ctrl.ID = "ltrmsg";
            
            #line default
            #line hidden
            
            #line 31 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Text box for the payment interface name in the add panel, 150 pixels wide and stored in
        /// payName. It sits in the first input row of the panel's table, before a grey example hint
        /// and the ltrpayName message slot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlpayName() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            #line 38 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 38 "..\..\siteManage\payParameter.aspx"
            this.payName = __ctrl;
            
            #line default
            #line hidden
            
            #line 38 "..\..\siteManage\payParameter.aspx"
            // The theme stylesheet skin is applied before ID and Width are set, so these explicit
            // values override whatever the skin sets for text boxes. The same order is kept in
            // every builder below that calls ApplyStyleSheetSkin.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "payName";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 38 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Literal placed after the name box and its grey hint, in the same cell. It renders
        /// nothing until given text, which suits a per-field message next to the input it belongs
        /// to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlltrpayName() {
            System.Web.UI.WebControls.Literal __ctrl;
            
            #line 39 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.Literal();
            
            #line 39 "..\..\siteManage\payParameter.aspx"
            this.ltrpayName = __ctrl;
            
            #line default
            #line hidden
            
            #line 39 "..\..\siteManage\payParameter.aspx"
            __ctrl.ID = "ltrpayName";
            
            #line default
            #line hidden
            
            #line 39 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Merchant number box (商户号) in the add panel, 150 pixels wide and stored in tbpayId. The
        /// grey hint beside it tells the user to obtain the number from the corresponding
        /// contracted provider.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbpayId() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            #line 46 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 46 "..\..\siteManage\payParameter.aspx"
            this.tbpayId = __ctrl;
            
            #line default
            #line hidden
            
            #line 46 "..\..\siteManage\payParameter.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbpayId";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 46 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Message literal for the merchant number row, placed after the tbpayId box and its hint,
        /// in the same table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlltrPayid() {
            System.Web.UI.WebControls.Literal __ctrl;
            
            #line 47 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.Literal();
            
            #line 47 "..\..\siteManage\payParameter.aspx"
            this.ltrPayid = __ctrl;
            
            #line default
            #line hidden
            
            #line 47 "..\..\siteManage\payParameter.aspx"
            __ctrl.ID = "ltrPayid";
            
            #line default
            #line hidden
            
            #line 47 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// First entry box for the merchant key (商户密钥). Password mode renders an input of type
        /// password and does not write the typed Text back into the rendered value. After any
        /// postback that redisplays the panel, this box therefore comes back empty and has to be
        /// typed again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlpwd() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            #line 54 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 54 "..\..\siteManage\payParameter.aspx"
            this.pwd = __ctrl;
            
            #line default
            #line hidden
            
            #line 54 "..\..\siteManage\payParameter.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "pwd";
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 54 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Message literal for the first key box, separated from it by a single space literal in
        /// the panel builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlltrPwd() {
            System.Web.UI.WebControls.Literal __ctrl;
            
            #line 55 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.Literal();
            
            #line 55 "..\..\siteManage\payParameter.aspx"
            this.ltrPwd = __ctrl;
            
            #line default
            #line hidden
            
            #line 55 "..\..\siteManage\payParameter.aspx"
            __ctrl.ID = "ltrPwd";
            
            #line default
            #line hidden
            
            #line 55 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Second key box, also in password mode and 150 pixels wide, stored in pwd2. It sits in
        /// the next table row, whose opening markup comes from the resource-based literal between
        /// ltrPwd and this box. Like pwd, it loses its text on every postback that redisplays it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlpwd2() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            #line 58 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 58 "..\..\siteManage\payParameter.aspx"
            this.pwd2 = __ctrl;
            
            #line default
            #line hidden
            
            #line 58 "..\..\siteManage\payParameter.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "pwd2";
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 58 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Message literal for the second key box, placed after it with a single space literal
        /// between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlltrPwd2() {
            System.Web.UI.WebControls.Literal __ctrl;
            
            #line 59 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.Literal();
            
            #line 59 "..\..\siteManage\payParameter.aspx"
            this.ltrPwd2 = __ctrl;
            
            #line default
            #line hidden
            
            #line 59 "..\..\siteManage\payParameter.aspx"
            __ctrl.ID = "ltrPwd2";
            
            #line default
            #line hidden
            
            #line 59 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Logo path box, 250 pixels wide, which makes it wider than the other inputs in the panel.
        /// The hint beside it asks for an image path sized 100×40 pixels. Only the path text is
        /// collected; the page does not upload any file.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbLogo() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            #line 68 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 68 "..\..\siteManage\payParameter.aspx"
            this.tbLogo = __ctrl;
            
            #line default
            #line hidden
            
            #line 68 "..\..\siteManage\payParameter.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbLogo";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 68 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Message literal for the logo row, following tbLogo and its size hint in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlltrLogoMsg() {
            System.Web.UI.WebControls.Literal __ctrl;
            
            #line 69 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.Literal();
            
            #line 69 "..\..\siteManage\payParameter.aspx"
            this.ltrLogoMsg = __ctrl;
            
            #line default
            #line hidden
            
            #line 69 "..\..\siteManage\payParameter.aspx"
            __ctrl.ID = "ltrLogoMsg";
            
            #line default
            #line hidden
            
            #line 69 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Box stored in tbMyid, in the last input row of the add panel. That row's label and cell
        /// markup come from the resource-based literal placed just before it, and the row is closed
        /// by the literal that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbMyid() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            #line 72 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 72 "..\..\siteManage\payParameter.aspx"
            this.tbMyid = __ctrl;
            
            #line default
            #line hidden
            
            #line 72 "..\..\siteManage\payParameter.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbMyid";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 72 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Add button (添 加) with CSS class button, stored in Button1 and wired to the page's
        /// Button1_Click. A Button submits the form, so the click is raised on postback after the
        /// panel's text boxes have loaded their posted values, and the handler can read them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlButton1() {
            System.Web.UI.WebControls.Button __ctrl;
            
            #line 79 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.Button();
            
            #line 79 "..\..\siteManage\payParameter.aspx"
            this.Button1 = __ctrl;
            
            #line default
            #line hidden
            
            #line 79 "..\..\siteManage\payParameter.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Button1";
            __ctrl.Text = "添 加";
            __ctrl.CssClass = "button";
            // The handler is removed before it is added, so exactly one subscription exists. On
            // this freshly created control the removal finds nothing, and only the addition takes
            // effect.
            __ctrl.Click -= new System.EventHandler(this.Button1_Click);
            __ctrl.Click += new System.EventHandler(this.Button1_Click);
            
            #line default
            #line hidden
            
            #line 79 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Literal after the Add button, on the same table row, used as a result slot for the add
        /// action. It renders only its Text, with no wrapping tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlshowmsg() {
            System.Web.UI.WebControls.Literal __ctrl;
            
            #line 82 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.Literal();
            
            #line 82 "..\..\siteManage\payParameter.aspx"
            this.showmsg = __ctrl;
            
            #line default
            #line hidden
            
            #line 82 "..\..\siteManage\payParameter.aspx"
            __ctrl.ID = "showmsg";
            
            #line default
            #line hidden
            
            #line 82 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the add panel, a Panel that renders as a div around a two-column table of
        /// labelled inputs. Children are attached strictly in document order: resource markup, then
        /// name box, hint and message, then the same pattern for merchant number, key, confirmation
        /// key, logo and tbMyid, and finally Button1 and showmsg. Because the panel is a single
        /// control, setting its Visible to false hides the whole add form and every input in it at
        /// once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlplAdd() {
            System.Web.UI.WebControls.Panel __ctrl;
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.TextBox __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.WebControls.Literal __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            System.Web.UI.WebControls.TextBox __ctrl6;
            System.Web.UI.LiteralControl __ctrl7;
            System.Web.UI.WebControls.Literal __ctrl8;
            System.Web.UI.LiteralControl __ctrl9;
            System.Web.UI.WebControls.TextBox __ctrl10;
            System.Web.UI.LiteralControl __ctrl11;
            System.Web.UI.WebControls.Literal __ctrl12;
            System.Web.UI.LiteralControl __ctrl13;
            System.Web.UI.WebControls.TextBox __ctrl14;
            System.Web.UI.LiteralControl __ctrl15;
            System.Web.UI.WebControls.Literal __ctrl16;
            System.Web.UI.LiteralControl __ctrl17;
            System.Web.UI.WebControls.TextBox __ctrl18;
            System.Web.UI.LiteralControl __ctrl19;
            System.Web.UI.WebControls.Literal __ctrl20;
            System.Web.UI.LiteralControl __ctrl21;
            System.Web.UI.WebControls.TextBox __ctrl22;
            System.Web.UI.LiteralControl __ctrl23;
            System.Web.UI.WebControls.Button __ctrl24;
            System.Web.UI.LiteralControl __ctrl25;
            System.Web.UI.WebControls.Literal __ctrl26;
            System.Web.UI.LiteralControl __ctrl27;
            
            #line 31 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.Panel();
            
            #line 31 "..\..\siteManage\payParameter.aspx"
            this.plAdd = __ctrl;
            
            #line default
            #line hidden
            
            #line 31 "..\..\siteManage\payParameter.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "plAdd";
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Takes a span of markup 504 long starting at offset 18847 of the string resource,
            // instead of a string literal. The false argument tells the control that the text is
            // not ASCII-only. This only works once FrameworkInitialize has set the resource
            // pointer, which happens before the tree is built.
            __ctrl1 = this.CreateResourceBasedLiteralControl(18847, 504, false);
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlpayName();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = new System.Web.UI.LiteralControl();
            // Grey example hint shown after the name box. It is plain text, not a default value,
            // so payName still starts empty.
            __ctrl3.Text = " <span class=\"grey\">例：支付宝</span>\r\n                        ";
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControlltrpayName();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = new System.Web.UI.LiteralControl();
            // Closes the name row and opens the merchant number row, whose right-aligned left cell
            // reads 商户号 and whose right cell receives tbpayId next.
            __ctrl5.Text = "\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n         " +
                "           <td width=\"26%\" align=\"right\" class=\"td1\">\r\n                        商户号：</td>\r\n" +
                "                    <td width=\"74%\" class=\"td1\">\r\n                        ";
            __parser.AddParsedSubObject(__ctrl5);
            __ctrl6 = this.__BuildControltbpayId();
            __parser.AddParsedSubObject(__ctrl6);
            __ctrl7 = new System.Web.UI.LiteralControl();
            __ctrl7.Text = " <span class=\"grey\">请到相应签约商索取</span>\r\n                        ";
            __parser.AddParsedSubObject(__ctrl7);
            __ctrl8 = this.__BuildControlltrPayid();
            __parser.AddParsedSubObject(__ctrl8);
            __ctrl9 = new System.Web.UI.LiteralControl();
            __ctrl9.Text = "\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n         " +
                "           <td width=\"26%\" align=\"right\" class=\"td1\">\r\n                        商户密钥：</td>\r\n" +
                "                    <td width=\"74%\" class=\"td1\">\r\n                        ";
            __parser.AddParsedSubObject(__ctrl9);
            __ctrl10 = this.__BuildControlpwd();
            __parser.AddParsedSubObject(__ctrl10);
            __ctrl11 = new System.Web.UI.LiteralControl();
            // A single space, so the key box and its message literal do not run together when
            // rendered.
            __ctrl11.Text = " ";
            __parser.AddParsedSubObject(__ctrl11);
            __ctrl12 = this.__BuildControlltrPwd();
            __parser.AddParsedSubObject(__ctrl12);
            // Resource-based markup, 324 long starting at offset 19351, that closes the first key
            // row and opens the row that holds pwd2.
            __ctrl13 = this.CreateResourceBasedLiteralControl(19351, 324, false);
            __parser.AddParsedSubObject(__ctrl13);
            __ctrl14 = this.__BuildControlpwd2();
            __parser.AddParsedSubObject(__ctrl14);
            __ctrl15 = new System.Web.UI.LiteralControl();
            __ctrl15.Text = " ";
            __parser.AddParsedSubObject(__ctrl15);
            __ctrl16 = this.__BuildControlltrPwd2();
            __parser.AddParsedSubObject(__ctrl16);
            __ctrl17 = new System.Web.UI.LiteralControl();
            // Closes the second key row and opens the logo row, labelled logo in its left cell,
            // ready for tbLogo.
            __ctrl17.Text = "\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n         " +
                "           <td width=\"26%\" align=\"right\" class=\"td1\">\r\n                        logo：</td>\r\n" +
                "                    <td width=\"74%\" class=\"td1\">\r\n                        ";
            __parser.AddParsedSubObject(__ctrl17);
            __ctrl18 = this.__BuildControltbLogo();
            __parser.AddParsedSubObject(__ctrl18);
            __ctrl19 = new System.Web.UI.LiteralControl();
            __ctrl19.Text = " <span class=\"grey\">请填图片路径，尺寸：100×40像素</span>\r\n                        ";
            __parser.AddParsedSubObject(__ctrl19);
            __ctrl20 = this.__BuildControlltrLogoMsg();
            __parser.AddParsedSubObject(__ctrl20);
            // Resource-based markup, 265 long starting at offset 19675, that closes the logo row
            // and opens the row holding tbMyid.
            __ctrl21 = this.CreateResourceBasedLiteralControl(19675, 265, false);
            __parser.AddParsedSubObject(__ctrl21);
            __ctrl22 = this.__BuildControltbMyid();
            __parser.AddParsedSubObject(__ctrl22);
            __ctrl23 = new System.Web.UI.LiteralControl();
            // Closes the tbMyid row and opens the button row: an empty left cell, then a
            // left-aligned cell with 3 pixels of left padding that holds Button1 and showmsg.
            __ctrl23.Text = "\r\n                    </td>\r\n                </tr>\r\n                <tr align=\"left\">" +
                "\r\n                    <td>&nbsp;</td>\r\n                    <td align=\"left\" style=\"wid" +
                "th:74%; padding:0 0 0 3px\">";
            __parser.AddParsedSubObject(__ctrl23);
            __ctrl24 = this.__BuildControlButton1();
            __parser.AddParsedSubObject(__ctrl24);
            __ctrl25 = new System.Web.UI.LiteralControl();
            __ctrl25.Text = " \r\n                        ";
            __parser.AddParsedSubObject(__ctrl25);
            __ctrl26 = this.__BuildControlshowmsg();
            __parser.AddParsedSubObject(__ctrl26);
            __ctrl27 = new System.Web.UI.LiteralControl();
            // Closes the button row and the table, which ends the panel's content. The panel's own
            // closing tag is rendered by the Panel control itself.
            __ctrl27.Text = "\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n          " +
                "  ";
            __parser.AddParsedSubObject(__ctrl27);
            
            #line default
            #line hidden
            
            #line 31 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// First grid column, bound to p_id under the heading 编号 (number). ReadOnly keeps it as
        /// plain text in edit mode, and read-only bound fields are left out of the values the grid
        /// gathers for an update, so this column adds nothing to the update's new values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control7() {
            System.Web.UI.WebControls.BoundField __ctrl;
            
            #line 107 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line 107 "..\..\siteManage\payParameter.aspx"
            __ctrl.DataField = "p_id";
            
            #line default
            #line hidden
            
            #line 107 "..\..\siteManage\payParameter.aspx"
            __ctrl.HeaderText = "编号";
            
            #line default
            #line hidden
            
            #line 107 "..\..\siteManage\payParameter.aspx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 107 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Second column, bound to p_payName under 接口名称 (interface name). It is also ReadOnly, so
        /// the interface name shows as text in edit rows and cannot be changed through the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control8() {
            System.Web.UI.WebControls.BoundField __ctrl;
            
            #line 108 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line 108 "..\..\siteManage\payParameter.aspx"
            __ctrl.DataField = "p_payName";
            
            #line default
            #line hidden
            
            #line 108 "..\..\siteManage\payParameter.aspx"
            __ctrl.HeaderText = "接口名称";
            
            #line default
            #line hidden
            
            #line 108 "..\..\siteManage\payParameter.aspx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 108 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Edit-mode text box for the merchant number, with ID tbPyid. Its DataBinding handler
        /// fills it from p_payId, and __ExtractValues__control10 finds it by this same ID. The two
        /// must keep matching, or the value silently drops out of the update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control11() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            #line 113 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 113 "..\..\siteManage\payParameter.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 113 "..\..\siteManage\payParameter.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbPyid";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control11);
            
            #line default
            #line hidden
            
            #line 113 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills tbPyid from the row's p_payId. The GetDataItem check skips the assignment when no
        /// data item is current, leaving the box's Text as it was. Convert.ToString turns a null
        /// field into an empty string and formats any other value with the current culture.
        /// </summary>
        public void __DataBinding__control11(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Object container;
            
            #line 114 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            
            #line 114 "..\..\siteManage\payParameter.aspx"
            // The cast throws InvalidCastException if the control is bound outside a container
            // that implements IDataItemContainer; inside a GridViewRow it succeeds. Every
            // DataBinding handler below makes the same cast.
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line default
            #line hidden
            
            #line 114 "..\..\siteManage\payParameter.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
                #line default
                #line hidden
                
                #line 114 "..\..\siteManage\payParameter.aspx"
                target.Text = System.Convert.ToString(this.Eval("p_payId"), System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
            }
            
            #line 114 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Instantiates the 商户号 edit template into the container it is given, a grid cell: a
        /// whitespace literal, tbPyid, then another whitespace literal. It runs for the row being
        /// edited, and the row's naming container keeps that row's tbPyid distinct from any other
        /// instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.TextBox __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            
            #line 111 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            __ctrl1 = new System.Web.UI.LiteralControl();
            
            #line 111 "..\..\siteManage\payParameter.aspx"
            __ctrl1.Text = "\r\n                            ";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 112 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl2 = this.__BuildControl__control11();
            
            #line 112 "..\..\siteManage\payParameter.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            __ctrl3 = new System.Web.UI.LiteralControl();
            
            #line 115 "..\..\siteManage\payParameter.aspx"
            __ctrl3.Text = "\r\n                        ";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 115 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Pulls the edited merchant number back out of the cell when the grid gathers values for
        /// an update. FindControl searches the container for tbPyid. If the box is found, its Text
        /// goes into the dictionary under p_payId; otherwise the dictionary comes back empty and
        /// the key is simply absent. Example: a row edited to 1001 yields one entry, p_payId =
        /// "1001".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control10(System.Web.UI.Control __container) {
            System.Collections.Specialized.IOrderedDictionary __dataValues;
            System.Web.UI.WebControls.TextBox tbPyid;
            
            #line 112 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            tbPyid = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbPyid")));
            
            #line 112 "..\..\siteManage\payParameter.aspx"
            __dataValues = new System.Collections.Specialized.OrderedDictionary();
            
            #line default
            #line hidden
            
            #line 112 "..\..\siteManage\payParameter.aspx"
            if ((tbPyid != null)) {
                
                #line default
                #line hidden
                
                #line 112 "..\..\siteManage\payParameter.aspx"
                __dataValues["p_payId"] = ((string)(tbPyid.Text));
                
                #line default
                #line hidden
            }
            
            #line 112 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __dataValues;
        }
        
        /// <summary>
        /// View-mode label for the 商户号 column, with ID Label2. Unlike the edit box, its binding
        /// handler passes the value through getInfo before showing it, so normal rows and edit rows
        /// can display different text for the same field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control13() {
            System.Web.UI.WebControls.Label __ctrl;
            
            #line 118 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.Label();
            
            #line 118 "..\..\siteManage\payParameter.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 118 "..\..\siteManage\payParameter.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label2";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control13);
            
            #line default
            #line hidden
            
            #line 118 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Shows getInfo applied to the text of p_payId. Unlike the edit-mode handlers, there is no
        /// GetDataItem check, so Eval runs every time the label binds. If Eval returns null,
        /// ToString throws NullReferenceException before getInfo is reached. Whatever getInfo
        /// returns goes through Convert.ToString, which yields an empty string for null.
        /// </summary>
        public void __DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Object container;
            
            #line 119 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            target = ((System.Web.UI.WebControls.Label)(sender));
            
            #line 119 "..\..\siteManage\payParameter.aspx"
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line default
            #line hidden
            
            #line 119 "..\..\siteManage\payParameter.aspx"
            target.Text = System.Convert.ToString(this.getInfo(this.Eval("p_payId").ToString()), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Instantiates the 商户号 item template for each row in view mode: a whitespace literal,
        /// Label2 from __BuildControl__control13, then another whitespace literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            
            #line 116 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            __ctrl1 = new System.Web.UI.LiteralControl();
            
            #line 116 "..\..\siteManage\payParameter.aspx"
            __ctrl1.Text = "\r\n                            ";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 117 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl2 = this.__BuildControl__control13();
            
            #line 117 "..\..\siteManage\payParameter.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            __ctrl3 = new System.Web.UI.LiteralControl();
            
            #line 120 "..\..\siteManage\payParameter.aspx"
            __ctrl3.Text = "\r\n                        ";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 120 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the 商户号 column as a TemplateField. The edit template pairs a build method with an
        /// extract method, so edited values flow back when the row is updated. The item template
        /// passes null for extraction because rows in view mode contribute no values. The 密钥, Logo
        /// and 合作邮箱 columns follow the same pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control9() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            
            #line 109 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line 109 "..\..\siteManage\payParameter.aspx"
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control10));
            
            #line default
            #line hidden
            
            #line 109 "..\..\siteManage\payParameter.aspx"
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12), null);
            
            #line default
            #line hidden
            
            #line 109 "..\..\siteManage\payParameter.aspx"
            __ctrl.HeaderText = "商户号";
            
            #line default
            #line hidden
            
            #line 109 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Edit-mode password box for the key, with ID newPwd. It starts empty and carries the
        /// tooltip 不改请留空 ("leave blank if unchanged"). It has no DataBinding handler, so the stored
        /// key is never written into it. __ExtractValues__control15 does not read it, so its text
        /// can only be reached by finding newPwd in the edit row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control16() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            #line 130 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 130 "..\..\siteManage\payParameter.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 130 "..\..\siteManage\payParameter.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "newPwd";
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            __ctrl.Text = "";
            __ctrl.ToolTip = "不改请留空";
            
            #line default
            #line hidden
            
            #line 130 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Hidden field oldPwd in the same edit cell as newPwd. Its DataBinding handler records the
        /// row's current key, and the extract method looks the field up by this same ID, so
        /// renaming either side breaks the link between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control17() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            
            #line 136 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 136 "..\..\siteManage\payParameter.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 136 "..\..\siteManage\payParameter.aspx"
            __ctrl.ID = "oldPwd";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control17);
            
            #line default
            #line hidden
            
            #line 136 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Runs when the edit row binds. The session key joins a fixed prefix to the hidden field's
        /// UniqueID, which contains the row's naming path, so each edited row gets its own entry.
        /// Example: for a UniqueID of gdvManager$ctl03$oldPwd, the value is stored under
        /// payParameter.oldPwd:gdvManager$ctl03$oldPwd.
        /// </summary>
        public void __DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target;
            System.Object container;
            
            #line 137 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            
            #line 137 "..\..\siteManage\payParameter.aspx"
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line default
            #line hidden
            
            #line 137 "..\..\siteManage\payParameter.aspx"
            // The stored p_payPwd is kept in session state under the hidden field's unique ID
            // while the row is bound for editing. The hidden field itself stays empty.
            if ((this.Page.GetDataItem() != null)) {
                
                #line default
                #line hidden
                
                #line 137 "..\..\siteManage\payParameter.aspx"
                this.Session["payParameter.oldPwd:" + target.UniqueID] = System.Convert.ToString(this.Eval("p_payPwd"), System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
            }
            
            #line 137 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Instantiates the 密钥 edit template into the cell: newPwd, then oldPwd, separated by
        /// whitespace literals. Both controls share the row's naming container, which is what lets
        /// FindControl("oldPwd") in the extract method reach this row's hidden field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.TextBox __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.WebControls.HiddenField __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            
            #line 128 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            __ctrl1 = new System.Web.UI.LiteralControl();
            
            #line 128 "..\..\siteManage\payParameter.aspx"
            __ctrl1.Text = "\r\n                            ";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 129 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl2 = this.__BuildControl__control16();
            
            #line 129 "..\..\siteManage\payParameter.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            __ctrl3 = new System.Web.UI.LiteralControl();
            
            #line 131 "..\..\siteManage\payParameter.aspx"
            __ctrl3.Text = "\r\n                            ";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 132 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl4 = this.__BuildControl__control17();
            
            #line 132 "..\..\siteManage\payParameter.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            __ctrl5 = new System.Web.UI.LiteralControl();
            
            #line 138 "..\..\siteManage\payParameter.aspx"
            __ctrl5.Text = "\r\n                        ";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl5);
            
            #line 138 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Called when the grid gathers the edit row's values for an update. The hidden field is
        /// used only to build the session key; its Value is never read. If oldPwd is not found, the
        /// dictionary comes back empty. If the session entry is gone, for example after the session
        /// expires, the cast of null yields null and p_payPwd is present with a null value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control15(System.Web.UI.Control __container) {
            System.Collections.Specialized.IOrderedDictionary __dataValues;
            System.Web.UI.WebControls.HiddenField oldPwd;
            
            #line 133 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            oldPwd = ((System.Web.UI.WebControls.HiddenField)(__container.FindControl("oldPwd")));
            
            #line 133 "..\..\siteManage\payParameter.aspx"
            __dataValues = new System.Collections.Specialized.OrderedDictionary();
            
            #line default
            #line hidden
            
            #line 133 "..\..\siteManage\payParameter.aspx"
            if ((oldPwd != null)) {
                
                #line default
                #line hidden
                
                #line 133 "..\..\siteManage\payParameter.aspx"
                // Under the key p_payPwd, the update's NewValues carries the value kept in session
                // for the hidden field, which is the value loaded at edit time. It is not what the
                // user typed into newPwd.
                __dataValues["p_payPwd"] = ((string)(this.Session["payParameter.oldPwd:" + oldPwd.UniqueID]));
                
                #line default
                #line hidden
            }
            
            #line 133 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __dataValues;
        }
        
        /// <summary>
        /// View-mode label for the 密钥 column, with ID Label1. Its handler shows getInfo of the
        /// stored key rather than the raw value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control19() {
            System.Web.UI.WebControls.Label __ctrl;
            
            #line 141 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.Label();
            
            #line 141 "..\..\siteManage\payParameter.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 141 "..\..\siteManage\payParameter.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label1";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control19);
            
            #line default
            #line hidden
            
            #line 141 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Displays getInfo of p_payPwd in normal rows. It has the same Eval-then-ToString step as
        /// Label2, so a null result from Eval throws before getInfo is called, and a null result
        /// from getInfo renders as empty text.
        /// </summary>
        public void __DataBinding__control19(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Object container;
            
            #line 142 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            target = ((System.Web.UI.WebControls.Label)(sender));
            
            #line 142 "..\..\siteManage\payParameter.aspx"
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line default
            #line hidden
            
            #line 142 "..\..\siteManage\payParameter.aspx"
            target.Text = System.Convert.ToString(this.getInfo(this.Eval("p_payPwd").ToString()), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Instantiates the 密钥 item template for rows in view mode: a whitespace literal, Label1,
        /// then another whitespace literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            
            #line 139 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            __ctrl1 = new System.Web.UI.LiteralControl();
            
            #line 139 "..\..\siteManage\payParameter.aspx"
            __ctrl1.Text = "\r\n                            ";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 140 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl2 = this.__BuildControl__control19();
            
            #line 140 "..\..\siteManage\payParameter.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            __ctrl3 = new System.Web.UI.LiteralControl();
            
            #line 143 "..\..\siteManage\payParameter.aspx"
            __ctrl3.Text = "\r\n                        ";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 143 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fourth column, headed 密钥 (key). Normal rows show Label1, and edit rows show newPwd
        /// together with the hidden oldPwd, whose extract method supplies the only value this
        /// column contributes to an update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control14() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            
            #line 121 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line 121 "..\..\siteManage\payParameter.aspx"
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control15), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control15));
            
            #line default
            #line hidden
            
            #line 121 "..\..\siteManage\payParameter.aspx"
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control18), null);
            
            #line default
            #line hidden
            
            #line 121 "..\..\siteManage\payParameter.aspx"
            __ctrl.HeaderText = "密钥";
            
            #line default
            #line hidden
            
            #line 121 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fifth column, bound to p_working under 启用状态 (enabled status). It is not ReadOnly, so
        /// edit rows render an enabled checkbox whose state goes into the update's new values under
        /// p_working. In view mode the checkbox is shown disabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxField __BuildControl__control20() {
            System.Web.UI.WebControls.CheckBoxField __ctrl;
            
            #line 145 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.CheckBoxField();
            
            #line 145 "..\..\siteManage\payParameter.aspx"
            __ctrl.DataField = "p_working";
            
            #line default
            #line hidden
            
            #line 145 "..\..\siteManage\payParameter.aspx"
            __ctrl.HeaderText = "启用状态";
            
            #line default
            #line hidden
            
            #line 145 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Sixth column, bound to p_myid under 排序 (sort order). Because it is editable, edit rows
        /// render a text box for it, and its text is gathered under p_myid for the update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control21() {
            System.Web.UI.WebControls.BoundField __ctrl;
            
            #line 146 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line 146 "..\..\siteManage\payParameter.aspx"
            __ctrl.DataField = "p_myid";
            
            #line default
            #line hidden
            
            #line 146 "..\..\siteManage\payParameter.aspx"
            __ctrl.HeaderText = "排序";
            
            #line default
            #line hidden
            
            #line 146 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Edit-mode text box for the logo path, with ID tbPic. It is filled from p_img by its
        /// DataBinding handler and read back under p_img by __ExtractValues__control23, so the ID
        /// has to match in both places.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control24() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            #line 155 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 155 "..\..\siteManage\payParameter.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 155 "..\..\siteManage\payParameter.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbPic";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control24);
            
            #line default
            #line hidden
            
            #line 155 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills tbPic from p_img only when a data item is current. A null path becomes an empty
        /// string through Convert.ToString.
        /// </summary>
        public void __DataBinding__control24(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Object container;
            
            #line 156 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            
            #line 156 "..\..\siteManage\payParameter.aspx"
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line default
            #line hidden
            
            #line 156 "..\..\siteManage\payParameter.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
                #line default
                #line hidden
                
                #line 156 "..\..\siteManage\payParameter.aspx"
                target.Text = System.Convert.ToString(this.Eval("p_img"), System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
            }
            
            #line 156 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Instantiates the Logo edit template into the cell: a whitespace literal, tbPic, then
        /// another whitespace literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.TextBox __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            
            #line 153 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            __ctrl1 = new System.Web.UI.LiteralControl();
            
            #line 153 "..\..\siteManage\payParameter.aspx"
            __ctrl1.Text = "\r\n                            ";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 154 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl2 = this.__BuildControl__control24();
            
            #line 154 "..\..\siteManage\payParameter.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            __ctrl3 = new System.Web.UI.LiteralControl();
            
            #line 157 "..\..\siteManage\payParameter.aspx"
            __ctrl3.Text = "\r\n                        ";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 157 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Gathers the edited logo path for an update. If tbPic is found, its Text is stored under
        /// p_img; if it is missing, the dictionary stays empty. An emptied box gives p_img = "",
        /// not a missing key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control23(System.Web.UI.Control __container) {
            System.Collections.Specialized.IOrderedDictionary __dataValues;
            System.Web.UI.WebControls.TextBox tbPic;
            
            #line 154 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            tbPic = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbPic")));
            
            #line 154 "..\..\siteManage\payParameter.aspx"
            __dataValues = new System.Collections.Specialized.OrderedDictionary();
            
            #line default
            #line hidden
            
            #line 154 "..\..\siteManage\payParameter.aspx"
            if ((tbPic != null)) {
                
                #line default
                #line hidden
                
                #line 154 "..\..\siteManage\payParameter.aspx"
                __dataValues["p_img"] = ((string)(tbPic.Text));
                
                #line default
                #line hidden
            }
            
            #line 154 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __dataValues;
        }
        
        /// <summary>
        /// Renders the logo image as a single literal with two static pieces and one data-bound
        /// slot, rather than a server control per image. At render time the pieces interleave as
        /// static 0, bound 0, static 1, so the p_img text lands between src=' and the closing quote
        /// of the img tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control26() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            
            #line 160 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            
            #line 160 "..\..\siteManage\payParameter.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 160 "..\..\siteManage\payParameter.aspx"
            __ctrl.SetStaticString(0, "\r\n                            <img src=\'");
            
            #line default
            #line hidden
            
            #line 160 "..\..\siteManage\payParameter.aspx"
            __ctrl.SetStaticString(1, "\'alt=\"\" />\r\n                        ");
            
            #line default
            #line hidden
            
            #line 160 "..\..\siteManage\payParameter.aspx"
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control26);
            
            #line default
            #line hidden
            
            #line 160 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Puts p_img into bound slot 0 through Eval. A null value becomes an empty string, which
        /// renders an img with an empty src.
        /// </summary>
        public void __DataBind__control26(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            System.Object container;
            
            #line 161 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            
            #line 161 "..\..\siteManage\payParameter.aspx"
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line default
            #line hidden
            
            #line 161 "..\..\siteManage\payParameter.aspx"
            target.SetDataBoundString(0, System.Convert.ToString(this.Eval("p_img"), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
            
            #line 161 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Instantiates the Logo item template: the whole template is the one
        /// DataBoundLiteralControl, so the cell holds exactly one child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            System.Web.UI.IParserAccessor __parser;
            
            #line 159 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl1 = this.__BuildControl__control26();
            
            #line 159 "..\..\siteManage\payParameter.aspx"
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            
            #line 159 "..\..\siteManage\payParameter.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 161 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Seventh column, headed Logo. In view mode it shows the image through the bound literal,
        /// and in edit mode it shows tbPic holding the path text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control22() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            
            #line 149 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line 149 "..\..\siteManage\payParameter.aspx"
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control23), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control23));
            
            #line default
            #line hidden
            
            #line 149 "..\..\siteManage\payParameter.aspx"
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control25), null);
            
            #line default
            #line hidden
            
            #line 149 "..\..\siteManage\payParameter.aspx"
            __ctrl.HeaderText = "Logo";
            
            #line default
            #line hidden
            
            #line 149 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Edit-mode text box for the partner email, with ID tbpEml. The same ID is used by
        /// __ExtractValues__control28 to find it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control29() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            #line 169 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 169 "..\..\siteManage\payParameter.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 169 "..\..\siteManage\payParameter.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbpEml";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control29);
            
            #line default
            #line hidden
            
            #line 169 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills tbpEml from p_email when a data item is current. A null field becomes an empty
        /// string.
        /// </summary>
        public void __DataBinding__control29(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Object container;
            
            #line 170 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            
            #line 170 "..\..\siteManage\payParameter.aspx"
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line default
            #line hidden
            
            #line 170 "..\..\siteManage\payParameter.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
                #line default
                #line hidden
                
                #line 170 "..\..\siteManage\payParameter.aspx"
                target.Text = System.Convert.ToString(this.Eval("p_email"), System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
            }
            
            #line 170 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Instantiates the 合作邮箱 edit template into the cell: a whitespace literal, tbpEml, then
        /// another whitespace literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.TextBox __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            
            #line 167 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            __ctrl1 = new System.Web.UI.LiteralControl();
            
            #line 167 "..\..\siteManage\payParameter.aspx"
            __ctrl1.Text = "\r\n                            ";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 168 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl2 = this.__BuildControl__control29();
            
            #line 168 "..\..\siteManage\payParameter.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            __ctrl3 = new System.Web.UI.LiteralControl();
            
            #line 171 "..\..\siteManage\payParameter.aspx"
            __ctrl3.Text = "\r\n                        ";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 171 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Gathers the edited email for an update under p_email. If tbpEml is not found, the
        /// dictionary is empty and the key is absent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control28(System.Web.UI.Control __container) {
            System.Collections.Specialized.IOrderedDictionary __dataValues;
            System.Web.UI.WebControls.TextBox tbpEml;
            
            #line 168 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            tbpEml = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbpEml")));
            
            #line 168 "..\..\siteManage\payParameter.aspx"
            __dataValues = new System.Collections.Specialized.OrderedDictionary();
            
            #line default
            #line hidden
            
            #line 168 "..\..\siteManage\payParameter.aspx"
            if ((tbpEml != null)) {
                
                #line default
                #line hidden
                
                #line 168 "..\..\siteManage\payParameter.aspx"
                __dataValues["p_email"] = ((string)(tbpEml.Text));
                
                #line default
                #line hidden
            }
            
            #line 168 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __dataValues;
        }
        
        /// <summary>
        /// View-mode label for the 合作邮箱 column, with ID Label3. Like the other labels, it shows the
        /// value through getInfo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control31() {
            System.Web.UI.WebControls.Label __ctrl;
            
            #line 174 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.Label();
            
            #line 174 "..\..\siteManage\payParameter.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 174 "..\..\siteManage\payParameter.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label3";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control31);
            
            #line default
            #line hidden
            
            #line 174 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Displays getInfo of p_email's text. As with Label1 and Label2, a null result from Eval
        /// makes ToString throw before getInfo runs.
        /// </summary>
        public void __DataBinding__control31(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Object container;
            
            #line 175 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            target = ((System.Web.UI.WebControls.Label)(sender));
            
            #line 175 "..\..\siteManage\payParameter.aspx"
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line default
            #line hidden
            
            #line 175 "..\..\siteManage\payParameter.aspx"
            target.Text = System.Convert.ToString(this.getInfo(this.Eval("p_email").ToString()), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Instantiates the 合作邮箱 item template for rows in view mode: a whitespace literal, Label3,
        /// then another whitespace literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control30(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            
            #line 172 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            __ctrl1 = new System.Web.UI.LiteralControl();
            
            #line 172 "..\..\siteManage\payParameter.aspx"
            __ctrl1.Text = "\r\n                            ";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 173 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl2 = this.__BuildControl__control31();
            
            #line 173 "..\..\siteManage\payParameter.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            __ctrl3 = new System.Web.UI.LiteralControl();
            
            #line 176 "..\..\siteManage\payParameter.aspx"
            __ctrl3.Text = "\r\n                        ";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 176 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Eighth column, headed 合作邮箱 (partner email). Normal rows show Label3, and edit rows show
        /// tbpEml with an extract method that returns p_email.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control27() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            
            #line 165 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line 165 "..\..\siteManage\payParameter.aspx"
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control28), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control28));
            
            #line default
            #line hidden
            
            #line 165 "..\..\siteManage\payParameter.aspx"
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control30), null);
            
            #line default
            #line hidden
            
            #line 165 "..\..\siteManage\payParameter.aspx"
            __ctrl.HeaderText = "合作邮箱";
            
            #line default
            #line hidden
            
            #line 165 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Update link (更新). CommandName Update makes the grid gather the row's values and raise
        /// RowUpdating, which is wired to gdvManager_RowUpdating. CausesValidation true runs page
        /// validation before the command is handled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control34() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            
            #line 182 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line 182 "..\..\siteManage\payParameter.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 182 "..\..\siteManage\payParameter.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "LinkButton1";
            __ctrl.CausesValidation = true;
            __ctrl.CommandName = "Update";
            __ctrl.Text = "更新";
            
            #line default
            #line hidden
            
            #line 182 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Cancel link (取消). CommandName Cancel raises RowCancelingEdit. CausesValidation false
        /// lets the user leave edit mode even when inputs would fail validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control35() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            
            #line 183 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line 183 "..\..\siteManage\payParameter.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 183 "..\..\siteManage\payParameter.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "LinkButton2";
            __ctrl.CausesValidation = false;
            __ctrl.CommandName = "Cancel";
            __ctrl.Text = "取消";
            
            #line default
            #line hidden
            
            #line 183 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Instantiates the action cell for the row being edited: Update, a non-breaking space,
        /// then Cancel. The Update button reuses the ID LinkButton1, which the Edit button in the
        /// item template also uses. There is no clash, because a row instantiates only one of those
        /// two templates at a time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control33(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.LinkButton __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.WebControls.LinkButton __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            
            #line 180 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            __ctrl1 = new System.Web.UI.LiteralControl();
            
            #line 180 "..\..\siteManage\payParameter.aspx"
            __ctrl1.Text = "\r\n                            ";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 181 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl2 = this.__BuildControl__control34();
            
            #line 181 "..\..\siteManage\payParameter.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            __ctrl3 = new System.Web.UI.LiteralControl();
            
            #line 182 "..\..\siteManage\payParameter.aspx"
            __ctrl3.Text = "\r\n                            &nbsp;";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 183 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl4 = this.__BuildControl__control35();
            
            #line 183 "..\..\siteManage\payParameter.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            __ctrl5 = new System.Web.UI.LiteralControl();
            
            #line 184 "..\..\siteManage\payParameter.aspx"
            __ctrl5.Text = "\r\n                        ";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl5);
            
            #line 184 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Edit link (编辑). CommandName Edit raises RowEditing with the row index. The grid has no
        /// data source control, so setting EditIndex and rebinding are left to the RowEditing
        /// handler; the grid does not enter edit mode on its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control37() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            
            #line 188 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line 188 "..\..\siteManage\payParameter.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 188 "..\..\siteManage\payParameter.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "LinkButton1";
            __ctrl.CausesValidation = false;
            __ctrl.CommandName = "Edit";
            __ctrl.Text = "编辑";
            
            #line default
            #line hidden
            
            #line 188 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Instantiates the view-mode action cell: a whitespace literal, the Edit link, then
        /// another whitespace literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control36(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.LinkButton __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            
            #line 186 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            __ctrl1 = new System.Web.UI.LiteralControl();
            
            #line 186 "..\..\siteManage\payParameter.aspx"
            __ctrl1.Text = "\r\n                            ";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 187 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl2 = this.__BuildControl__control37();
            
            #line 187 "..\..\siteManage\payParameter.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            __ctrl3 = new System.Web.UI.LiteralControl();
            
            #line 189 "..\..\siteManage\payParameter.aspx"
            __ctrl3.Text = "\r\n                        ";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 189 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Last column, holding the action buttons. ShowHeader false suppresses the header text, so
        /// 管理操作 does not render even though HeaderText is set. Neither template has an extract
        /// method, so the buttons contribute no values to an update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control32() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            
            #line 177 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line 177 "..\..\siteManage\payParameter.aspx"
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control33), null);
            
            #line default
            #line hidden
            
            #line 177 "..\..\siteManage\payParameter.aspx"
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control36), null);
            
            #line default
            #line hidden
            
            #line 177 "..\..\siteManage\payParameter.aspx"
            __ctrl.HeaderText = "管理操作";
            
            #line default
            #line hidden
            
            #line 177 "..\..\siteManage\payParameter.aspx"
            __ctrl.ShowHeader = false;
            
            #line default
            #line hidden
            
            #line 177 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the nine grid columns in display order: p_id, p_payName, 商户号, 密钥, p_working,
        /// p_myid, Logo, 合作邮箱 and the actions. Each column's index equals its position in this
        /// sequence. Code that reads cells by index depends on this order, and inserting a column
        /// shifts every later index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.BoundField __ctrl1;
            System.Web.UI.WebControls.BoundField __ctrl2;
            System.Web.UI.WebControls.TemplateField __ctrl3;
            System.Web.UI.WebControls.TemplateField __ctrl4;
            System.Web.UI.WebControls.CheckBoxField __ctrl5;
            System.Web.UI.WebControls.BoundField __ctrl6;
            System.Web.UI.WebControls.TemplateField __ctrl7;
            System.Web.UI.WebControls.TemplateField __ctrl8;
            System.Web.UI.WebControls.TemplateField __ctrl9;
            
            #line 106 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl1 = this.__BuildControl__control7();
            
            #line 106 "..\..\siteManage\payParameter.aspx"
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 108 "..\..\siteManage\payParameter.aspx"
            __ctrl2 = this.__BuildControl__control8();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            
            #line 109 "..\..\siteManage\payParameter.aspx"
            __ctrl3 = this.__BuildControl__control9();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
            
            #line 120 "..\..\siteManage\payParameter.aspx"
            __ctrl4 = this.__BuildControl__control14();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl4);
            
            #line default
            #line hidden
            
            #line 145 "..\..\siteManage\payParameter.aspx"
            __ctrl5 = this.__BuildControl__control20();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl5);
            
            #line default
            #line hidden
            
            #line 146 "..\..\siteManage\payParameter.aspx"
            __ctrl6 = this.__BuildControl__control21();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl6);
            
            #line default
            #line hidden
            
            #line 147 "..\..\siteManage\payParameter.aspx"
            __ctrl7 = this.__BuildControl__control22();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl7);
            
            #line default
            #line hidden
            
            #line 164 "..\..\siteManage\payParameter.aspx"
            __ctrl8 = this.__BuildControl__control27();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl8);
            
            #line default
            #line hidden
            
            #line 178 "..\..\siteManage\payParameter.aspx"
            __ctrl9 = this.__BuildControl__control32();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl9);
            
            #line default
            #line hidden
            
            #line 190 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the grid stored in gdvManager. AutoGenerateColumns false means only the nine
        /// columns added through __BuildControl__control6 appear, whatever fields the bound data
        /// carries. Nothing here assigns a data source, so rows appear only once DataSource is set
        /// and DataBind is called.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlgdvManager() {
            System.Web.UI.WebControls.GridView __ctrl;
            
            #line 101 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.GridView();
            
            #line 101 "..\..\siteManage\payParameter.aspx"
            this.gdvManager = __ctrl;
            
            #line default
            #line hidden
            
            #line 101 "..\..\siteManage\payParameter.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "gdvManager";
            __ctrl.AutoGenerateColumns = false;
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            this.__BuildControl__control6(__ctrl.Columns);
            // Each handler is removed before it is added, so each of the three grid events keeps a
            // single subscription. No delete command appears in the templates, so these three
            // events cover every command the grid's buttons can raise.
            __ctrl.RowCancelingEdit -= new System.Web.UI.WebControls.GridViewCancelEditEventHandler(this.gdvManager_RowCancelingEdit);
            __ctrl.RowCancelingEdit += new System.Web.UI.WebControls.GridViewCancelEditEventHandler(this.gdvManager_RowCancelingEdit);
            __ctrl.RowEditing -= new System.Web.UI.WebControls.GridViewEditEventHandler(this.gdvManager_RowEditing);
            __ctrl.RowEditing += new System.Web.UI.WebControls.GridViewEditEventHandler(this.gdvManager_RowEditing);
            __ctrl.RowUpdating -= new System.Web.UI.WebControls.GridViewUpdateEventHandler(this.gdvManager_RowUpdating);
            __ctrl.RowUpdating += new System.Web.UI.WebControls.GridViewUpdateEventHandler(this.gdvManager_RowUpdating);
            
            #line default
            #line hidden
            
            #line 101 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the server form that wraps all interactive content: the heading markup, ltrAddTxt
        /// and ltrmsg in the heading cell, resource-based markup, the add panel, then the grid.
        /// Everything that posts back must sit inside this form, because ASP.NET allows one server
        /// form per page and Button and LinkButton need it in order to render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Literal __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.WebControls.Literal __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            System.Web.UI.WebControls.Panel __ctrl6;
            System.Web.UI.LiteralControl __ctrl7;
            System.Web.UI.WebControls.GridView __ctrl8;
            System.Web.UI.LiteralControl __ctrl9;
            
            #line 24 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line 24 "..\..\siteManage\payParameter.aspx"
            this.form1 = __ctrl;
            
            #line default
            #line hidden
            
            #line 24 "..\..\siteManage\payParameter.aspx"
            __ctrl.ID = "form1";
            
            #line default
            #line hidden
            
            #line 24 "..\..\siteManage\payParameter.aspx"
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            __ctrl1 = new System.Web.UI.LiteralControl();
            
            #line 24 "..\..\siteManage\payParameter.aspx"
            // Opens the outer div and the heading table, whose header cell carries the page
            // heading 在线支付接口配制管理 ("online payment interface configuration management"). That cell
            // stays open for the two literals added next.
            __ctrl1.Text = "\r\n        <div>\r\n         <table cellpadding=\"0\" cellspacing=\"1\" border=\"0\" width=\"100%" +
                "\" align=\"center\">\r\n                <tr>\r\n                    <th colspan=\"2\" styl" +
                "e=\"text-align: center;\">\r\n                        在线支付接口配制管理 \r\n                    "+
                "    ";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 29 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl2 = this.__BuildControlltrAddTxt();
            
            #line 29 "..\..\siteManage\payParameter.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            __ctrl3 = new System.Web.UI.LiteralControl();
            
            #line 29 "..\..\siteManage\payParameter.aspx"
            __ctrl3.Text = "\r\n                        ";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 30 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl4 = this.__BuildControlltrmsg();
            
            #line 30 "..\..\siteManage\payParameter.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            
            #line 31 "..\..\siteManage\payParameter.aspx"
            // Resource-based markup, 383 long starting at offset 19940, that sits between ltrmsg
            // and the add panel.
            __ctrl5 = this.CreateResourceBasedLiteralControl(19940, 383, false);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl5);
            
            #line 83 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl6 = this.__BuildControlplAdd();
            
            #line 83 "..\..\siteManage\payParameter.aspx"
            __parser.AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            __ctrl7 = new System.Web.UI.LiteralControl();
            
            #line 83 "..\..\siteManage\payParameter.aspx"
            // Whitespace between the add panel and the grid; the grid follows directly inside the
            // form.
            __ctrl7.Text = "            \r\n            ";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl7);
            
            #line 98 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl8 = this.__BuildControlgdvManager();
            
            #line 98 "..\..\siteManage\payParameter.aspx"
            __parser.AddParsedSubObject(__ctrl8);
            
            #line default
            #line hidden
            __ctrl9 = new System.Web.UI.LiteralControl();
            
            #line 192 "..\..\siteManage\payParameter.aspx"
            __ctrl9.Text = "\r\n        </div>\r\n    ";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl9);
            
            #line 193 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Root builder. It runs InitializeCulture, then attaches the page's top-level children in
        /// order: the doctype and opening html literal, the head, the opening body literal, the
        /// form, then the closing literal. The head must be built as a server control so that
        /// Page.Header and theme stylesheets can find it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(sitemanage_payparameter_aspx __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.HtmlControls.HtmlHead __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.HtmlControls.HtmlForm __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            
            #line 1 "..\..\siteManage\payParameter.aspx"
            // Runs before any control is created, so culture and UI culture are in place for
            // everything built after it.
            this.InitializeCulture();
            
            #line default
            #line hidden
            
            #line 1 "..\..\siteManage\payParameter.aspx"
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            __ctrl1 = new System.Web.UI.LiteralControl();
            
            #line 1 "..\..\siteManage\payParameter.aspx"
            __ctrl1.Text = "\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w" +
                "3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/19" +
                "99/xhtml\" >\r\n";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 4 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl2 = this.__BuildControl__control2();
            
            #line 4 "..\..\siteManage\payParameter.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            __ctrl3 = new System.Web.UI.LiteralControl();
            
            #line 22 "..\..\siteManage\payParameter.aspx"
            __ctrl3.Text = "\r\n<body>\r\n    ";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 24 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
            __ctrl4 = this.__BuildControlform1();
            
            #line 24 "..\..\siteManage\payParameter.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            __ctrl5 = new System.Web.UI.LiteralControl();
            
            #line 195 "..\..\siteManage\payParameter.aspx"
            __ctrl5.Text = "\r\n</body>\r\n</html>\r\n";
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl5);
            
            #line 197 "..\..\siteManage\payParameter.aspx"
            
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Runs while the page sets itself up, before Init. The resource pointer has to be set
        /// before __BuildControlTree, because the builders call CreateResourceBasedLiteralControl,
        /// which reads from that resource. File dependencies are attached after the tree is built.
        /// ValidateInput turns on request validation, so later reads of Form, QueryString and
        /// Cookies are checked for markup-like input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.sitemanage_payparameter_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.sitemanage_payparameter_aspx.__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns the same fixed value for every instance. The page framework uses it to identify
        /// this page type in view state handling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 897896391;
        }
        
        /// <summary>
        /// IHttpHandler entry point. It hands the request straight to the base Page pipeline, which
        /// raises the lifecycle events that drive the builders and handlers above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
