/*
 * Serves the member profile-edit page at ~/user/uInfo.aspx on top of the ZaldaRio.user.uInfo base
 * class. The first constructor call loads a string resource and a dependency list into static
 * fields, and every instance reuses them. FrameworkInitialize then builds the control tree: a head
 * with title, stylesheets and script, then top, left and footer user controls around a form of
 * seventeen input controls. Each builder stores its control in the matching inherited field, so
 * base class code such as btnOk_Click can read what the user posted. The form renders its children
 * by position, so the add order in __BuildControluInfoForm and the indexes in __RenderuInfoForm
 * must stay in step.
 */
namespace ASP {
    using System;
    using System.Security.Cryptography;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Note = gum.Entity.Note;
    using NoteType = gum.Entity.NoteType;
    using NoteUpFile = gum.Entity.NoteUpFile;
    using NoteDisplay = gum.Entity.NoteDisplay;
    using Message = gum.Entity.Message;
    using FriendLink = gum.Entity.FriendLink;
    using FriendLinkType = gum.Entity.FriendLinkType;
    using Special = gum.Entity.Special;
    using SpecialType = gum.Entity.SpecialType;
    using Function = gum.Entity.Function;
    using FunctionType = gum.Entity.FunctionType;
    using AdvertType = gum.Entity.AdvertType;
    using Advert = gum.Entity.Advert;
    using Log = gum.Entity.Log;
    using GuestComment = gum.Entity.GuestComment;
    using PeasantItems = gum.Entity.PeasantItems;
    using QuickItems = gum.Entity.QuickItems;
    using Level = gum.Entity.Level;
    using WebMenu = gum.Entity.WebMenu;
    using WebParameter = gum.Entity.WebParameter;
    using OnLineVote = gum.Entity.OnLineVote;
    using Vote = gum.Entity.Vote;
    using User = gum.Entity.User;
    using gum;
    using ZaldaRio;
    using gum.Components;
    
    /// <summary>
    /// Page handler for the profile editor that inherits its page logic from uInfo. It implements
    /// IRequiresSessionState, so each request it serves gets read and write access to session
    /// state.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class user_uinfo_aspx : ZaldaRio.user.uInfo, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Sets the virtual path on every instance. Only the first construction fills the static
        /// string resource and dependency list, which all later instances share. The script timeout
        /// is then set on each construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public user_uinfo_aspx() {
            this.AppRelativeVirtualPath = "~/user/uInfo.aspx";
            // The static flag means the resource read and dependency wrapping happen once per
            // application domain, not once per request.
            if ((global::ASP.user_uinfo_aspx.__initialized == false)) {
                global::ASP.user_uinfo_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies;
                // There are four entries: the page itself plus the three user controls it embeds.
                // A change to any of them makes the framework invalidate this page.
                dependencies = new string[4];
                dependencies[0] = "~/user/uInfo.aspx";
                dependencies[1] = "~/Public/mainTop.ascx";
                dependencies[2] = "~/user/userLft.ascx";
                dependencies[3] = "~/Public/mainFooter.ascx";
                global::ASP.user_uinfo_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after both statics are filled, so an exception above leaves
                // it false and the next construction tries again.
                global::ASP.user_uinfo_aspx.__initialized = true;
            }
            // ScriptTimeout is measured in seconds. It sits outside the once-only block, so it is
            // applied for every page instance.
            this.Server.ScriptTimeout = 30000000;
        }
        /// <summary>
        /// Typed access to the request's profile. The cast throws InvalidCastException if the
        /// context's profile object is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        /// <summary>
        /// Returns the HttpApplication serving the current request, read from the context on each
        /// access.
        /// </summary>
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// Creates the title element with no static text. Its render delegate writes strWebTitle,
        /// so the title reflects whatever value that member holds when the head renders, after page
        /// events have run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            __ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__Render__control3));
            return __ctrl;
        }

        private void __Render__control3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
             // The value is written as it stands, with no encoding step applied here.
             __w.Write(strWebTitle); 
        }

        /// <summary>
        /// Stylesheet link for the user-area styles. The href is relative, so the browser resolves
        /// it from the page's /user/ location up to the templates folder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __ctrl.Href = "../templates/css/userSafe.css";
            return __ctrl;
        }

        /// <summary>
        /// Second stylesheet link, for the left navigation hover styles, resolved relative to the
        /// page location like the one above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __ctrl.Href = "../templates/css/leftNav1Hover.css";
            return __ctrl;
        }

        /// <summary>
        /// Stylesheet for the jquery.alerts dialogs, limited to screen media. Its href is set
        /// before the attributes, which does not change the rendered link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "../jquery.alerts/jquery.alerts.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("media", "screen");
            return __ctrl;
        }

        /// <summary>
        /// Assembles the head in document order: title, two stylesheets, a literal block from the
        /// string resource, the alerts stylesheet, then the alert.js script tag. AddParsedSubObject
        /// appends, so reordering these calls reorders the emitted head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl2;
            __ctrl2 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl3;
            __ctrl3 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl4;
            __ctrl4 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl4);
            // The text comes from the string resource read in the constructor and pointed to in
            // FrameworkInitialize. The two numbers give the offset and length of the slice, and
            // true marks that slice as ASCII only.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(886, 473, true));
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl5;
            __ctrl5 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl5);
            // The script tag declares gb2312, so the browser decodes alert.js with that charset
            // instead of the page's own.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<script src=\"../jquery.alerts/alert.js\" type=\"text/javascript\" charset=\"gb2" +
                        "312\"></script>\r\n"));
            return __ctrl;
        }

        /// <summary>
        /// Creates the top banner user control and stores it in the inherited userTopBlock field.
        /// It binds the control to this page with InitializeAsUserControl before giving it its ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private ASP.public_maintop_ascx __BuildControluserTopBlock() {
            ASP.public_maintop_ascx __ctrl;
            __ctrl = new ASP.public_maintop_ascx();
            userTopBlock = __ctrl;
            __ctrl.InitializeAsUserControl(Page);
            __ctrl.ID = "userTopBlock";
            return __ctrl;
        }

        /// <summary>
        /// Same pattern as the top block, for the left menu user control, stored in userLeftBlock.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private ASP.user_userlft_ascx __BuildControluserLeftBlock() {
            ASP.user_userlft_ascx __ctrl;
            __ctrl = new ASP.user_userlft_ascx();
            userLeftBlock = __ctrl;
            __ctrl.InitializeAsUserControl(Page);
            __ctrl.ID = "userLeftBlock";
            return __ctrl;
        }

        /// <summary>
        /// File picker for a new avatar image. ApplyStyleSheetSkin runs first, so the width, CSS
        /// class and tooltip set afterwards override any theme skin values. The tooltip states the
        /// image size as 170×120 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.FileUpload __BuildControlfiupModify() {
            global::System.Web.UI.WebControls.FileUpload __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.FileUpload();
            fiupModify = __ctrl;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "fiupModify";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(255, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "tskInputBox";
            __ctrl.ToolTip = "图片尺寸为：170×120 像素";
            return __ctrl;
        }

        /// <summary>
        /// Literal placed in the avatar cell. It starts with no text here, and whatever Text it
        /// holds at render time is written right after the size hint.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrModifyfile() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            ltrModifyfile = __ctrl;
            __ctrl.ID = "ltrModifyfile";
            return __ctrl;
        }

        /// <summary>
        /// Hidden field that travels with each form post. It is created with no value, and page
        /// code reads or sets it through the hfoldPic field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhfoldPic() {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.HiddenField();
            hfoldPic = __ctrl;
            __ctrl.ID = "hfoldPic";
            return __ctrl;
        }

        /// <summary>
        /// Both radio buttons use GroupName "sex". They render with the same name attribute, so the
        /// browser lets only one of the pair be checked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlrbMan() {
            global::System.Web.UI.WebControls.RadioButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.RadioButton();
            rbMan = __ctrl;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "rbMan";
            __ctrl.GroupName = "sex";
            return __ctrl;
        }

        /// <summary>
        /// Second member of the "sex" group. Checking it in the browser unchecks rbMan.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlrbWoman() {
            global::System.Web.UI.WebControls.RadioButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.RadioButton();
            rbWoman = __ctrl;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "rbWoman";
            __ctrl.GroupName = "sex";
            return __ctrl;
        }

        /// <summary>
        /// Single-line box for the real name, skinned first and then given the shared tskInputBox
        /// class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbRealName() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            tbRealName = __ctrl;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "tbRealName";
            __ctrl.CssClass = "tskInputBox";
            return __ctrl;
        }

        /// <summary>
        /// Free-text birth date box. The expected format 1975-02-02 appears only as the hint text
        /// that __RenderuInfoForm writes beside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbBornDate() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            tbBornDate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "tbBornDate";
            __ctrl.CssClass = "tskInputBox";
            return __ctrl;
        }

        /// <summary>
        /// Province dropdown. It and the city and area lists below are created with no items here,
        /// so whatever they offer comes from items added before render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlSelProvince() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            SelProvince = __ctrl;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "SelProvince";
            return __ctrl;
        }

        /// <summary>
        /// City dropdown, rendered between the province and area lists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlSelCity() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            SelCity = __ctrl;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "SelCity";
            return __ctrl;
        }

        /// <summary>
        /// Area dropdown, the last of the three location lists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlSelArea() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            SelArea = __ctrl;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "SelArea";
            return __ctrl;
        }

        /// <summary>
        /// Email box. The rendered hint beside it says the address is used for password recovery
        /// and mail reminders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbEmail() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            tbEmail = __ctrl;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "tbEmail";
            __ctrl.CssClass = "tskInputBox";
            return __ctrl;
        }

        /// <summary>
        /// Telephone box. The hint shows the format 0769-88888888.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbTel() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            tbTel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "tbTel";
            __ctrl.CssClass = "tskInputBox";
            return __ctrl;
        }

        /// <summary>
        /// Mobile phone box. The hint asks for a domestic number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbCelPhone() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            tbCelPhone = __ctrl;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "tbCelPhone";
            __ctrl.CssClass = "tskInputBox";
            return __ctrl;
        }

        /// <summary>
        /// QQ number box, styled like the other inputs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbQQ() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            tbQQ = __ctrl;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "tbQQ";
            __ctrl.CssClass = "tskInputBox";
            return __ctrl;
        }

        /// <summary>
        /// Text box stored in tbMsn. It is rendered in the row labelled 我的网站 (my website).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbMsn() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            tbMsn = __ctrl;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "tbMsn";
            __ctrl.CssClass = "tskInputBox";
            return __ctrl;
        }

        /// <summary>
        /// Address box, set wider than the others at 320 pixels after the skin is applied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbAddress() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            tbAddress = __ctrl;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "tbAddress";
            __ctrl.CssClass = "tskInputBox";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(320, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }

        /// <summary>
        /// Submit button labelled 修改 (modify), which posts the form back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnOk() {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Button();
            btnOk = __ctrl;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "btnOk";
            __ctrl.Text = " 修改 ";
            __ctrl.CssClass = "submitBtn";
            // Removing the handler before adding it keeps btnOk_Click attached exactly once, even
            // if this builder ran twice for the same instance. Removing an unattached delegate
            // does nothing.
            __ctrl.Click -= new System.EventHandler(this.btnOk_Click);
            __ctrl.Click += new System.EventHandler(this.btnOk_Click);
            return __ctrl;
        }

        /// <summary>
        /// Adds the seventeen form children in a fixed order, from fiupModify at index 0 to btnOk
        /// at index 16. __RenderuInfoForm renders them by position, so inserting or moving a child
        /// here shifts every later index.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControluInfoForm() {
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            uInfoForm = __ctrl;
            __ctrl.ID = "uInfoForm";
            global::System.Web.UI.WebControls.FileUpload __ctrl2;
            __ctrl2 = this.__BuildControlfiupModify();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.WebControls.Literal __ctrl3;
            __ctrl3 = this.__BuildControlltrModifyfile();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.HiddenField __ctrl4;
            __ctrl4 = this.__BuildControlhfoldPic();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.WebControls.RadioButton __ctrl5;
            __ctrl5 = this.__BuildControlrbMan();
            __parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.RadioButton __ctrl6;
            __ctrl6 = this.__BuildControlrbWoman();
            __parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.WebControls.TextBox __ctrl7;
            __ctrl7 = this.__BuildControltbRealName();
            __parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControltbBornDate();
            __parser.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.WebControls.DropDownList __ctrl9;
            __ctrl9 = this.__BuildControlSelProvince();
            __parser.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.WebControls.DropDownList __ctrl10;
            __ctrl10 = this.__BuildControlSelCity();
            __parser.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.WebControls.DropDownList __ctrl11;
            __ctrl11 = this.__BuildControlSelArea();
            __parser.AddParsedSubObject(__ctrl11);
            global::System.Web.UI.WebControls.TextBox __ctrl12;
            __ctrl12 = this.__BuildControltbEmail();
            __parser.AddParsedSubObject(__ctrl12);
            global::System.Web.UI.WebControls.TextBox __ctrl13;
            __ctrl13 = this.__BuildControltbTel();
            __parser.AddParsedSubObject(__ctrl13);
            global::System.Web.UI.WebControls.TextBox __ctrl14;
            __ctrl14 = this.__BuildControltbCelPhone();
            __parser.AddParsedSubObject(__ctrl14);
            global::System.Web.UI.WebControls.TextBox __ctrl15;
            __ctrl15 = this.__BuildControltbQQ();
            __parser.AddParsedSubObject(__ctrl15);
            global::System.Web.UI.WebControls.TextBox __ctrl16;
            __ctrl16 = this.__BuildControltbMsn();
            __parser.AddParsedSubObject(__ctrl16);
            global::System.Web.UI.WebControls.TextBox __ctrl17;
            __ctrl17 = this.__BuildControltbAddress();
            __parser.AddParsedSubObject(__ctrl17);
            global::System.Web.UI.WebControls.Button __ctrl18;
            __ctrl18 = this.__BuildControlbtnOk();
            __parser.AddParsedSubObject(__ctrl18);
            // The form's children are rendered through __RenderuInfoForm, which interleaves table
            // markup with them, instead of one after another.
            __ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__RenderuInfoForm));
            return __ctrl;
        }

        /// <summary>
        /// Writes the form body as a 720-pixel table with one labelled row per field. It takes each
        /// field from parameterContainer.Controls by position, and parameterContainer is the form
        /// itself.
        /// </summary>
        private void __RenderuInfoForm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\t            \r\n\t           <table border=\"0\" class=\"uInfoTable\" width=\"720\">\r\n\t            <" +
                    "tr>\r\n\t                <td class=\"style1\">用户名：</td><td><b>");
             // The username is read from the "user" cookie at render time through
             // gumUser.getCookie. It is HTML-encoded before writing, so markup characters in the
             // cookie show as text.
             __w.Write(System.Web.HttpUtility.HtmlEncode(gum.gumUser.getCookie("user"))); 
            __w.Write("</b> </td>\r\n\t            </tr>\r\n\t            <tr>\r\n\t                <td class" +
                    "=\"style1\">头像：</td><td>");
             // Index 0 is the file upload. Indexes 1 and 2, the literal and the hidden field,
             // follow in the same cell.
             parameterContainer.Controls[0].RenderControl(__w); 
            __w.Write(" <span>尺寸：170×120像素</span>");
             parameterContainer.Controls[1].RenderControl(__w); 
            __w.Write("\r\n                        ");
             parameterContainer.Controls[2].RenderControl(__w); 
            __w.Write("</td><td></td>\r\n\t            </tr>\r\n\t             <tr>\r\n\t                <" +
                    "td class=\"style1\">性别：</td><td>\r\n                        ");
             // Indexes 3 and 4 are the two gender radio buttons, with 男 (male) and 女 (female)
             // written after each.
             parameterContainer.Controls[3].RenderControl(__w); 
            __w.Write(" 男 ");
             parameterContainer.Controls[4].RenderControl(__w); 
            __w.Write(" 女</td><td></td>\r\n\t            </tr>\r\n\t            <tr>\r\n\t            " +
                    "    <td class=\"style1\">真实姓名：</td><td>");
             // Index 5 is the real-name box, and index 6, the birth date box, follows in the next
             // row.
             parameterContainer.Controls[5].RenderControl(__w); 
            __w.Write("</td><td></td>\r\n\t            </tr>\r\n\t            <tr>\r\n\t                <td" +
                    " class=\"style1\">出生年月：</td><td>");
             parameterContainer.Controls[6].RenderControl(__w); 
            __w.Write(" <span>格式：1975-02-02</span></td>\r\n\t            </tr>\r\n\t            <tr" +
                    ">\r\n\t                <td class=\"style1\">所在地：</td><td>\t                    \r" +
                    "\n                        ");
             // Indexes 7, 8 and 9 are the province, city and area dropdowns, separated by
             // non-breaking spaces in one cell.
             parameterContainer.Controls[7].RenderControl(__w); 
            __w.Write(" &nbsp;\r\n                            ");
             parameterContainer.Controls[8].RenderControl(__w); 
            __w.Write("\r\n                            &nbsp;\r\n                            ");
             parameterContainer.Controls[9].RenderControl(__w); 
            __w.Write("                            \r\n\t                </td>\r\n\t            </tr>" +
                    "\r\n\t            <tr>\r\n\t                <td class=\"style1\">邮箱：</td><td colspa" +
                    "n=\"2\">");
             // Index 10 is the email box. Its cell spans two columns to fit the longer hint.
             parameterContainer.Controls[10].RenderControl(__w); 
            __w.Write(" <span>请认真填写，它是找回密码和邮件提醒重要工具。</span></td>\r\n\t            </tr>\r\n\t        " +
                    "    <tr>\r\n\t                <td class=\"style1\">电话：</td><td>");
             // Indexes 11, 12 and 13 are the telephone, mobile and QQ boxes, one per row.
             parameterContainer.Controls[11].RenderControl(__w); 
            __w.Write("  <span>格式：0769-88888888</span></td><td>\r\n                        </td>\r\n\t    " +
                    "        </tr>\r\n\t            <tr>\r\n\t                <td class=\"style1\">手机：<" +
                    "/td><td>");
             parameterContainer.Controls[12].RenderControl(__w); 
            __w.Write(" <span>请填写国内手机</span></td><td>\r\n\t                </td>\r\n\t            " +
                    "</tr>\r\n\t            <tr>\r\n\t                <td class=\"style1\">QQ：</td><td>");
             parameterContainer.Controls[13].RenderControl(__w); 
            __w.Write(" </td><td>\r\n\t                </td>\r\n\t            </tr>\r\n\t             <tr" +
                    ">\r\n\t                <td class=\"style1\">我的网站：</td><td>");
             // Index 14 is tbMsn, shown under the 我的网站 label, and index 15 is the address box in
             // the next row.
             parameterContainer.Controls[14].RenderControl(__w); 
            __w.Write(" </td><td>\r\n\t                </td>\r\n\t            </tr>\r\n\t             <tr" +
                    ">\r\n\t                <td class=\"style1\">详细地址：</td><td>");
             parameterContainer.Controls[15].RenderControl(__w); 
            __w.Write(" </td><td>\r\n\t                </td>\r\n\t            </tr>\r\n\t             <tr" +
                    ">\r\n\t                <td class=\"style1\">&nbsp;</td><td><br />\r\n                 " +
                    "       ");
             // Index 16 is the submit button, the last child. The closing table markup follows it.
             parameterContainer.Controls[16].RenderControl(__w); 
            __w.Write("<br /><br /></td>\r\n\t            </tr>\r\n\t           </table>\r\n\t       ");
        }

        /// <summary>
        /// Same pattern as the other user controls, for the footer, stored in userFooterBlock.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private ASP.public_mainfooter_ascx __BuildControluserFooterBlock() {
            ASP.public_mainfooter_ascx __ctrl;
            __ctrl = new ASP.public_mainfooter_ascx();
            userFooterBlock = __ctrl;
            __ctrl.InitializeAsUserControl(Page);
            __ctrl.ID = "userFooterBlock";
            return __ctrl;
        }

        /// <summary>
        /// Builds the whole page in document order: doctype and html opening, the head, then the
        /// body with top block, left block, the content area holding the form, the footer and the
        /// closing tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.user_uinfo_aspx __ctrl) {
            // With event validation off, the framework accepts postbacks without checking posted
            // values against those registered while rendering.
            __ctrl.EnableEventValidation = false;
            // Culture is set before any child control is created, so controls built below see the
            // page's culture.
            this.InitializeCulture(); 
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w" +
                        "3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/" +
                        "1999/xhtml\" >\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl2;
            __ctrl2 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n\t"));
            ASP.public_maintop_ascx __ctrl3;
            __ctrl3 = this.__BuildControluserTopBlock();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"con961\">\r\n\t<!--left block-->\r\n\t"));
            ASP.user_userlft_ascx __ctrl4;
            __ctrl4 = this.__BuildControluserLeftBlock();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<!--left block end-->\r\n\t<!--mCenter block-->\r\n\t<div id=\"mRight790\">\r\n\t    <d" +
                        "iv id=\"sTitleBg\">\r\n\t        会员基本信息修改\r\n\t    </div>\r\n\t    <div id=\"sCon" +
                        "bg\">\r\n\t        <!--基本信息-->\r\n\t        "));
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl5;
            // The form sits inside the sConbg div under the 会员基本信息修改 (member basic info edit)
            // heading.
            __ctrl5 = this.__BuildControluInfoForm();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t        <!--基本信息 结束--> \r\n\t    </div>\r\n\t    <div><img sr" +
                        "c=\"../templates/memberImg/mcenter/zhanghuAdmin_27.gif\" alt=\"\" /></div>\r\n\t</div" +
                        ">\r\n\t<!--mCenter block end-->\r\n\t"));
            ASP.public_mainfooter_ascx __ctrl6;
            __ctrl6 = this.__BuildControluserFooterBlock();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n</body>\r\n</html>"));
        }
        /// <summary>
        /// Shared by all instances. These are set once by the first constructor call and read by
        /// FrameworkInitialize on each request.
        /// </summary>
        private static bool __initialized;
        private static object __stringResource;
        private static object __fileDependencies;
        /// <summary>
        /// Runs during page setup for each request. The string resource pointer must be set before
        /// __BuildControlTree because the head uses a resource-based literal, and dependencies are
        /// registered once the tree exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            base.AddWrappedFileDependencies(__fileDependencies);
        }

        /// <summary>
        /// Returns a fixed value that the page framework uses as this page type's hash. It is the
        /// same for every instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -574496725;
        }

        /// <summary>
        /// IHttpHandler entry point. It passes straight to the Page pipeline, which runs
        /// FrameworkInitialize, the page events and rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
