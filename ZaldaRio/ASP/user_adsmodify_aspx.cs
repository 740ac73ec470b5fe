/*
 * Builds and serves the page for editing one ad: the constructor reads the string resource and
 * file list once into static fields, FrameworkInitialize hands them to each new page instance, and
 * __BuildControlTree assembles the HTML in document order. The tree is head, top user control,
 * left user control, the formPay form and footer user control, with literal markup between them.
 * Each build method assigns its control to a field of ZaldaRio.user.AdsModify, so that class can
 * read and fill the inputs and literals. The form shows position, size and fee, takes a name, an
 * image upload and a required link, and posts back through the submit1 button.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Resources;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// This class is the page that edits one ad. It builds the control tree for AdsModify and takes
    /// its behaviour from ZaldaRio.user.AdsModify. Session state is required, so every request
    /// gets read/write session access.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class user_adsmodify_aspx : global::ZaldaRio.user.AdsModify, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page; while false, the constructor reads the string
        /// resource and file dependencies, and after the first construction sets it to true those
        /// reads are skipped.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Result of ReadStringResource, stored once for the type and handed to each instance in
        /// FrameworkInitialize so the resource-based literal controls can take their markup slices
        /// from it.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped list of the page file and its three user control files, built once in the
        /// constructor and attached to every instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public user_adsmodify_aspx() {
            string[] dependencies;
            // Set on every construction, outside the one-time block, because it is instance state
            // and each new page object starts without it.
            this.AppRelativeVirtualPath = "~/user/AdsModify.aspx";
            // The check and the assignment at the end of the block are not locked, so two first
            // requests at once can both run the block; each stores equivalent values.
            if ((global::ASP.user_adsmodify_aspx.__initialized == false)) {
                global::ASP.user_adsmodify_aspx.__stringResource = this.ReadStringResource();
                // Four entries: the page itself, then mainTop, AccountLft and mainFooter, matching
                // the three user controls built into the tree.
                dependencies = new string[4];
                dependencies[0] = "~/user/AdsModify.aspx";
                dependencies[1] = "~/Public/mainTop.ascx";
                dependencies[2] = "~/user/AccountLft.ascx";
                dependencies[3] = "~/Public/mainFooter.ascx";
                global::ASP.user_adsmodify_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.user_adsmodify_aspx.__initialized = true;
            }
            // Also runs on every construction, so each request handled by a new page object gets
            // this script timeout.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Casts Context.Profile to DefaultProfile; the cast throws InvalidCastException if the
        /// configured profile is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the HttpApplication for the current context rather than caching it, so each read
        /// reflects this.Context.
        /// </summary>
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// Creates the head's title element with a render delegate instead of fixed text, so the
        /// title is written at render time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control3));
            return __ctrl;
        }
        
        /// <summary>
        /// Writes strWebTitle as it stands when the page renders, so a value set during page events
        /// still shows up in the title; the text is written without HTML encoding.
        /// </summary>
        private void __Render__control3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write(this.strWebTitle);
        }

        /// <summary>
        /// Stylesheet links are built in the same order they appear in the head, and later sheets
        /// override earlier ones for equal rules.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __ctrl.Href = "../templates/css/addNews.css";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __ctrl.Href = "../templates/css/leftNav10Hover.css";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __ctrl.Href = "../templates/css/shopAds.css";
            return __ctrl;
        }
        
        /// <summary>
        /// Alerts stylesheet, the only link here restricted to media="screen"; it follows the
        /// resource-based literal in the head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "../jquery.alerts/jquery.alerts.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("media", "screen");
            return __ctrl;
        }
        
        /// <summary>
        /// Assembles the head in a fixed order: title, three stylesheet links, a literal slice of
        /// the string resource, the alerts stylesheet, then the alerts script tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            // AddParsedSubObject appends each child after the previous one, so the order of these
            // calls is the order in the rendered head.
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl4 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Markup taken from the string resource set in FrameworkInitialize, located by the two
            // numbers; the final true marks that slice as ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1359, 417, true));
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl5 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The alert script is placed after its stylesheet and declares the gb2312 charset, so
            // the browser decodes that file with it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<script src=\"../jquery.alerts/alert.js\" type=\"text/javascript\" charset=\"gb2312\"></" +
                    "script>\r\n"));
            return __ctrl;
        }
        
        /// <summary>
        /// Each user control is stored in its base-class field before initialization, so page code
        /// can reach it by that field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.public_maintop_ascx __BuildControluserTopBlock() {
            global::ASP.public_maintop_ascx __ctrl;
            __ctrl = new global::ASP.public_maintop_ascx();
            this.userTopBlock = __ctrl;
            // InitializeAsUserControl ties the control to this page before its ID is set and
            // before it joins the tree.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "userTopBlock";
            return __ctrl;
        }
        
        /// <summary>
        /// Left column user control, built like userTopBlock and placed inside the con961 div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.user_accountlft_ascx __BuildControluserLeftBlock() {
            global::ASP.user_accountlft_ascx __ctrl;
            __ctrl = new global::ASP.user_accountlft_ascx();
            this.userLeftBlock = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "userLeftBlock";
            return __ctrl;
        }
        
        /// <summary>
        /// Literal filled by page code; with no Text set here it renders nothing, so the position
        /// cell stays empty unless the page assigns it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrPosition() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrPosition = __ctrl;
            __ctrl.ID = "ltrPosition";
            return __ctrl;
        }
        
        /// <summary>
        /// ApplyStyleSheetSkin applies any theme skin first, so the CssClass and MaxLength set
        /// after it take precedence over the skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbAdsName() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbAdsName = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbAdsName";
            __ctrl.CssClass = "tskInputBox";
            // MaxLength is rendered as the browser's maxlength attribute, limiting the ad name to
            // 14 characters at input; the hint text beside it suggests about six Chinese
            // characters.
            __ctrl.MaxLength = 14;
            return __ctrl;
        }
        
        /// <summary>
        /// Hidden field with no initial value; whatever value is set on it renders in the form and
        /// comes back on post back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdfPic() {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdfPic = __ctrl;
            __ctrl.ID = "hdfPic";
            return __ctrl;
        }
        
        /// <summary>
        /// Second hidden field, placed after the name hint text; like hdfPic it starts empty and
        /// round-trips its value through the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdfMny() {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdfMny = __ctrl;
            __ctrl.ID = "hdfMny";
            return __ctrl;
        }
        
        /// <summary>
        /// Ad size text; renders whatever Text the page sets, between the size label and the hfdId
        /// hidden field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrSize() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrSize = __ctrl;
            __ctrl.ID = "ltrSize";
            return __ctrl;
        }
        
        /// <summary>
        /// Hidden field placed in the size cell; its value is posted back with the form, so code
        /// handling submit1 can read it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhfdId() {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hfdId = __ctrl;
            __ctrl.ID = "hfdId";
            return __ctrl;
        }
        
        /// <summary>
        /// Sits between a ¥ sign and the per-day unit text, so its Text renders as the daily ad
        /// fee, for example 50 becomes ¥50元/天.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrMny() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrMny = __ctrl;
            __ctrl.ID = "ltrMny";
            return __ctrl;
        }
        
        /// <summary>
        /// Image upload box; the gif, jpg or swf hint beside it is only displayed text, and this
        /// control sets no file type rule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload __BuildControlFileUpload1() {
            global::System.Web.UI.WebControls.FileUpload __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.FileUpload1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "FileUpload1";
            __ctrl.CssClass = "tskInputBox";
            return __ctrl;
        }
        
        /// <summary>
        /// Width is parsed with the invariant culture so "300px" reads the same whatever culture
        /// InitializeCulture set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbLinks() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbLinks = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbLinks";
            __ctrl.CssClass = "tskInputBox";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("300px", global::System.Globalization.CultureInfo.InvariantCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Blocks the form on an empty link field and shows the message that the link address may
        /// not be empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlrfv() {
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.rfv = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rfv";
            __ctrl.ErrorMessage = "链接地址不能为空！";
            // Refers to tbLinks by its ID string, so renaming that TextBox's ID without changing
            // this breaks validation.
            __ctrl.ControlToValidate = "tbLinks";
            return __ctrl;
        }
        
        /// <summary>
        /// The button posts the form back; because rfv is in the same form with no validation
        /// group, an empty link stops the submit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlsubmit1() {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Button();
            this.submit1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "submit1";
            __ctrl.Text = " 修改 ";
            __ctrl.CssClass = "submitBtn";
            // Removing before adding keeps exactly one submit1_Click subscription even if this
            // method ran on the same button twice.
            __ctrl.Click -= new System.EventHandler(this.submit1_Click);
            __ctrl.Click += new System.EventHandler(this.submit1_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Literal at the end of the form table, after a resource-based markup slice; renders only
        /// what page code sets.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrYpic() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrYpic = __ctrl;
            __ctrl.ID = "ltrYpic";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the formPay form, interleaving literal table markup with the input controls so
        /// each control lands in its labelled row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlformPay() {
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.formPay = __ctrl;
            __ctrl.ID = "formPay";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Opening markup of the form body comes from the string resource; the false flag marks
            // this slice as not ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1776, 535, false));
            global::System.Web.UI.WebControls.Literal @__ctrl1 = this.__BuildControlltrPosition();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                        <tr>\r\n                        <" +
                        "td>广告名称：</td><td>\r\n                            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.__BuildControltbAdsName();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.HiddenField @__ctrl3 = this.__BuildControlhdfPic();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Hint text after the name box and hdfPic; hdfMny follows it inside the same table
            // cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" <span class=\"grey\">广告名称字数请控制在6个汉字左右，谢谢！</span>"));
            global::System.Web.UI.WebControls.HiddenField @__ctrl4 = this.__BuildControlhdfMny();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                        <tr>\r\n                        <" +
                        "td>广告尺寸：</td><td>"));
            global::System.Web.UI.WebControls.Literal @__ctrl5 = this.__BuildControlltrSize();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.HiddenField @__ctrl6 = this.__BuildControlhfdId();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                        <tr>\r\n                        <" +
                        "td>广告费用：</td><td>￥"));
            // Placed between the two literal pieces that hold the currency sign and the per-day
            // unit.
            global::System.Web.UI.WebControls.Literal @__ctrl7 = this.__BuildControlltrMny();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("元/天</td>\r\n                        </tr>\r\n                        <tr>\r\n                        <" +
                        "td>广告图片：</td><td>"));
            global::System.Web.UI.WebControls.FileUpload @__ctrl8 = this.__BuildControlFileUpload1();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Closes the upload row and opens the link row, so tbLinks and rfv share one cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" <span class=\"grey\">格式：gif 或 jpg 或 swf，请处理好上传</span></td>\r\n         " +
                        "               </tr>\r\n                        <tr>\r\n                        <" +
                        "td>广告链接：</td><td>"));
            global::System.Web.UI.WebControls.TextBox @__ctrl9 = this.__BuildControltbLinks();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                        "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl10 = this.__BuildControlrfv();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                      </tr>                     \r\n                      <tr>\r\n      " +
                        "                  <td>&nbsp;</td><td>"));
            global::System.Web.UI.WebControls.Button @__ctrl11 = this.__BuildControlsubmit1();
            @__parser.AddParsedSubObject(@__ctrl11);
            // Markup after the button, again from the string resource, leading into the cell that
            // holds ltrYpic.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2311, 387, false));
            global::System.Web.UI.WebControls.Literal @__ctrl12 = this.__BuildControlltrYpic();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                      </tr>\r\n                          \r\n            </table>"+
                        "\t\t\r\n\t\t</div>\r\n\t</div>\r\n\t<!--mCenter block end-->\r\n"));
            return __ctrl;
        }
        
        /// <summary>
        /// Footer user control, built like the top and left blocks and added after the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.public_mainfooter_ascx __BuildControluserFooterBlock() {
            global::ASP.public_mainfooter_ascx __ctrl;
            __ctrl = new global::ASP.public_mainfooter_ascx();
            this.userFooterBlock = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "userFooterBlock";
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the page in document order: doctype and html tag, head, body with the top block,
        /// the con961 div, left block, form, footer, then closing tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.user_adsmodify_aspx __ctrl) {
            // Runs before any control is built, so culture settings apply to everything created
            // after it.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // AddParsedSubObject on the page appends to its Controls, so each call adds the next
            // piece of output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n\t"));
            global::ASP.public_maintop_ascx @__ctrl2 = this.__BuildControluserTopBlock();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<div class=\"con961\">\r\n\t<!--left block-->\r\n\t"));
            global::ASP.user_accountlft_ascx @__ctrl3 = this.__BuildControluserLeftBlock();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n\t<!--left block end-->\r\n\t"));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl4 = this.__BuildControlformPay();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::ASP.public_mainfooter_ascx @__ctrl5 = this.__BuildControluserFooterBlock();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Closing markup ends the con961 div opened before the left block, so the footer
            // renders inside that div.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n \r\n</div>\r\n</body>\r\n</html>"));
        }
        
        /// <summary>
        /// SetStringResourcePointer must come before __BuildControlTree, because the resource-based
        /// literals in the head and form read their markup from that resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The second argument is 0, the size passed with the pointer.
            this.SetStringResourcePointer(global::ASP.user_adsmodify_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.user_adsmodify_aspx.__fileDependencies);
            // Turns on request validation for the Form, QueryString and Cookies collections when
            // they are next read, after the tree is built.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number instead of computing one, so every instance of this page reports
        /// the same type hash.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -347434212;
        }
        
        /// <summary>
        /// Adds nothing to the base handling; the request goes through the normal Page lifecycle,
        /// which calls FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    using System.Globalization;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Resources;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Holds parameterless creator methods, each returning a new instance of one page class; the
    /// private constructor stops code outside the class from creating an instance.
    /// </summary>
    internal class FastObjectFactory_app_web_exjhj3_g {
        private FastObjectFactory_app_web_exjhj3_g() {
        }
        /// <summary>
        /// Each method returns a fresh page object boxed as object, one per call.
        /// </summary>
        private static object Create_ASP_user_myscshop_aspx() {
            return new ASP.user_myscshop_aspx();
        }
        private static object Create_ASP_user_uinfo_aspx() {
            return new ASP.user_uinfo_aspx();
        }
        private static object Create_ASP_user_adsmodify_aspx() {
            return new ASP.user_adsmodify_aspx();
        }
    }
}
