/*
 * Builds the control tree for the class-management page at ~/siteManage/tskClass.aspx and hands
 * request processing to the inherited page class. The constructor loads a shared string resource
 * and a file-dependency list once per process; FrameworkInitialize then points the page at that
 * resource and calls __BuildControlTree. That call puts together the head, then a form holding two
 * entry panels (one for a small class and one for a big class) and a nested pair of repeaters that
 * list big classes with their small classes beneath. The click handlers and control fields it
 * wires up live in the base class.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// sitemanage_tskclass_aspx 的类声明
    /// </summary>
    /// <remarks>
    /// 生成的字段
    /// - <see cref="ltrNewsClassAdmin"/>
    /// - <see cref="ltrSmlMsg"/>
    /// - <see cref="ddlBigClass"/>
    /// - <see cref="tbName"/>
    /// - <see cref="ltrName"/>
    /// - <see cref="ddlColor"/>
    /// - <see cref="tbMyid"/>
    /// - <see cref="rbSuggest"/>
    /// - <see cref="rbNotSuggest"/>
    /// - <see cref="rbSuggest2"/>
    /// - <see cref="rbNotSuggest2"/>
    /// - <see cref="flSmlPic"/>
    /// - <see cref="ltrViewSmlPic1"/>
    /// - <see cref="hfdSmlOldPic"/>
    /// - <see cref="Button2"/>
    /// - <see cref="pnAdd"/>
    /// - <see cref="ltrBigMsg"/>
    /// - <see cref="tbBigNameAdd"/>
    /// - <see cref="ltrBigNameAdd"/>
    /// - <see cref="tbBigMyidAd"/>
    /// - <see cref="flClassPic"/>
    /// - <see cref="hfClassOldPic"/>
    /// - <see cref="rbYes"/>
    /// - <see cref="rbNo"/>
    /// - <see cref="rbYes2"/>
    /// - <see cref="rbNo2"/>
    /// - <see cref="Button1"/>
    /// - <see cref="pnAdBig"/>
    /// - <see cref="rpBigClass"/>
    /// - <see cref="form1"/>
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sitemanage_tskclass_aspx : ZaldaRio.siteManage.tskClass, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true once the constructor has loaded the two static values below. From then on
        /// every later instance reuses them instead of reading them again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource, read once in the constructor. FrameworkInitialize
        /// hands it to SetStringResourcePointer before the tree is built, because each
        /// CreateResourceBasedLiteralControl call reads its HTML out of this resource.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped dependency list for the .aspx file, built once and attached to every
        /// instance in FrameworkInitialize. A change to that file then invalidates the compiled
        /// page.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// sitemanage_tskclass_aspx 构造函数
        /// </summary>
        /// <remarks>
        /// 生成的构造函数初始化：
        /// - 应用程序相对虚拟路径 (AppRelativeVirtualPath)
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sitemanage_tskclass_aspx() {
            // The virtual path is set first because the resource and dependency lookups that
            // follow resolve against this page.
            this.AppRelativeVirtualPath = "~/siteManage/tskClass.aspx";
            // This check and the static assignments that follow run on the first construction
            // only. Every instance after that skips straight to the timeout line.
            if ((global::ASP.sitemanage_tskclass_aspx.@__initialized == false)) {
                // The resource has to be loaded before any instance runs FrameworkInitialize. That
                // method passes this value on with offset 0, and the literal slices read from it
                // at fixed offsets.
                global::ASP.sitemanage_tskclass_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[1];
                dependencies[0] = "~/siteManage/tskClass.aspx";
                // The single dependency is the page's own markup file. Its path matches the
                // AppRelativeVirtualPath set above.
                global::ASP.sitemanage_tskclass_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is raised only after both statics are assigned. An exception in either
                // read therefore leaves it false, and the next construction tries again.
                global::ASP.sitemanage_tskclass_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 works out to roughly 347 days.
            // That effectively removes the execution time limit for requests served by this page.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Exposes the request's profile typed as DefaultProfile. The direct cast throws
        /// InvalidCastException if the configured profile object is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives page code the HttpApplication instance that is handling the current request, taken
        /// from the same HttpContext.
        /// </summary>
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        /// BuildControl 标题控件。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            // Returns a fresh title element each time it is called. __BuildControl__control2 calls
            // it once per page instance.
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // HtmlTitle takes a parsed literal as its text, so this string is what the browser
            // shows as the page title.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("无标题页"));
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 样式表链接控件。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            // The href is relative to the page's folder, so ../Public resolves to a Public folder
            // beside siteManage. Moving the page to another depth would break all three stylesheet
            // links.
            @__ctrl.Href = "../Public/manage.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "Stylesheet");
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 样式表链接控件。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../Public/manageMain.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 样式表链接控件。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../Public/publicCS.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "Stylesheet");
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control2 HTML 头部控件。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The head is built with the tag name "head". Children are appended in order: title,
            // then three stylesheet links, then the inline style block. That order is the order
            // they are rendered.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
            @__ctrl2 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl3;
            @__ctrl3 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl4;
            @__ctrl4 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            // The red, red2 and green classes declared here line up with three of the ddlColor
            // option values. The small-class rows write t_color into a class attribute, so a
            // stored value of "red" picks up the .red rule.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        .red{color:#ee0534;}\r\n        .red2{color" +
                        ":#ff3807}\r\n        .green{color:#2d9934}\r\n    </style>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 文字控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="ltrNewsClassAdmin"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrNewsClassAdmin() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            // The field is assigned as soon as the control exists and before its ID is set.
            // Base-class code that reads ltrNewsClassAdmin therefore sees this exact instance once
            // the tree is built. Every field-backed builder below follows the same pattern.
            this.ltrNewsClassAdmin = @__ctrl;
            @__ctrl.ID = "ltrNewsClassAdmin";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 文字控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="ltrSmlMsg"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrSmlMsg() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrSmlMsg = @__ctrl;
            @__ctrl.ID = "ltrSmlMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 下拉列表控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="ddlBigClass"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlBigClass() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlBigClass = @__ctrl;
            // The skin is applied before the ID or any other property is set. Properties assigned
            // afterwards therefore override values coming from the page's StyleSheetTheme, not the
            // other way round.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlBigClass";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 文本框控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="tbName"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbName";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 文字控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="ltrName"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrName() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrName = @__ctrl;
            @__ctrl.ID = "ltrName";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 列表项控件。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control8() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            // The value is what gets posted and stored. The text is only what the user sees. In
            // __BuildControl__control7 the four items are added in the order black, red, green,
            // red2, which also makes black the default selection.
            @__ctrl.Value = "black";
            @__ctrl.Text = "黑色";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 列表项控件。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control9() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "red";
            @__ctrl.Text = "红色";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 列表项控件。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control10() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "green";
            @__ctrl.Text = "绿色";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 列表项控件。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control11() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "red2";
            @__ctrl.Text = "橙色";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control7 填充控件。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            // Fills the colour list in a fixed order. Index 0 (black) stays selected unless
            // base-class code changes SelectedValue, for example when an existing small class is
            // loaded for editing.
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control10();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.__BuildControl__control11();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// BuildControl 下拉列表控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="ddlColor"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlColor() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlColor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlColor";
            // The items are added only after the skin and ID are in place, and the method fills
            // the list's own Items collection in place rather than returning a new one.
            this.__BuildControl__control7(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 文本框控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="tbMyid"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbMyid() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbMyid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbMyid";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 单选按钮控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="rbSuggest"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlrbSuggest() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rbSuggest = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbSuggest";
            // Radio buttons that share a GroupName render with the same name attribute, so the
            // browser lets only one of them be checked. rbSuggest and rbNotSuggest form the group
            // tjSml.
            @__ctrl.GroupName = "tjSml";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 单选按钮控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="rbNotSuggest"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlrbNotSuggest() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rbNotSuggest = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbNotSuggest";
            @__ctrl.GroupName = "tjSml";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 单选按钮控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="rbSuggest2"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlrbSuggest2() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rbSuggest2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbSuggest2";
            // rbSuggest2 and rbNotSuggest2 use the separate group tjSml2. Checking one of them
            // does not clear the tjSml pair, so the two yes/no choices are independent.
            @__ctrl.GroupName = "tjSml2";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 单选按钮控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="rbNotSuggest2"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlrbNotSuggest2() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rbNotSuggest2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbNotSuggest2";
            @__ctrl.GroupName = "tjSml2";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 文件上传控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="flSmlPic"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload __BuildControlflSmlPic() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.flSmlPic = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "flSmlPic";
            // Fixes the upload box at 255 pixels wide. Because this is set after the skin is
            // applied, it wins over any skin width. flClassPic uses the same width.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(255D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 文字控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="ltrViewSmlPic1"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrViewSmlPic1() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrViewSmlPic1 = @__ctrl;
            @__ctrl.ID = "ltrViewSmlPic1";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 隐藏域控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="hfdSmlOldPic"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhfdSmlOldPic() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            // The hidden field round-trips a value through postback without showing it. It sits in
            // the same cell as flSmlPic and ltrViewSmlPic1, which places it with the small-class
            // icon input.
            this.hfdSmlOldPic = @__ctrl;
            @__ctrl.ID = "hfdSmlOldPic";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 按钮控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="Button2"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlButton2() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.Button2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button2";
            @__ctrl.Text = "添加";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "button");
            // Removing the delegate before adding it leaves Button2_Click attached exactly once to
            // this control's Click event, whatever the event held before.
            @__ctrl.Click -= new global::System.EventHandler(this.Button2_Click);
            @__ctrl.Click += new global::System.EventHandler(this.Button2_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 面板控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="pnAdd"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnAdd() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnAdd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnAdd";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Starts the panel with a block of HTML read from the string resource at offset 49643
            // with length 272. The slice ends inside an open header cell, because the next literal
            // opens with "</th>". That puts ltrSmlMsg in the panel's header.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(49643, 272, false));
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.__BuildControlltrSmlMsg();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Closes the header cell that wraps ltrSmlMsg, then opens the labelled row whose
            // right-hand cell receives ddlBigClass.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</th>\r\n            </tr>\r\n            \r\n            \r\n            <tr>\r\n               " +
                        " <td width=\"40%\" height=\"30\" class=\"td1\" align=\"right\">\r\n                    大类选择：</t" +
                        "d>\r\n                <td width=\"60%\" class=\"td1\">\r\n                    "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            // Controls are appended in the same order as their surrounding markup. Moving an
            // AddParsedSubObject call moves that control to a different table cell in the rendered
            // HTML.
            @__ctrl2 = this.__BuildControlddlBigClass();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr> \r\n            \r\n            <tr>\r\n               " +
                        " <td width=\"40%\" height=\"30\" class=\"td1\" align=\"right\">\r\n                    小类名：</t" +
                        "d>\r\n                <td width=\"60%\" class=\"td1\">\r\n                    "));
            global::System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.__BuildControltbName();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n                    "));
            global::System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.__BuildControlltrName();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr> \r\n            <tr>\r\n               " +
                        " <td width=\"40%\" height=\"30\" class=\"td1\" align=\"right\">\r\n                    颜色值：</t" +
                        "d>\r\n                <td width=\"60%\" class=\"td1\">\r\n                    "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl5;
            @__ctrl5 = this.__BuildControlddlColor();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n               " +
                        " <td width=\"40%\" height=\"30\" class=\"td1\" align=\"right\">\r\n                   排序：</" +
                        "td>\r\n                <td width=\"60%\" class=\"td1\">\r\n                    "));
            global::System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.__BuildControltbMyid();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr> \r\n            <tr>\r\n               " +
                        " <td width=\"40%\" height=\"30\" class=\"td1\" align=\"right\">\r\n                   首页推" +
                        "荐：</td>\r\n                <td width=\"60%\" class=\"td1\">\r\n                  " +
                        "  "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl7;
            @__ctrl7 = this.__BuildControlrbSuggest();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" 是 "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl8;
            @__ctrl8 = this.__BuildControlrbNotSuggest();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" 否\r\n                </td>\r\n            </tr>\r\n             <tr>\r\n               " +
                        " <td width=\"40%\" height=\"30\" class=\"td1\" align=\"right\">\r\n                   栏目" +
                        "2推荐：</td>\r\n                <td width=\"60%\" class=\"td1\">\r\n                  " +
                        "  "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl9;
            @__ctrl9 = this.__BuildControlrbSuggest2();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" 是 "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl10;
            @__ctrl10 = this.__BuildControlrbNotSuggest2();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" 否\r\n                </td>\r\n            </tr> \r\n            <tr>\r\n               " +
                        " <td width=\"40%\" height=\"30\" class=\"td1\" align=\"right\">\r\n                   图标：<" +
                        "/td>\r\n                <td width=\"60%\" class=\"td1\">\r\n                    "));
            global::System.Web.UI.WebControls.FileUpload @__ctrl11;
            @__ctrl11 = this.__BuildControlflSmlPic();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n                    "));
            global::System.Web.UI.WebControls.Literal @__ctrl12;
            @__ctrl12 = this.__BuildControlltrViewSmlPic1();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl13;
            @__ctrl13 = this.__BuildControlhfdSmlOldPic();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            \r\n            <tr>\r\n               " +
                        " <td width=\"40%\" height=\"24\" class=\"td1\">\r\n                    &nbsp;</td>\r\n     " +
                        "           <td width=\"60%\" class=\"td1\">\r\n                    "));
            global::System.Web.UI.WebControls.Button @__ctrl14;
            @__ctrl14 = this.__BuildControlButton2();
            @__parser.AddParsedSubObject(@__ctrl14);
            // Closes the table that began in the resource slice at the top of the panel. Because
            // of that, pnAdd renders a complete table, and hiding the panel hides the whole
            // small-class form.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 文字控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="ltrBigMsg"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrBigMsg() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrBigMsg = @__ctrl;
            @__ctrl.ID = "ltrBigMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 文本框控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="tbBigNameAdd"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbBigNameAdd() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbBigNameAdd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbBigNameAdd";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 文字控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="ltrBigNameAdd"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrBigNameAdd() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrBigNameAdd = @__ctrl;
            @__ctrl.ID = "ltrBigNameAdd";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 文本框控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="tbBigMyidAd"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbBigMyidAd() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbBigMyidAd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbBigMyidAd";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 文件上传控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="flClassPic"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload __BuildControlflClassPic() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.flClassPic = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "flClassPic";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(255D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 隐藏域控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="hfClassOldPic"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhfClassOldPic() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hfClassOldPic = @__ctrl;
            @__ctrl.ID = "hfClassOldPic";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 单选按钮控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="rbYes"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlrbYes() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rbYes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbYes";
            // rbYes and rbNo form group tjBig and rbYes2 and rbNo2 form group tjBig2. Both names
            // differ from the small-class groups, so the big-class choices never uncheck the
            // small-class radio buttons.
            @__ctrl.GroupName = "tjBig";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 单选按钮控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="rbNo"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlrbNo() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rbNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbNo";
            @__ctrl.GroupName = "tjBig";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 单选按钮控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="rbYes2"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlrbYes2() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rbYes2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbYes2";
            @__ctrl.GroupName = "tjBig2";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 单选按钮控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="rbNo2"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlrbNo2() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rbNo2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbNo2";
            @__ctrl.GroupName = "tjBig2";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 按钮控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="Button1"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlButton1() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button1";
            @__ctrl.Text = "添加";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "button");
            // As with Button2, the handler is detached and then attached, so Button1_Click runs
            // once per click on the big-class panel's button.
            @__ctrl.Click -= new global::System.EventHandler(this.Button1_Click);
            @__ctrl.Click += new global::System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 面板控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="pnAdBig"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnAdBig() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnAdBig = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnAdBig";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // This slice starts at 49915, which is 49643 + 272, so it comes straight after pnAdd's
            // slice in the resource. It is also 272 characters long, and it again ends inside a
            // header cell that will hold ltrBigMsg.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(49915, 272, false));
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.__BuildControlltrBigMsg();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Closes the header cell around ltrBigMsg and opens the row whose right-hand cell
            // holds the tbBigNameAdd text box.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</th>\r\n            </tr>\r\n            <tr>\r\n                <td width=\"40%\" height=\"30\" class=\"td1\" align=\"right\">\r\n                    大类名：</td>\r\n                <td width=\"60%\" class=\"td1\">\r\n                    "));
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltbBigNameAdd();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n                    "));
            global::System.Web.UI.WebControls.Literal @__ctrl3;
            @__ctrl3 = this.__BuildControlltrBigNameAdd();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr> \r\n            <tr>\r\n               " +
                        " <td width=\"40%\" height=\"30\" class=\"td1\" align=\"right\">\r\n                   排序" +
                        "：</td>\r\n                <td width=\"60%\" class=\"td1\">\r\n                    "));
            global::System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.__BuildControltbBigMyidAd();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n               " +
                        " <td width=\"40%\" height=\"30\" class=\"td1\" align=\"right\">\r\n                   图" +
                        "标：</td>\r\n                <td width=\"60%\" class=\"td1\">\r\n                 " +
                        "   "));
            global::System.Web.UI.WebControls.FileUpload @__ctrl5;
            @__ctrl5 = this.__BuildControlflClassPic();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl6;
            @__ctrl6 = this.__BuildControlhfClassOldPic();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>   \r\n            <tr>\r\n               " +
                        " <td width=\"40%\" height=\"30\" class=\"td1\" align=\"right\">\r\n                   推" +
                        "荐：</td>\r\n                <td width=\"60%\" class=\"td1\">\r\n                  " +
                        "  "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl7;
            @__ctrl7 = this.__BuildControlrbYes();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" 是 "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl8;
            @__ctrl8 = this.__BuildControlrbNo();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" 否\r\n                </td>\r\n            </tr>      \r\n            <tr>\r\n               " +
                        " <td width=\"40%\" height=\"30\" class=\"td1\" align=\"right\">\r\n                   栏" +
                        "目2推荐：</td>\r\n                <td width=\"60%\" class=\"td1\">\r\n                " +
                        "    "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl9;
            @__ctrl9 = this.__BuildControlrbYes2();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" 是 "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl10;
            @__ctrl10 = this.__BuildControlrbNo2();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" 否\r\n                </td>\r\n            </tr>          \r\n            <tr>\r\n               " +
                        " <td width=\"40%\" height=\"24\" class=\"td1\">\r\n                    &nbsp;</td>\r\n     " +
                        "           <td width=\"60%\" class=\"td1\">\r\n                    "));
            global::System.Web.UI.WebControls.Button @__ctrl11;
            @__ctrl11 = this.__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl11);
            // Closes the big-class table opened by the resource slice. The panel therefore renders
            // as one self-contained table, just as pnAdd does.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control13 文字控件。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control13() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // The arguments are 8 static strings and 7 bound strings. On render these alternate:
            // static 0, bound 0, static 1, and so on, ending with static 7. Bound slot 1
            // (t_className) therefore lands between " <b> " and "</b> （", and slot 6 (t_id)
            // completes "?id=" in the edit link.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(8, 7);
            // Setting TemplateControl lets the Eval calls in the binding handler resolve against
            // this page's current data item.
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                <tr>\r\n                    <td class=\"font2\"><img src" +
                        "=\"../templates/images/a_03.jpg\" alt=\"\" /> ");
            @__ctrl.SetStaticString(1, " <b> ");
            @__ctrl.SetStaticString(2, "</b> （");
            @__ctrl.SetStaticString(3, "）------------------------------------------- [ID：");
            @__ctrl.SetStaticString(4, "] - ");
            @__ctrl.SetStaticString(5, "  - ");
            @__ctrl.SetStaticString(6, "</td><td><a href=\"?id=");
            // The closing static string finishes the edit link with action=addBig and the row. The
            // delete link in it is wrapped in an HTML comment, so big-class rows render only the
            // edit link.
            @__ctrl.SetStaticString(7, "&action=addBig\">修改</a><!-- ｜ <a href=\"#nogo\" onclick=\"return confirm(" +
                        "\'确认要删除吗？\')\">删除</a>--></td>\r\n                </tr>\r\n                    ");
            // The bound strings are filled only when DataBinding fires on this control, which
            // happens when the repeater item containing it is data-bound. Before that, only the
            // static strings are set.
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control13);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the seven bound slots for one big-class row from the current data item.
        /// Convert.ToString turns a null result into an empty string. The explicit ToString calls
        /// on t_logo, t_suggest and t_suggest2 run first, though, so a null Eval result there would
        /// throw.
        /// </summary>
        public void __DataBind__control13(object sender, global::System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl Container;
            Container = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem BindingContainer;
            BindingContainer = ((global::System.Web.UI.WebControls.RepeaterItem)(Container.BindingContainer));
            // The logo column goes through gum.ProjectFormatter.getTskKindsLogo, and its output is
            // written unescaped as the first thing in the row, directly after the fixed arrow
            // image.
            Container.SetDataBoundString(0, global::System.Convert.ToString(gum.ProjectFormatter.getTskKindsLogo(this.Eval("t_logo").ToString()), global::System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(1, global::System.Convert.ToString(this.Eval("t_className"), global::System.Globalization.CultureInfo.CurrentCulture));
            // t_myid is formatted with the current culture, and InitializeCulture runs at the
            // start of tree building. A numeric sort value therefore follows whatever culture that
            // call sets.
            Container.SetDataBoundString(2, global::System.Convert.ToString(this.Eval("t_myid"), global::System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(3, global::System.Convert.ToString(this.Eval("t_id"), global::System.Globalization.CultureInfo.CurrentCulture));
            // Both suggest flags go through gum.publics.getShowTxt with the key "suggest". The
            // resulting text fills the two slots after the ID, one for each recommendation column.
            Container.SetDataBoundString(4, global::System.Convert.ToString(gum.publics.getShowTxt(this.Eval("t_suggest").ToString(), "suggest"), global::System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(5, global::System.Convert.ToString(gum.publics.getShowTxt(this.Eval("t_suggest2").ToString(), "suggest"), global::System.Globalization.CultureInfo.CurrentCulture));
            // t_id fills two slots: slot 3 shows it after "[ID：" and slot 6 places it in the edit
            // link's query string.
            Container.SetDataBoundString(6, global::System.Convert.ToString(this.Eval("t_id"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// BuildControl__control16 文字控件。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control16() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // There are 10 static and 9 bound strings. For a row with t_color "red" and t_name
            // "A", bound slots 1 and 2 render as <a class="red">A</a>, so the colour choice styles
            // the name through the head style block.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(10, 9);
            @__ctrl.TemplateControl = this;
            // The mousemove handler sets the row background colour. Nothing shown here resets it,
            // so a row stays shaded after the pointer leaves.
            @__ctrl.SetStaticString(0, "\r\n                    <tr onmousemove=\"this.bgColor=\'#dbdbdb\';\">\r\n     " +
                        "                   <td> &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<img src=\"" +
                        "../templates/images/index_91.jpg\" alt=\"\" /> ");
            @__ctrl.SetStaticString(1, " <a class=\"");
            @__ctrl.SetStaticString(2, "\">");
            @__ctrl.SetStaticString(3, "</a> （");
            @__ctrl.SetStaticString(4, "）--------------------------- [ID：");
            @__ctrl.SetStaticString(5, "]  - ");
            @__ctrl.SetStaticString(6, "  - ");
            @__ctrl.SetStaticString(7, "</td><td>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<a href=\"?id" +
                        "=");
            @__ctrl.SetStaticString(8, "&action=add\">修改</a> ｜ <a href=\"?id=");
            // The delete link's onclick returns the result of confirm. Cancelling the dialog stops
            // navigation to ?id=…&action=delSml, and confirming follows the link.
            @__ctrl.SetStaticString(9, "&action=delSml\" onclick=\"return confirm(\'确认要删除此小类吗？\')\">删除</a" +
                        "></td>\r\n                    </tr>\r\n                    ");
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control16);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the nine bound slots for one small-class row from the current item of the inner
        /// repeater. Nulls are handled as in the big-class handler: an explicit ToString on a null
        /// value throws, while the Convert calls produce empty strings.
        /// </summary>
        public void __DataBind__control16(object sender, global::System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl Container;
            Container = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem BindingContainer;
            BindingContainer = ((global::System.Web.UI.WebControls.RepeaterItem)(Container.BindingContainer));
            Container.SetDataBoundString(0, global::System.Convert.ToString(gum.ProjectFormatter.getTskKindsLogo(this.Eval("t_logo").ToString()), global::System.Globalization.CultureInfo.CurrentCulture));
            // t_color is written as-is into the anchor's class attribute, so only values matching
            // a defined CSS class change how the name looks.
            Container.SetDataBoundString(1, global::System.Convert.ToString(this.Eval("t_color"), global::System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(2, global::System.Convert.ToString(this.Eval("t_name"), global::System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(3, global::System.Convert.ToString(this.Eval("t_myid"), global::System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(4, global::System.Convert.ToString(this.Eval("t_id"), global::System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(5, global::System.Convert.ToString(gum.publics.getShowTxt(this.Eval("t_suggest").ToString(), "suggest"), global::System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(6, global::System.Convert.ToString(gum.publics.getShowTxt(this.Eval("t_suggest2").ToString(), "suggest"), global::System.Globalization.CultureInfo.CurrentCulture));
            // t_id appears three times in this row: once after "[ID：", once in the edit link
            // (action=add) and once in the delete link (action=delSml).
            Container.SetDataBoundString(7, global::System.Convert.ToString(this.Eval("t_id"), global::System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(8, global::System.Convert.ToString(this.Eval("t_id"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// BuildControl__control15 控件。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(global::System.Web.UI.Control @__ctrl) {
            // Serves as the inner repeater's item template. For every data item it adds a single
            // DataBoundLiteralControl that renders the complete small-class row.
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control16();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// BuildControl__control14 中继器。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater __BuildControl__control14() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            @__ctrl.TemplateControl = this;
            // The inner repeater is created inside each big-class item and gets its own template
            // builder. Its rows appear only when a data source is bound to this particular
            // instance.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control15));
            // No field holds this repeater. Each copy can be reached only through the containing
            // RepeaterItem's controls, for example with FindControl("rpSmlClass").
            @__ctrl.ID = "rpSmlClass";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control12 控件。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(global::System.Web.UI.Control @__ctrl) {
            // Builds one big-class item: its row literal first, then the nested small-class
            // repeater, then whitespace. Each big class therefore renders directly above its own
            // small classes.
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control13();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Repeater @__ctrl2;
            @__ctrl2 = this.__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// BuildControl 中继器。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="rpBigClass"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater __BuildControlrpBigClass() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.rpBigClass = @__ctrl;
            // Each data item bound to rpBigClass runs __BuildControl__control12, so the number of
            // big-class blocks equals the number of rows in its data source.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12));
            @__ctrl.ID = "rpBigClass";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl 表单控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="ltrNewsClassAdmin"/>
        /// - <see cref="ltrSmlMsg"/>
        /// - <see cref="ddlBigClass"/>
        /// - <see cref="tbName"/>
        /// - <see cref="ltrName"/>
        /// - <see cref="ddlColor"/>
        /// - <see cref="tbMyid"/>
        /// - <see cref="rbSuggest"/>
        /// - <see cref="rbNotSuggest"/>
        /// - <see cref="rbSuggest2"/>
        /// - <see cref="rbNotSuggest2"/>
        /// - <see cref="flSmlPic"/>
        /// - <see cref="ltrViewSmlPic1"/>
        /// - <see cref="hfdSmlOldPic"/>
        /// - <see cref="Button2"/>
        /// - <see cref="pnAdd"/>
        /// - <see cref="ltrBigMsg"/>
        /// - <see cref="tbBigNameAdd"/>
        /// - <see cref="ltrBigNameAdd"/>
        /// - <see cref="tbBigMyidAd"/>
        /// - <see cref="flClassPic"/>
        /// - <see cref="hfClassOldPic"/>
        /// - <see cref="rbYes"/>
        /// - <see cref="rbNo"/>
        /// - <see cref="rbYes2"/>
        /// - <see cref="rbNo2"/>
        /// - <see cref="Button1"/>
        /// - <see cref="pnAdBig"/>
        /// - <see cref="rpBigClass"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The form's opening HTML is the resource slice at 50187, which is 49915 + 272 and so
            // follows pnAdBig's slice directly; it is 545 characters long. It leaves a table open,
            // closed by the literal after ltrNewsClassAdmin.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(50187, 545, false));
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.__BuildControlltrNewsClassAdmin();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</table>\r\n        \r\n        "));
            global::System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.__BuildControlpnAdd();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        \r\n        "));
            global::System.Web.UI.WebControls.Panel @__ctrl3;
            @__ctrl3 = this.__BuildControlpnAdBig();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Opens the listing table with two header columns. rpBigClass's rows are written
            // straight into it, and the literal that follows closes it.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        \r\n        <table width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=" +
                        "\"0\">\r\n            <tr>\r\n                <th>分类名</th><th>管理</th>                " +
                        "\r\n            </tr>\r\n            \r\n            "));
            global::System.Web.UI.WebControls.Repeater @__ctrl4;
            @__ctrl4 = this.__BuildControlrpBigClass();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            \r\n        </table>      \r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlTree 控件。
        /// </summary>
        /// <remarks>
        /// 生成的字段
        /// - <see cref="form1"/>
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(sitemanage_tskclass_aspx @__ctrl) {
            // Culture is set before any control is built or bound, so every culture-dependent
            // formatting later in the request uses it.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Text before the head is added as a literal child of the page itself. The page's
            // control order (literal, head, literal, form, literal) is exactly the order of the
            // rendered document.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http:" +
                        "//www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www" +
                        ".w3.org/1999/xhtml\" >\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first. The string-resource pointer must then be set before
            // __BuildControlTree, because the panels and form read their resource slices while the
            // tree is being built.
            base.FrameworkInitialize();
            // Offset 0 means the offsets passed to CreateResourceBasedLiteralControl count from
            // the start of the shared resource.
            this.SetStringResourcePointer(global::ASP.sitemanage_tskclass_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            // The dependencies are attached after the tree is built, using the list cached by the
            // first constructor call.
            this.AddWrappedFileDependencies(global::ASP.sitemanage_tskclass_aspx.@__fileDependencies);
            // Turns on request validation for this page, so later reads of form, query string or
            // cookie values are checked when they are accessed.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed number that identifies this page type. ASP.NET includes it in
            // view-state validation, so view state produced under a different value fails to
            // validate on postback.
            return -1458339621;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Goes straight to the inherited page pipeline, which calls FrameworkInitialize, the
            // lifecycle events and rendering for this request.
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
