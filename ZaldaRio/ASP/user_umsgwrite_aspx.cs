/*
 * Builds and renders a page whose form holds a status literal, three text boxes (one multi-line)
 * and an image send button, surrounded by a head section and shared top, left and footer user
 * controls. The first constructed instance fills static string-resource and file-dependency state,
 * which every later instance reuses. FrameworkInitialize points the page at that resource, builds
 * the control tree and registers the dependencies. The tree builder adds seven top-level children
 * in a fixed order, and the page's render method writes static markup between them by position, so
 * the two must stay in step. A click on the send button reaches ibSendBtn_Click on post-back.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// IRequiresSessionState gives requests to this page read and write access to session state,
    /// and IHttpHandler lets the runtime hand requests straight to ProcessRequest.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class user_umsgwrite_aspx : ZaldaRio.user.uMsgWrite, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor call, so that the string resource and the dependency list
        /// are built once and then shared by every later instance.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource, from which blocks of static markup are read by offset
        /// and length instead of being kept as string literals.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the four paths listed in the constructor; registering them ties the
        /// compiled page to changes in the page file and its three user controls.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public user_umsgwrite_aspx() {
            string[] dependencies;
            // Every instance records its app-relative path, but only the first reads the resource
            // and wraps the dependencies; later instances skip straight to the timeout.
            this.AppRelativeVirtualPath = "~/user/uMsgWrite.aspx";
            if ((ASP.user_umsgwrite_aspx.@__initialized == false)) {
                ASP.user_umsgwrite_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[4];
                dependencies[0] = "~/user/uMsgWrite.aspx";
                dependencies[1] = "~/Public/mainTop.ascx";
                dependencies[2] = "~/user/userLft.ascx";
                dependencies[3] = "~/Public/mainFooter.ascx";
                ASP.user_umsgwrite_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.user_umsgwrite_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds and is assigned on every construction, not only
            // the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the context's profile to the default profile type, so a profile object of any
        /// other type would make this getter throw.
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
        
        /// <summary>
        /// The title element gets no child controls; its text comes from a render delegate, so
        /// strWebTitle is read when the head renders, not when the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
  __w.Write(strWebTitle); 

        }
        
        /// <summary>
        /// Each of these stylesheet links points one folder above the page's own folder, matching
        /// the page's location under user.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
@__ctrl.Href = "../templates/css/userSafe.css";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
@__ctrl.Href = "../templates/css/leftNav13Hover.css";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
@__ctrl.Href = "../templates/css/uMsg.css";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the other links, this one carries a media attribute, so the stylesheet applies
        /// only to screen output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../jquery.alerts/jquery.alerts.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("media", "screen");
            return @__ctrl;
        }
        
        /// <summary>
        /// Children are added in this order: title, three stylesheet links, a block of resource
        /// markup, the alerts stylesheet link, then the alert script tag; they render in the same
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            System.Web.UI.HtmlControls.HtmlLink @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);

#line 11 "..\user\uMsgWrite.aspx"


// Takes a block of static head markup from the shared string resource at the given offset and
// length; the true flag marks it as ASCII-only.
@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(22974, 405, true));


#line default
#line hidden

            
            System.Web.UI.HtmlControls.HtmlLink @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);

#line 14 "..\user\uMsgWrite.aspx"


// The script tag names its own charset, so the browser decodes the script file with that encoding
// whatever the page's own encoding is.
@__parser.AddParsedSubObject(new LiteralControl("\r\n<script src=\"../jquery.alerts/alert.js\" type=\"text/javascript\" charset=\"gb2312\"" +
"></script>\r\n"));


#line default
#line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the control in userTopBlock so the base page can reach it, and
        /// InitializeAsUserControl binds it to this page before its ID is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_maintop_ascx @__BuildControluserTopBlock() {
            public_maintop_ascx @__ctrl;
            @__ctrl = new public_maintop_ascx();
            this.userTopBlock = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);

#line 10 "..\user\uMsgWrite.aspx"
@__ctrl.ID = "userTopBlock";

#line default
#line hidden

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private user_userlft_ascx @__BuildControluserLeftBlock() {
            user_userlft_ascx @__ctrl;
            @__ctrl = new user_userlft_ascx();
            this.userLeftBlock = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);

#line 16 "..\user\uMsgWrite.aspx"
@__ctrl.ID = "userLeftBlock";

#line default
#line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Both count literals are top-level page children, not part of the form; the render method
        /// places them inside the inbox and outbox tab links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrCountSjx() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrCountSjx = @__ctrl;

#line 18 "..\user\uMsgWrite.aspx"
@__ctrl.ID = "ltrCountSjx";

#line default
#line hidden

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrCountFjx() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrCountFjx = @__ctrl;

#line 19 "..\user\uMsgWrite.aspx"
@__ctrl.ID = "ltrCountFjx";

#line default
#line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// This literal fills the form's header cell, above the input rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrIfSendMsg() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrIfSendMsg = @__ctrl;

#line 30 "..\user\uMsgWrite.aspx"
@__ctrl.ID = "ltrIfSendMsg";

#line default
#line hidden

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbTitle() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbTitle = @__ctrl;
            // The skin is applied before ID, CssClass and Text are set, so the values given below
            // override any theme skin.
            @__ctrl.ApplyStyleSheetSkin(this);

#line 34 "..\user\uMsgWrite.aspx"
@__ctrl.ID = "tbTitle";

#line default
#line hidden

#line 34 "..\user\uMsgWrite.aspx"
@__ctrl.CssClass = "lineInput";

#line default
#line hidden

#line 34 "..\user\uMsgWrite.aspx"
// The box starts with preset text, so a post-back where the user left it unchanged carries that
// text rather than an empty string.
@__ctrl.Text = "请输入站内信标题";

#line default
#line hidden

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbUser() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

#line 38 "..\user\uMsgWrite.aspx"
@__ctrl.ID = "tbUser";

#line default
#line hidden

#line 38 "..\user\uMsgWrite.aspx"
@__ctrl.CssClass = "lineInput";

#line default
#line hidden

#line 38 "..\user\uMsgWrite.aspx"
// Same preset-text behaviour as the title box: an untouched box posts back this text.
@__ctrl.Text = "请输入收信会员名";

#line default
#line hidden

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbTxt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbTxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

#line 46 "..\user\uMsgWrite.aspx"
@__ctrl.ID = "tbTxt";

#line default
#line hidden

#line 46 "..\user\uMsgWrite.aspx"
// The body box has no preset text, so it posts back empty when untouched; MultiLine makes it
// render as a textarea.
@__ctrl.CssClass = "msgTxt";

#line default
#line hidden

#line 46 "..\user\uMsgWrite.aspx"
@__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;

#line default
#line hidden

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlibSendBtn() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ibSendBtn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

#line 50 "..\user\uMsgWrite.aspx"
@__ctrl.ID = "ibSendBtn";

#line default
#line hidden

#line 50 "..\user\uMsgWrite.aspx"
// The ~ prefix resolves against the application root, unlike the relative ../ stylesheet paths in
// the head.
@__ctrl.ImageUrl = "~/templates/memberImg/mcenter/msgSendBtn.jpg";

#line default
#line hidden

            // Removing the handler before adding it keeps ibSendBtn_Click attached exactly once,
            // even if this builder ran twice on the same control.
            @__ctrl.Click -= new System.Web.UI.ImageClickEventHandler(this.ibSendBtn_Click);

#line 50 "..\user\uMsgWrite.aspx"
@__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ibSendBtn_Click);

#line default
#line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form with its contents in document order: opening table markup, status
        /// literal, title box, recipient box, body box, send button, closing markup. Because the
        /// inputs sit inside this form, their posted values and the button click reach the page on
        /// post-back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform2() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form2 = @__ctrl;

#line 26 "..\user\uMsgWrite.aspx"
@__ctrl.ID = "form2";

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

#line 27 "..\user\uMsgWrite.aspx"

@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t    <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" class=\"mMsgBox\">\r\n" +
"\t        <tr>\r\n\t           <th colspan=\"3\">"));


#line default
#line hidden
            
            System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControlltrIfSendMsg();
            @__parser.AddParsedSubObject(@__ctrl1);

#line 31 "..\user\uMsgWrite.aspx"

@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n\t        </tr>\r\n\t        <tr>\r\n\t           <td width=\"100\" align=\"r" +
"ight\">标&nbsp;&nbsp;题：</td><td>\r\n                   "));


#line default
#line hidden
            
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltbTitle();
            @__parser.AddParsedSubObject(@__ctrl2);

#line 35 "..\user\uMsgWrite.aspx"

@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td><td>&nbsp;</td>\r\n\t        </tr>\r\n\t        <tr>\r\n\t           <td align=\"rig" +
"ht\">收信人：</td><td>"));


#line default
#line hidden
            
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltbUser();
            @__parser.AddParsedSubObject(@__ctrl3);

#line 39 "..\user\uMsgWrite.aspx"

@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td><td>&nbsp;</td>\r\n\t        </tr>\r\n\t        <tr>\r\n\t           <td>&nbsp;</td><td" +
" colspan=\"2\">"));


#line default
#line hidden
            
            System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltbTxt();
            @__parser.AddParsedSubObject(@__ctrl4);

#line 47 "..\user\uMsgWrite.aspx"

@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t        </tr>\r\n\t         <tr>\r\n\t           <td>&nbsp;</td><td>\r\n    " +
"               "));


#line default
#line hidden
            
            System.Web.UI.WebControls.ImageButton @__ctrl5 = this.@__BuildControlibSendBtn();
            @__parser.AddParsedSubObject(@__ctrl5);

#line 51 "..\user\uMsgWrite.aspx"

// The closing markup ends the table; the form's own closing tag is written by the HtmlForm when it
// renders.
@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td><td>&nbsp;</td>\r\n\t        </tr>\r\n\t        <tr>\r\n\t           <td>&nbsp;</td><" +
"td>\r\n                   &nbsp;</td><td>&nbsp;</td>\r\n\t        </tr>\r\n\t    </ta" +
"ble>\t   \r\n\t    "));


#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_mainfooter_ascx @__BuildControluserFooterBlock() {
            public_mainfooter_ascx @__ctrl;
            @__ctrl = new public_mainfooter_ascx();
            this.userFooterBlock = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);

#line 66 "..\user\uMsgWrite.aspx"
@__ctrl.ID = "userFooterBlock";

#line default
#line hidden

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(user_umsgwrite_aspx @__ctrl) {
            // Culture is initialised before any child is built, so the controls created below see
            // the request's culture.
            this.InitializeCulture();
            // Children are added at positions 0 to 6: head, top block, left block, ltrCountSjx,
            // ltrCountFjx, form, footer. The render method reaches them only by these positions,
            // so inserting or reordering a child here shifts every later index there.
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            public_maintop_ascx @__ctrl2 = this.@__BuildControluserTopBlock();
            @__parser.AddParsedSubObject(@__ctrl2);
            user_userlft_ascx @__ctrl3 = this.@__BuildControluserLeftBlock();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Literal @__ctrl4 = this.@__BuildControlltrCountSjx();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Literal @__ctrl5 = this.@__BuildControlltrCountFjx();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl6 = this.@__BuildControlform2();
            @__parser.AddParsedSubObject(@__ctrl6);
            public_mainfooter_ascx @__ctrl7 = this.@__BuildControluserFooterBlock();
            @__parser.AddParsedSubObject(@__ctrl7);
            // With a render delegate set, the page outputs only what __Render__control1 writes;
            // each child appears only where that method renders it by index.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // The doctype and opening html tag are written before any child, so nothing may render
            // ahead of position 0.
            @__w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://w" +
"ww.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www." +
"w3.org/1999/xhtml\" >\r\n");

#line 11 "..\user\uMsgWrite.aspx"
            // Position 0 is the head, which already holds the title, stylesheets and script.
            parameterContainer.Controls[0].RenderControl(__w);
            @__w.Write("\r\n<body>\r\n\t");

#line 15 "..\user\uMsgWrite.aspx"
            // Position 1 is the top user control, written right after the opening body tag.
            parameterContainer.Controls[1].RenderControl(__w);
            @__w.Write("\r\n<div class=\"con961\">\r\n\t<!--left block-->\r\n\t");

#line 17 "..\user\uMsgWrite.aspx"
            // Position 2 is the left user control, followed directly by a block of resource markup
            // with no literal in between.
            parameterContainer.Controls[2].RenderControl(__w);

#line 23 "..\user\uMsgWrite.aspx"
            // Writes a block of static markup from the string resource as UTF-8; false means the
            // block is not limited to ASCII.
            this.WriteUTF8ResourceString(@__w, 23379, 378, false);

#line default
#line hidden

#line 23 "..\user\uMsgWrite.aspx"
            // strWebName is inserted between the resource block and the literal that follows it,
            // so the three read as one continuous passage.
            @__w.Write(strWebName);

#line default
#line hidden
            @__w.Write("工作人员不会以任何形式任何理由主动向您索要密码。！</div>\r\n\t    <!--温馨提示" +
"-->\r\n\t    <!--帐户明细-->\r\n\t    <div id=\"mAtitleBtmLine\" class=\"marginT\">\r\n\t " +
"       <ul>\r\n\t            <li><a href=\"uMsg.aspx\">收信箱");

#line 29 "..\user\uMsgWrite.aspx"
            // Position 3 is ltrCountSjx, so its text appears right after the inbox link label,
            // before the closing anchor tag.
            parameterContainer.Controls[3].RenderControl(__w);
            @__w.Write("</a></li>\r\n\t            <li id=\"showNow\"><a href=\"uOutMsg.aspx\">发信箱");

#line 30 "..\user\uMsgWrite.aspx"
            // Position 4 is ltrCountFjx, placed the same way inside the outbox link, which carries
            // the showNow id.
            parameterContainer.Controls[4].RenderControl(__w);
            @__w.Write("</a></li>\r\n\t        </ul>\r\n\t        <div class=\"clear\"></div>\r\n\t      " +
"  <div id=\"addMsgBtn\"><a href=\"uMsgWrite.aspx\"><img src=\"../templates/memberImg/" +
"mcenter/addMsgBtn.jpg\" /></a></div>\r\n\t    </div>\r\n\t    ");

#line 42 "..\user\uMsgWrite.aspx"
            // Position 5 is the form, written after the tab list and the add-message link.
            parameterContainer.Controls[5].RenderControl(__w);
            @__w.Write("\r\n\t    <!--帐户明细 结束-->\r\n\t       \r\n\t    </div>\r\n\t    <div><img src" +
"=\"../templates/memberImg/mcenter/zhanghuAdmin_27.gif\" alt=\"\" /></div>\r\n\t</div>" +
"\r\n\t<!--mCenter block end-->\r\n\t");

#line 67 "..\user\uMsgWrite.aspx"
            // Position 6 is the footer, written just before the closing div, body and html tags.
            parameterContainer.Controls[6].RenderControl(__w);
            @__w.Write("\r\n</div>\r\n</body>\r\n</html>");

#line 70 "..\user\uMsgWrite.aspx"
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The resource pointer must be set before the tree is built, because the
            // resource-based literal in the head reads from it.
            this.SetStringResourcePointer(ASP.user_umsgwrite_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Dependencies are registered after the tree is built, using the list the first
            // constructor call prepared.
            this.AddWrappedFileDependencies(ASP.user_umsgwrite_aspx.@__fileDependencies);
            // Turns on request validation for form fields, query string and cookies; the checks
            // run when those collections are first read, which is later in the request.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1960641113;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
