/*
 * Builds the page for ~/user/adsProAdd.aspx by extending ZaldaRio.user.adsProAdd. It assembles the
 * full control tree: an HTML head with title, stylesheets and scripts, then a top block, a left
 * block, a product entry form and a footer. FrameworkInitialize drives construction through
 * __BuildControlTree, which calls one builder per control and appends each result in output order.
 * Each builder also stores its control in a page field, so btnGet_Click and btnOk_Click can read
 * the inputs. The form renders through a delegate that places its children by position, so the
 * child order in __BuildControluInfoForm must match the indexes in __RenderuInfoForm. Static
 * fields cache the string resource and file dependency list once, for all later instances.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Security.Cryptography;
    using Microsoft.VisualBasic;


    /// <summary>
    /// Implementing IRequiresSessionState gives each request read-write session access, and
    /// IHttpHandler lets this page serve the request itself.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class user_adsproadd_aspx : ZaldaRio.user.adsProAdd, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Set once the first instance has filled the two caches below, so later constructors skip
        /// that work.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// String resource read by the first instance and handed to every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object __stringResource;
        /// <summary>
        /// Wrapped list of the page file and its three user control files, built once and attached
        /// to each instance.
        /// </summary>
        private static object __fileDependencies;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public user_adsproadd_aspx() {
            string[] dependencies;
            // Set on every instance, before the one-time block, so each page object knows its own
            // app-relative location.
            this.AppRelativeVirtualPath = "~/user/adsProAdd.aspx";
            // Only the first constructed instance fills the caches, and the flag is set last,
            // after both are assigned.
            if ((ASP.user_adsproadd_aspx.__initialized == false)) {
                ASP.user_adsproadd_aspx.__stringResource = this.ReadStringResource();
                // Four paths: the page itself plus the top, left and footer controls built below.
                // Adding a user control to the tree means adding its path here and growing the
                // array.
                dependencies = new string[4];
                dependencies[0] = "~/user/adsProAdd.aspx";
                dependencies[1] = "~/Public/mainTop.ascx";
                dependencies[2] = "~/user/userLft.ascx";
                dependencies[3] = "~/Public/mainFooter.ascx";
                ASP.user_adsproadd_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.user_adsproadd_aspx.__initialized = true;
            }
            // Applied per instance, outside the cached block. ScriptTimeout is measured in
            // seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        /// <summary>
        /// Casts the context profile to DefaultProfile, so a profile of any other type makes this
        /// getter throw InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        /// <summary>
        /// Passes through the HttpApplication instance serving the current request.
        /// </summary>
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        /// <summary>
        /// Builds the head title with no static text. Its render delegate writes strWebTitle, so
        /// the value is read at render time, after the page's events and click handlers have run,
        /// not when the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control3));
            return __ctrl;
        }
        private void __Render__control3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write(this.strWebTitle);
        }
        /// <summary>
        /// Stylesheet link for addNews.css. The href is relative to the page in /user/, so it
        /// resolves against the templates folder one level up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __ctrl.Href = "../templates/css/addNews.css";
            return __ctrl;
        }
        /// <summary>
        /// Second page stylesheet, leftNav2Hover.css, built the same way as the one before it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __ctrl.Href = "../templates/css/leftNav2Hover.css";
            return __ctrl;
        }
        /// <summary>
        /// Stylesheet for the jquery.alerts styles with media screen, so it applies to screen
        /// output only. It is appended after the script block in the head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "../jquery.alerts/jquery.alerts.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("media", "screen");
            return __ctrl;
        }
        /// <summary>
        /// Assembles the head in output order: title, the two page stylesheets, a block of script
        /// tags, the alerts stylesheet, then the alerts script and the editor script. Children go
        /// in through IParserAccessor as if parsed from markup, so moving an append moves that tag
        /// in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl3 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl3);
            // jquery-latest.js is listed before ad.js, ot.js and the alerts script, so scripts
            // that use jQuery find it already loaded. function.js comes first and declares gb2312
            // as its charset, unlike the utf-8 scripts.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<script type=\"text/"+
                    "javascript\" src=\"../js/function.js\" charset=\"gb2312\"></script>\r\n\t<script ty"+
                    "pe=\"text/javascript\" src=\"../js/jquery-latest.js\" charset=\"utf-8\"></script>\r\n  " +
                    "  <script type=\"text/javascript\" src=\"../js/addFavorite.js\" charset=\"utf-8\">" +
                    "</script>\r\n    <script type=\"text/javascript\" src=\"../js/cfm.js\" language=\""+
                    "javascript\"></script>\r\n    <script type=\"text/javascript\" src=\"../js/toTop.js\"" +
                    " charset=\"utf-8\"></script>\r\n    <script type=\"text/javascript\" src=\"adminjs/ad"+
                    ".js\" charset=\"utf-8\"></script>\r\n    <script type=\"text/javascript\" src=\"adminj"+
                    "s/ot.js\" charset=\"utf-8\"></script> \r\n\t"));
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl4 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl4);
            // The editor script loaded here serves the source text box, whose CssClass begins with
            // xheditor.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<script src=\"../jquery.alerts/alert.js\" type=\"text/javascript\" charset=\"gb2"+
                    "312\"></script>\r\n<script type=\"text/javascript\" src=\"../editor/xheditor-1.1.9-zh-"+
                    "cn.min.js\"></script>\r\n"));
            return __ctrl;
        }
        /// <summary>
        /// Creates the top user control and stores it in userTopBlock. It then calls
        /// InitializeAsUserControl with the page, so the control builds its own contents before
        /// getting its ID. The left and footer builders follow the same steps.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_maintop_ascx __BuildControluserTopBlock() {
            public_maintop_ascx __ctrl = new public_maintop_ascx();
            this.userTopBlock = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "userTopBlock";
            return __ctrl;
        }
        /// <summary>
        /// Same pattern as the top block, for the left-side control held in userLeftBlock.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private user_userlft_ascx __BuildControluserLeftBlock() {
            user_userlft_ascx __ctrl = new user_userlft_ascx();
            this.userLeftBlock = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "userLeftBlock";
            return __ctrl;
        }
        /// <summary>
        /// Text box for the product address row. ApplyStyleSheetSkin runs first, so the CssClass
        /// and 330-pixel width set after it override any skin values; every skinned builder below
        /// keeps this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbProAddress() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbProAddress = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbProAddress";
            __ctrl.CssClass = "tskInputBox";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(330D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnGet() {
            global::System.Web.UI.WebControls.Button __ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnGet = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnGet";
            __ctrl.Text = " 获取信息 ";
            __ctrl.CssClass = "submitBtn";
            // Removing the handler before adding it keeps btnGet_Click subscribed exactly once on
            // this control.
            __ctrl.Click -= new System.EventHandler(this.btnGet_Click);
            __ctrl.Click += new System.EventHandler(this.btnGet_Click);
            return __ctrl;
        }
        /// <summary>
        /// Input for the product name row, 330 pixels wide like the address box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbTitle() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbTitle = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbTitle";
            __ctrl.CssClass = "tskInputBox";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(330D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        /// <summary>
        /// Input for the link address row, 400 pixels wide. An empty anchor with id tbkisExist is
        /// rendered right after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbShortTitle() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbShortTitle = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbShortTitle";
            __ctrl.CssClass = "tskInputBox";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        /// <summary>
        /// First of two lists rendered side by side, with a dash between them, in the product
        /// category row. Neither list gets any items in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlbigSort() {
            global::System.Web.UI.WebControls.DropDownList __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.bigSort = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "bigSort";
            return __ctrl;
        }
        /// <summary>
        /// Second list of the product category row, shown after the dash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlsmallSort() {
            global::System.Web.UI.WebControls.DropDownList __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.smallSort = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "smallSort";
            return __ctrl;
        }
        /// <summary>
        /// List for the shop category row, followed by a link to sProKinds.aspx?action=add.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlClass() {
            global::System.Web.UI.WebControls.DropDownList __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlClass = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlClass";
            return __ctrl;
        }
        /// <summary>
        /// Input for the current price row, shown with a note that this is the online purchase
        /// price.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbYhjia() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbYhjia = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbYhjia";
            __ctrl.CssClass = "tskInputBox";
            return __ctrl;
        }
        /// <summary>
        /// Input for the original price row. The note beside it asks for 0 when the price is
        /// unknown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbYuanjia() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbYuanjia = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbYuanjia";
            __ctrl.CssClass = "tskInputBox";
            return __ctrl;
        }
        /// <summary>
        /// Input for the stock row, whose note asks for a number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbKucun() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbKucun = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbKucun";
            __ctrl.CssClass = "tskInputBox";
            return __ctrl;
        }
        /// <summary>
        /// Input for the sold-count row, also noted as numbers only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbSells() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbSells = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbSells";
            __ctrl.CssClass = "tskInputBox";
            return __ctrl;
        }
        /// <summary>
        /// File picker for the homepage image row, 255 pixels wide. The row's hint lists pixel
        /// sizes per product type: clothing 190x340, shoes and bags 190x164, accessories 135x133,
        /// perfume and skin care 128x121.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload __BuildControlfiupModify() {
            global::System.Web.UI.WebControls.FileUpload __ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.fiupModify = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "fiupModify";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(255D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "tskInputBox";
            __ctrl.ToolTip = "";
            return __ctrl;
        }
        /// <summary>
        /// Input for the large image address row, 400 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbPicAddress() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbPicAddress = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbPicAddress";
            __ctrl.CssClass = "tskInputBox";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        /// <summary>
        /// MultiLine mode renders a 500 by 200 pixel textarea for the detailed description. Its
        /// class string starts with xheditor and carries a tools option, which ties it to the
        /// editor script loaded in the head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControlsource() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.source = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "source";
            __ctrl.CssClass = "xheditor {tools:\'mfull\'}";
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        /// <summary>
        /// Literal that renders only its Text, with no wrapping tag. It sits just above btnOk and,
        /// unlike the other controls, gets no ApplyStyleSheetSkin call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrMsgShow() {
            global::System.Web.UI.WebControls.Literal __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrMsgShow = __ctrl;
            __ctrl.ID = "ltrMsgShow";
            return __ctrl;
        }
        /// <summary>
        /// Publish button (" 发布 ") whose click goes to btnOk_Click, using the same remove-then-add
        /// subscription as btnGet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnOk() {
            global::System.Web.UI.WebControls.Button __ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnOk = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnOk";
            __ctrl.Text = " 发布 ";
            __ctrl.CssClass = "submitBtn";
            __ctrl.Click -= new System.EventHandler(this.btnOk_Click);
            __ctrl.Click += new System.EventHandler(this.btnOk_Click);
            return __ctrl;
        }
        /// <summary>
        /// Builds form uInfoForm and appends sixteen children in a fixed order, giving them
        /// Controls indexes 0 to 15: tbProAddress, btnGet, tbTitle, tbShortTitle, bigSort,
        /// smallSort, ddlClass, tbYhjia, tbYuanjia, tbKucun, tbSells, fiupModify, tbPicAddress,
        /// source, ltrMsgShow, btnOk. No literal markup is appended between them; the table layout
        /// comes from the render delegate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControluInfoForm() {
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.uInfoForm = __ctrl;
            __ctrl.ID = "uInfoForm";
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltbProAddress();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Button __ctrl2 = this.__BuildControlbtnGet();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.WebControls.TextBox __ctrl3 = this.__BuildControltbTitle();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControltbShortTitle();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.WebControls.DropDownList __ctrl5 = this.__BuildControlbigSort();
            __parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.DropDownList __ctrl6 = this.__BuildControlsmallSort();
            __parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.WebControls.DropDownList __ctrl7 = this.__BuildControlddlClass();
            __parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.TextBox __ctrl8 = this.__BuildControltbYhjia();
            __parser.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.WebControls.TextBox __ctrl9 = this.__BuildControltbYuanjia();
            __parser.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.WebControls.TextBox __ctrl10 = this.__BuildControltbKucun();
            __parser.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.WebControls.TextBox __ctrl11 = this.__BuildControltbSells();
            __parser.AddParsedSubObject(__ctrl11);
            global::System.Web.UI.WebControls.FileUpload __ctrl12 = this.__BuildControlfiupModify();
            __parser.AddParsedSubObject(__ctrl12);
            global::System.Web.UI.WebControls.TextBox __ctrl13 = this.__BuildControltbPicAddress();
            __parser.AddParsedSubObject(__ctrl13);
            global::System.Web.UI.WebControls.TextBox __ctrl14 = this.__BuildControlsource();
            __parser.AddParsedSubObject(__ctrl14);
            global::System.Web.UI.WebControls.Literal __ctrl15 = this.__BuildControlltrMsgShow();
            __parser.AddParsedSubObject(__ctrl15);
            global::System.Web.UI.WebControls.Button __ctrl16 = this.__BuildControlbtnOk();
            __parser.AddParsedSubObject(__ctrl16);
            // The delegate replaces default child rendering, so the table markup is written around
            // the children by index.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderuInfoForm));
            return __ctrl;
        }
        /// <summary>
        /// Writes a 720-pixel table and renders each child by its position in
        /// parameterContainer.Controls; for example, indexes 4 and 5 go into the product category
        /// row with a dash between them. Inserting a control in the builder without updating these
        /// indexes shifts every later control into the wrong row. With fewer than sixteen children,
        /// Controls[15] throws ArgumentOutOfRangeException.
        /// </summary>
        private void __RenderuInfoForm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\t            \r\n\t           <table border=\"0\" class=\"uInfoTable\" width=\"720\">\r\n\t     "+
                    "            \r\n\t           <tr>\r\n\t            <td class=\"style1\">\r\n\t            "+
                    "    产品地址：</td><td>");
            // Indexes 0 and 1 put the address box and the get-information button in the same first
            // row.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write(" \r\n                        ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n\t            </td>\r\n\t           </tr>    \r\n\t            <tr>\r\n\t       "+
                    "         <td class=\"style1\">产品名称：</td><td>");
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("</td><td></td>\r\n\t            </tr>\r\n\t            <tr>\r\n\t                <t"+
                    "d class=\"style1\">链接地址：</td><td>");
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write(" <a class=\"red\" id=\"tbkisExist\"></a></td><td></td>\r\n\t            </tr>\r\n\t     "+
                    "       <tr>\r\n\t                <td class=\"style1\">产品分类：</td><td>\r\n            "+
                    "            ");
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n\t\t\t\t\t      - ");
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n\t            </tr>\r\n\t            \r\n\t        "+
                    "    <tr>\r\n\t                <td class=\"style1\">店铺分类：</td><td>\r\n\t            "+
                    "        ");
            parameterContainer.Controls[6].RenderControl(__w);
            __w.Write(" &nbsp;&nbsp;<span><a href=\"sProKinds.aspx?action=add\">添加</a></span>\r\n\t              "+
                    "  </td>\r\n\t            </tr>\r\n\t            <tr>\r\n\t                <td class=\""+
                    "style1\">现价：</td><td>\r\n\t                   ");
            parameterContainer.Controls[7].RenderControl(__w);
            __w.Write(" &nbsp;<span>在线购买价！</span>\r\n\t                </td>\r\n\t            </tr>\r"+
                    "\n\t            <tr>\r\n\t                <td class=\"style1\">原价：</td><td colspan"+
                    "=\"2\">");
            parameterContainer.Controls[8].RenderControl(__w);
            __w.Write(" &nbsp;<span>产品原价！ 未知请填0</span></td>\r\n\t            </tr>\t           \r\n\t       "+
                    "     <tr>\r\n\t                <td class=\"style1\">库存：</td><td colspan=\"2\">");
            parameterContainer.Controls[9].RenderControl(__w);
            __w.Write(" &nbsp;<span>店铺库存，请填数字！</span></td>\r\n\t            </tr>\r\n\t            <tr>\r\n\t    "+
                    "            <td class=\"style1\">已售出：</td><td colspan=\"2\">");
            parameterContainer.Controls[10].RenderControl(__w);
            __w.Write(" &nbsp;<span>请填数字！</span></td>\r\n\t            </tr>\r\n\t            <tr ");
            // strHide is written inside the opening tr tag of the homepage image row. Its text
            // becomes part of that tag, so it can add attributes to the row holding fiupModify.
            __w.Write(this.strHide);
            __w.Write(">\r\n\t                <td class=\"style1\">首页图片：</td><td>\r\n\t                ");
            parameterContainer.Controls[11].RenderControl(__w);
            __w.Write("  服装：190x340像素  鞋包：190x164像素  饰品：135x133像素  香水/护肤：128x121像素\r\n\t       "+
                    "         </td>\r\n\t            </tr>\r\n\t            <tr>\r\n\t                <td cla"+
                    "ss=\"style1\">大图地址：</td><td>\r\n                        ");
            parameterContainer.Controls[12].RenderControl(__w);
            __w.Write("\r\n\t                </td>\r\n\t            </tr>\r\n\t            <tr>\r\n\t        "+
                    "        <td class=\"style1\">详情介绍：</td><td>");
            parameterContainer.Controls[13].RenderControl(__w);
            __w.Write("\t                                \r\n\t                </td>\r\n\t            </tr>\r\n\t "+
                    "          \r\n\t             <tr>\r\n\t                <td class=\"style1\">&nbsp;</td"+
                    "><td><br />\r\n                        ");
            // Index 14, the message literal, goes directly above the publish button at index 15.
            parameterContainer.Controls[14].RenderControl(__w);
            __w.Write("\r\n                        ");
            parameterContainer.Controls[15].RenderControl(__w);
            __w.Write("<br /><br /></td>\r\n\t            </tr>\r\n\t           </table>\r\n\t       ");
        }
        /// <summary>
        /// Footer user control, held in userFooterBlock and built like the top and left blocks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_mainfooter_ascx __BuildControluserFooterBlock() {
            public_mainfooter_ascx __ctrl = new public_mainfooter_ascx();
            this.userFooterBlock = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "userFooterBlock";
            return __ctrl;
        }
        /// <summary>
        /// Builds the whole page in output order: doctype and html open, head, body open, top
        /// block, the con961 container, left block, the center panel headed 淘客产品发布 (product
        /// publishing), the form, the footer, then closing tags. The footer is appended before the
        /// literal that closes con961, so it sits inside that container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(user_adsproadd_aspx __ctrl) {
            __ctrl.EnableEventValidation = false;
            // InitializeCulture runs before any child control is created, so culture settings are
            // in place while the tree is built.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n" +
                    "\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n\t"));
            public_maintop_ascx __ctrl2 = this.__BuildControluserTopBlock();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"con961\">\r\n\t<!--left block-->\r\n\t"));
            user_userlft_ascx __ctrl3 = this.__BuildControluserLeftBlock();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<!--left block end-->\r\n\t<!--mCenter block-->\r\n\t<div id=\"mRight7"+
                    "90\">\r\n\t    <div id=\"sTitleBg\">\r\n\t        淘客产品发布\r\n\t    </div>\r\n\t  "+
                    "  <div id=\"sConbg\">\r\n\t        <!--基本信息-->\r\n\t        "));
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl4 = this.__BuildControluInfoForm();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t        <!--基本信息 结束--> \r\n\t    </div>\r\n\t    <div><img src"+
                    "=\"../templates/memberImg/mcenter/zhanghuAdmin_27.gif\" alt=\"\" /></div>\r\n\t</div"+
                    ">\r\n\t<!--mCenter block end-->\r\n\t"));
            public_mainfooter_ascx __ctrl5 = this.__BuildControluserFooterBlock();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n</body>\r\n</html>"));
        }
        /// <summary>
        /// Runs the base setup, points the page at the shared string resource at offset 0, builds
        /// the tree, then attaches the cached file dependencies. It relies on the constructor
        /// having already filled both static caches.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.user_adsproadd_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.user_adsproadd_aspx.__fileDependencies);
        }
        /// <summary>
        /// Returns a fixed constant for this page type, so every instance and request gets the same
        /// value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -2138114055;
        }
        /// <summary>
        /// Hands the request to the base page pipeline unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
