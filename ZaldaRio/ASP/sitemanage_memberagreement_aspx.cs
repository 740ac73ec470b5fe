/*
 * Builds the page object for ~/siteManage/memberAgreement.aspx, a single form with a message
 * literal, a large multi-line text box for the xheditor script loaded in the head, and an update
 * button. The constructor loads the shared string resource and dependency list once per
 * application domain. FrameworkInitialize then sets the resource pointer and calls
 * __BuildControlTree, which calls the head and form builders, which call one builder per control.
 * Each builder creates a control, stores it in an inherited field, sets its properties and returns
 * it. Append order is render order, and button clicks reach the inherited Button1_Click.
 */
namespace ASP {
    #line 1 ".\\siteManage\\memberAgreement.aspx"
    using System;
    
    #line default
    #line hidden
    
    #line 14 ".\\siteManage\\memberAgreement.aspx"
    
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
    
    #line 10 ".\\siteManage\\memberAgreement.aspx"
    
    #line default
    #line hidden
    
    
    /// <summary>
    /// The concrete handler served for this .aspx path. Its fields and Button1_Click come from
    /// ZaldaRio.siteManage.memberAgreement, and IRequiresSessionState gives each request session
    /// access.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class @sitemanage_memberagreement_aspx : global::ZaldaRio.siteManage.memberAgreement, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true by the first instance, so the resource and dependency list below are loaded
        /// once per application domain.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// The markup text that the form's one resource-based literal slices. It must be handed to
        /// SetStringResourcePointer before the tree is built.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// The wrapped dependency list naming only this .aspx file, registered on each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public @sitemanage_memberagreement_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/siteManage/memberAgreement.aspx";
            if ((@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/siteManage/memberAgreement.aspx";
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                @__initialized = true;
            }
            // The value is in seconds: 30000000 / 86400 ≈ 347 days before a request is stopped.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile, and throws InvalidCastException if the
        /// configured profile is another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Exposes the HttpApplication serving this request.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        #line 25 ".\\siteManage\\memberAgreement.aspx"
        
        /// <summary>
        /// Makes the &lt;title&gt; element, whose only child is a literal holding the text
        /// "untitled page".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            
            
            #line 25 ".\\siteManage\\memberAgreement.aspx"
            
#line default
#line hidden
            
            
            #line 25 ".\\siteManage\\memberAgreement.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            
#line default
#line hidden
            
            
            #line 25 ".\\siteManage\\memberAgreement.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            
            #line 25 ".\\siteManage\\memberAgreement.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));
            
            
            #line 25 ".\\siteManage\\memberAgreement.aspx"
            return @__ctrl;
            
#line default
#line hidden
        }
        
        #line 26 ".\\siteManage\\memberAgreement.aspx"
        
        /// <summary>
        /// Makes the first stylesheet link, to ../Public/manage.css. Browsers match rel without
        /// regard to case, so "Stylesheet" works the same as "stylesheet".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            
            
            #line 26 ".\\siteManage\\memberAgreement.aspx"
            
#line default
#line hidden
            
            
            #line 26 ".\\siteManage\\memberAgreement.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            
#line default
#line hidden
            
            
            #line 26 ".\\siteManage\\memberAgreement.aspx"
            @__ctrl.Href = "../Public/manage.css";
            
#line default
#line hidden
            
            
            #line 26 ".\\siteManage\\memberAgreement.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "Stylesheet");
            
#line default
#line hidden
            
            
            #line 26 ".\\siteManage\\memberAgreement.aspx"
            return @__ctrl;
            
#line default
#line hidden
        }
        
        #line 27 ".\\siteManage\\memberAgreement.aspx"
        
        /// <summary>
        /// Makes the second stylesheet link, to ../Public/manageMain.css, with rel and type written
        /// as plain attributes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            
            
            #line 27 ".\\siteManage\\memberAgreement.aspx"
            
#line default
#line hidden
            
            
            #line 27 ".\\siteManage\\memberAgreement.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            
#line default
#line hidden
            
            
            #line 27 ".\\siteManage\\memberAgreement.aspx"
            @__ctrl.Href = "../Public/manageMain.css";
            
#line default
#line hidden
            
            
            #line 27 ".\\siteManage\\memberAgreement.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            
#line default
#line hidden
            
            
            #line 27 ".\\siteManage\\memberAgreement.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            
#line default
#line hidden
            
            
            #line 27 ".\\siteManage\\memberAgreement.aspx"
            return @__ctrl;
            
#line default
#line hidden
        }
        
        #line 28 ".\\siteManage\\memberAgreement.aspx"
        
        /// <summary>
        /// Makes the third stylesheet link, to ../Public/publicCS.css.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            
            
            #line 28 ".\\siteManage\\memberAgreement.aspx"
            
#line default
#line hidden
            
            
            #line 28 ".\\siteManage\\memberAgreement.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            
#line default
#line hidden
            
            
            #line 28 ".\\siteManage\\memberAgreement.aspx"
            @__ctrl.Href = "../Public/publicCS.css";
            
#line default
#line hidden
            
            
            #line 28 ".\\siteManage\\memberAgreement.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "Stylesheet");
            
#line default
#line hidden
            
            
            #line 28 ".\\siteManage\\memberAgreement.aspx"
            return @__ctrl;
            
#line default
#line hidden
        }
        
        #line 20 ".\\siteManage\\memberAgreement.aspx"
        
        /// <summary>
        /// Assembles &lt;head&gt; with the title, then the three stylesheet links, then the script
        /// tags. A later stylesheet wins over an earlier one on rules of equal specificity, so the
        /// link order matters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            
            
            #line 20 ".\\siteManage\\memberAgreement.aspx"
            
#line default
#line hidden
            
            
            #line 20 ".\\siteManage\\memberAgreement.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            
#line default
#line hidden
            
            
            #line 20 ".\\siteManage\\memberAgreement.aspx"
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.__BuildControl__control3();
            
#line default
#line hidden
            
            
            #line 20 ".\\siteManage\\memberAgreement.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            
            #line 20 ".\\siteManage\\memberAgreement.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            
            #line 20 ".\\siteManage\\memberAgreement.aspx"
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.__BuildControl__control4();
            
            
            #line 20 ".\\siteManage\\memberAgreement.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            
            #line 20 ".\\siteManage\\memberAgreement.aspx"
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.__BuildControl__control5();
            
            
            #line 20 ".\\siteManage\\memberAgreement.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            
            #line 20 ".\\siteManage\\memberAgreement.aspx"
            System.Web.UI.HtmlControls.HtmlLink @__ctrl4 = this.__BuildControl__control6();
            
#line default
#line hidden
            
            
            #line 20 ".\\siteManage\\memberAgreement.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            
            #line 20 ".\\siteManage\\memberAgreement.aspx"
            // jQuery is loaded before the xheditor script, which is a jQuery plugin and needs
            // jQuery already present when it runs.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<script type=\"text/javascript\" src=\"../js/jquery.js\"></script>\r\n<script type" +
                        "=\"text/javascript\" src=\"../editor/xheditor-1.1.9-zh-cn.min.js\"></script>\r\n"));
            
            
            #line 20 ".\\siteManage\\memberAgreement.aspx"
            return @__ctrl;
            
#line default
#line hidden
        }

        #line 37 ".\\siteManage\\memberAgreement.aspx"

        
        #line default
        #line hidden
        
        #line 37 ".\\siteManage\\memberAgreement.aspx"

        /// <summary>
        /// Makes the showMsg literal in the heading cell and stores it in the inherited field.
        /// Whatever Text the page code sets there is written out unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlshowMsg() {
            System.Web.UI.WebControls.Literal @__ctrl;

            #line 37 ".\\siteManage\\memberAgreement.aspx"

#line default
#line hidden

            #line 37 ".\\siteManage\\memberAgreement.aspx"

            @__ctrl = new System.Web.UI.WebControls.Literal();

#line default
#line hidden

            #line 32 ".\\siteManage\\memberAgreement.aspx"

            this.showMsg = @__ctrl;

#line default
#line hidden

            #line 37 ".\\siteManage\\memberAgreement.aspx"

            @__ctrl.ID = "showMsg";

#line default
#line hidden

            #line 37 ".\\siteManage\\memberAgreement.aspx"

            return @__ctrl;

#line default
#line hidden
        }

        #line 47 ".\\siteManage\\memberAgreement.aspx"

        
        #line default
        #line hidden
        
        #line 47 ".\\siteManage\\memberAgreement.aspx"
 /// <summary>
 /// Makes the large text box and stores it in the inherited source field, so Button1_Click can read
 /// the posted content.
 /// </summary>
 [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsource() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            
            #line 47 ".\\siteManage\\memberAgreement.aspx"
            
#line default
#line hidden
            
            
            #line 47 ".\\siteManage\\memberAgreement.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
#line default
#line hidden
            
            
            #line 38 ".\\siteManage\\memberAgreement.aspx"
            this.source = @__ctrl;
            
#line default
#line hidden
            
            
            #line 47 ".\\siteManage\\memberAgreement.aspx"
            // Skin values are applied before the explicit settings below, so those settings win.
            @__ctrl.ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
            
            #line 47 ".\\siteManage\\memberAgreement.aspx"
            @__ctrl.ID = "source";
            
#line default
#line hidden
            
            
            #line 47 ".\\siteManage\\memberAgreement.aspx"
            // This class string carries the xheditor name followed by an options block in braces.
            // The editor script in the head reads it from the rendered element, so the exact text
            // matters.
            @__ctrl.CssClass = "xheditor {tools:\'mfull\'}";
            
#line default
#line hidden
            
            
            #line 47 ".\\siteManage\\memberAgreement.aspx"
            // MultiLine mode renders a <textarea>, 800 by 500 pixels, instead of a single-line
            // input.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
#line default
#line hidden
            
            
            #line 47 ".\\siteManage\\memberAgreement.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(800D, System.Web.UI.WebControls.UnitType.Pixel);
            
#line default
#line hidden
            
            
            #line 47 ".\\siteManage\\memberAgreement.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            
#line default
#line hidden
            
            
            #line 47 ".\\siteManage\\memberAgreement.aspx"
            return @__ctrl;
            
#line default
#line hidden
        }



        #line 48 ".\\siteManage\\memberAgreement.aspx"

        #line default
        #line hidden

        #line 48 ".\\siteManage\\memberAgreement.aspx"

        /// <summary>
        /// Makes the update button and stores it in the inherited Button1 field. A click posts the
        /// form and raises Button1_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;

#line default
#line hidden



            #line 48 ".\\siteManage\\memberAgreement.aspx"

            @__ctrl = new System.Web.UI.WebControls.Button();

#line default
#line hidden



            #line 47 ".\\siteManage\\memberAgreement.aspx"
            this.Button1 = @__ctrl;

#line default
#line hidden



            #line 48 ".\\siteManage\\memberAgreement.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden



            #line 48 ".\\siteManage\\memberAgreement.aspx"
            @__ctrl.ID = "Button1";

#line default
#line hidden



            #line 48 ".\\siteManage\\memberAgreement.aspx"
            // The spaces around the label are kept in the button's value and widen the rendered
            // button.
            @__ctrl.Text = " 更新 ";

#line default
#line hidden



            #line 48 ".\\siteManage\\memberAgreement.aspx"
            @__ctrl.CssClass = "button";

#line default
#line hidden



            #line 48 ".\\siteManage\\memberAgreement.aspx"
            // Removing the handler before adding it leaves exactly one subscription, so
            // Button1_Click runs once per click.
            @__ctrl.Click -= new System.EventHandler(this.Button1_Click);

#line default
#line hidden



            #line 48 ".\\siteManage\\memberAgreement.aspx"
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);

#line default
#line hidden



            #line 48 ".\\siteManage\\memberAgreement.aspx"
            return @__ctrl;

#line default
#line hidden
        }
        
        #line 35 ".\\siteManage\\memberAgreement.aspx"
        
        /// <summary>
        /// Assembles the &lt;form&gt;: a table heading cell holding the title text and showMsg,
        /// then a resource slice, the editor box, row markup, the update button, and the closing
        /// table markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            
            
            #line 35 ".\\siteManage\\memberAgreement.aspx"
            
#line default
#line hidden
            
            
            #line 35 ".\\siteManage\\memberAgreement.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
#line default
#line hidden
            
            
            #line 31 ".\\siteManage\\memberAgreement.aspx"
            this.form1 = @__ctrl;
            
#line default
#line hidden
            
            
            #line 35 ".\\siteManage\\memberAgreement.aspx"
            @__ctrl.ID = "form1";
            
#line default
#line hidden
            
            
            #line 35 ".\\siteManage\\memberAgreement.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            
            #line 35 ".\\siteManage\\memberAgreement.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table cellpadding=\"3\" cellspacing=\"1\" border=\"0\" width=\"100%\" align=\"" +
                        "center\">\r\n        <tr>\r\n            <td colspan=\"2\" height=\"25\" class=\"td_title\" " +
                        "style=\"text-align:center\">站底信息设置\r\n                "));
            
            
            #line 37 ".\\siteManage\\memberAgreement.aspx"
            System.Web.UI.WebControls.Literal @__ctrl1 = this.__BuildControlshowMsg();
            
#line default
#line hidden
            
            
            #line 37 ".\\siteManage\\memberAgreement.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            
            #line 39 ".\\siteManage\\memberAgreement.aspx"
            // Takes 484 characters from offset 2748 of the string resource; false marks the slice
            // as not ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2748, 484, false));
            
            
            #line 47 ".\\siteManage\\memberAgreement.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.__BuildControlsource();
            
#line default
#line hidden
            
            
            #line 35 ".\\siteManage\\memberAgreement.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            
            #line 47 ".\\siteManage\\memberAgreement.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("       \r\n                </td>\r\n        </tr>             \r\n        <tr>\r\n     " +
                        "       <td>\r\n                &nbsp;\r\n            </td>\r\n            <td class" +
                        "=\"forumRow tdheight\">\r\n                "));
            
            
            #line 48 ".\\siteManage\\memberAgreement.aspx"
            System.Web.UI.WebControls.Button @__ctrl4 = this.__BuildControlButton1();
            
#line default
#line hidden
            
            
            #line 48 ".\\siteManage\\memberAgreement.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            
            #line 48 ".\\siteManage\\memberAgreement.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n   \r\n    "));
            
            
            #line 35 ".\\siteManage\\memberAgreement.aspx"
            return @__ctrl;
            
#line default
#line hidden
        }
        
        #line 1 ".\\siteManage\\memberAgreement.aspx"
        /// <summary>
        /// Builds the page's top-level children in order: the doctype and html opening, the head,
        /// the body opening, the form and the closing tags. Event validation keeps its default
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(@sitemanage_memberagreement_aspx @__ctrl) {
            // Sets up the culture before any control is created.
            this.InitializeCulture();
            
            
            #line 4 ".\\siteManage\\memberAgreement.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            
            #line 4 ".\\siteManage\\memberAgreement.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://" +
                        "www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3" +
                        ".org/1999/xhtml\" >\r\n"));
            
            
            #line 20 ".\\siteManage\\memberAgreement.aspx"
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.__BuildControl__control2();
            
#line default
#line hidden
            
            
            #line 20 ".\\siteManage\\memberAgreement.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            
            #line 20 ".\\siteManage\\memberAgreement.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            
            
            #line 35 ".\\siteManage\\memberAgreement.aspx"
            System.Web.UI.HtmlControls.HtmlForm @__ctrl3 = this.__BuildControlform1();
            
#line default
#line hidden
            
            
            #line 35 ".\\siteManage\\memberAgreement.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            
            #line 35 ".\\siteManage\\memberAgreement.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>"));
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Base setup runs first, then the resource pointer is set before __BuildControlTree
        /// because the form's resource literal reads it. Dependencies are registered last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed number that identifies this page type, the same for every instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -2108325075;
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
