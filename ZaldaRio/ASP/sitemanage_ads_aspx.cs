/*
 * Builds the whole control tree for the ad administration page in code, then lets the inherited
 * page logic run against it. The constructor loads the string resource and file dependency list
 * into static fields on the first construction only. FrameworkInitialize points the page at that
 * resource and calls __BuildControlTree. __BuildControlTree nests the head, then the form with its
 * edit panel, add panel, search dropdown, search button and list repeater. Each builder stores its
 * new control in the inherited field of the same name, so Button1_Click, Button2_Click and
 * Button3_Click read the same objects the page renders. List rows receive their text only when
 * data binding runs, through __DataBind__control7.
 */
namespace ASP {
    /// <summary>
    /// Page class for the ad administration screen at ~/siteManage/ads.aspx. It builds the control
    /// tree for the ad list, the add panel and the edit panel. The page logic lives in the base
    /// class ZaldaRio.siteManage.ads. IRequiresSessionState gives that logic read and write
    /// access to session state.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class sitemanage_ads_aspx : ZaldaRio.siteManage.ads, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page. It is false until the first constructor run has
        /// filled the two fields below, and after that later instances skip the loading block.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource handle, read once through ReadStringResource. FrameworkInitialize passes
        /// it to SetStringResourcePointer, and every CreateResourceBasedLiteralControl call then
        /// slices its markup out of this one resource.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list built from the single path ~/siteManage/ads.aspx. It is stored
        /// once and added to the response on every request by FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's app-relative virtual path on every instance, but runs the resource and
        /// dependency loading only while the shared flag is still false. ReadStringResource and
        /// GetWrappedFileDependencies therefore run once for the type, and each later page object
        /// reuses the static results.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sitemanage_ads_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/siteManage/ads.aspx";
            if ((ASP.sitemanage_ads_aspx.@__initialized == false)) {
                ASP.sitemanage_ads_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/siteManage/ads.aspx";
                ASP.sitemanage_ads_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is raised only after both static fields hold their values. Later
                // constructions find the resource and dependency list already in place when they
                // skip the block.
                ASP.sitemanage_ads_aspx.@__initialized = true;
            }
            // ScriptTimeout is counted in seconds, so 30000000 allows about 347 days before the
            // request is stopped (30000000 / 86400 ≈ 347.2). The setting sits outside the one-time
            // block, so it is applied on every construction. ASP.NET enforces ScriptTimeout only
            // when compilation debug mode is off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Typed view of the current request's profile. The cast succeeds when Context.Profile is a
        /// DefaultProfile or derives from it, and passes a null profile through as null. Any other
        /// profile type makes the getter throw InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Shortcut to the HttpApplication object handling this request. It is read from the
        /// context on each access rather than cached.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        /// Builds the title element of the head. Its only child is one fixed literal, which becomes
        /// the title text when the head renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));
            return @__ctrl;
        }
        
        /// <summary>
        /// First stylesheet link. The browser resolves the relative href against the page's folder,
        /// so from ~/siteManage/ads.aspx it loads manageMain.css from the public folder one level
        /// up. HtmlLink offers only Href as a property, so rel and type are written through
        /// IAttributeAccessor and render exactly as given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../public/manageMain.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Second stylesheet link, built the same way as the first. It is added after
        /// manageMain.css, so where both sheets set the same property with equal specificity, the
        /// rule from publicCS.css wins.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../public/publicCS.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head in the order title, first stylesheet, second stylesheet, then an
        /// inline style block. Because the inline block comes last, its #dlBanner rule follows both
        /// linked sheets in the cascade. Being an HtmlHead, this control becomes the page's Header,
        /// which the inherited logic and themes can use to reach the head.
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
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        #dlBanner{width:100%; margin:0}\r\n    </style>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder beside the main heading. Literal builders make no ApplyStyleSheetSkin call,
        /// and a Literal renders only its Text with no wrapping tag, so it shows nothing until the
        /// inherited logic sets Text. Like every builder here, it assigns the inherited field
        /// before returning, so the page logic reaches this exact instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrmsg() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrmsg = @__ctrl;
            @__ctrl.ID = "ltrmsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second placeholder in the heading cell, separated from ltrmsg only by whitespace.
        /// Whatever Text both receive is rendered back to back inside the same header cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrAdmin() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrAdmin = @__ctrl;
            @__ctrl.ID = "ltrAdmin";
            return @__ctrl;
        }
        
        /// <summary>
        /// Name box in the edit panel. ApplyStyleSheetSkin runs before ID and Width are set, so a
        /// width supplied by a style-sheet theme skin is replaced by the 150-pixel value assigned
        /// afterward.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbmodifyName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbmodifyName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbmodifyName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty literal placed after the name box, behind two non-breaking spaces. Text set by the
        /// page logic appears beside that field, and empty Text leaves only the spacing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrmodifyname() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrmodifyname = @__ctrl;
            @__ctrl.ID = "ltrmodifyname";
            return @__ctrl;
        }
        
        /// <summary>
        /// First file chooser in the edit panel, 255 pixels wide. A FileUpload switches its form's
        /// encoding to multipart/form-data during prerender. form1 is built with no enctype of its
        /// own, and the uploaded bytes reach Button2_Click because of that switch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlfiupModify() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.fiupModify = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "fiupModify";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(255, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal paired with fiupModify, behind the same two-space gap used for every input row
        /// in both panels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrModifyfile() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrModifyfile = @__ctrl;
            @__ctrl.ID = "ltrModifyfile";
            return @__ctrl;
        }
        
        /// <summary>
        /// A hidden field has no visible output. Its Value travels with the posted form, so a value
        /// set while rendering the edit panel is available again in the request that handles
        /// Button2_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhfoldPic() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hfoldPic = @__ctrl;
            @__ctrl.ID = "hfoldPic";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second hidden field, added right after hfoldPic with no markup between them. Moving
        /// either one inside the panel changes nothing on screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhfdid() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hfdid = @__ctrl;
            @__ctrl.ID = "hfdid";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second file chooser in the edit panel. It has the same width as the first and its own
        /// literal and hidden field after it, so the two upload rows are built in parallel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlfiupModify2() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.fiupModify2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "fiupModify2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(255, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal paired with fiupModify2, mirroring ltrModifyfile for the first upload row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrModifyfile2() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrModifyfile2 = @__ctrl;
            @__ctrl.ID = "ltrModifyfile2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the second upload row, kept separate from hfoldPic, so the two rows
        /// carry independent values across a postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhfoldPic2() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hfoldPic2 = @__ctrl;
            @__ctrl.ID = "hfoldPic2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Size box in the edit panel, 150 pixels wide. Its Text arrives as a raw string, with no
        /// parsing or validation attached here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbmodifysize() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbmodifysize = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbmodifysize";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal following the size box, filled only if the page logic sets its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrbannerModify() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrbannerModify = @__ctrl;
            @__ctrl.ID = "ltrbannerModify";
            return @__ctrl;
        }
        
        /// <summary>
        /// Type selector for the edit panel, created with no items. Items added later are kept in
        /// view state across postbacks, so the list does not have to be refilled for a selection to
        /// resolve in the next request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlTypes() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlTypes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ddlTypes";
            return @__ctrl;
        }
        
        /// <summary>
        /// First link box in the edit panel. At 360 pixels it is wider than the edit panel's other
        /// text boxes and wider than the 300-pixel link box in the add panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbModifylinks() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbModifylinks = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbModifylinks";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(360, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal after the first link box. Its field name ltbLinkModify differs in prefix from
        /// the other literals, so code that refers to it must use this exact spelling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltbLinkModify() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltbLinkModify = @__ctrl;
            @__ctrl.ID = "ltbLinkModify";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second link box in the edit panel, matching the first in width and in its trailing
        /// literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbModifylinks2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbModifylinks2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbModifylinks2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(360, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal after the second link box, mirroring ltbLinkModify.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltbLinkModify2() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltbLinkModify2 = @__ctrl;
            @__ctrl.ID = "ltbLinkModify2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box built like tbmodifyName: skinned first, then fixed at 150 pixels, so its width
        /// cannot come from a theme.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbMny() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbMny = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbMny";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal after tbMny, filled only if the page logic writes to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrMny() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrMny = @__ctrl;
            @__ctrl.ID = "ltrMny";
            return @__ctrl;
        }
        
        /// <summary>
        /// Start-time box, 200 pixels wide. Its contents arrive as free text, so any date format
        /// the user types reaches the page logic unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbBeginTime() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbBeginTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbBeginTime";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal after the start-time box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrBeginTime() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrBeginTime = @__ctrl;
            @__ctrl.ID = "ltrBeginTime";
            return @__ctrl;
        }
        
        /// <summary>
        /// End-time box, built exactly like tbBeginTime, so the two time fields render at the same
        /// width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbEndTime() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbEndTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbEndTime";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal after the end-time box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrEndTime() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrEndTime = @__ctrl;
            @__ctrl.ID = "ltrEndTime";
            return @__ctrl;
        }
        
        /// <summary>
        /// Shares GroupName rbmodify with rbModifyHide, so the browser lets only one of the pair be
        /// checked. Neither starts checked here. Unless the page logic checks one, the edit form
        /// posts a value for neither, and both read false on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlrbModifyShow() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rbModifyShow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rbModifyShow";
            @__ctrl.GroupName = "rbmodify";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second member of the rbmodify group. Its group name differs from the add panel's rbadd,
        /// so choices in the two panels never clear each other.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlrbModifyHide() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rbModifyHide = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rbModifyHide";
            @__ctrl.GroupName = "rbmodify";
            return @__ctrl;
        }
        
        /// <summary>
        /// Submit button of the edit panel. The class attribute is written directly through
        /// IAttributeAccessor. Removing Button2_Click before adding it keeps the handler attached
        /// exactly once; on this newly created button the removal finds nothing and has no effect.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton2() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Button2";
            @__ctrl.Text = " 修改 ";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "button");
            @__ctrl.Click -= new System.EventHandler(this.Button2_Click);
            @__ctrl.Click += new System.EventHandler(this.Button2_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Lays out the edit panel as alternating markup slices and controls, and their order here
        /// is their order in the HTML. The slices are contiguous in the string resource: 3232 + 359
        /// = 3591, where the next slice starts, continuing up to 6649 + 334 = 6983, where the add
        /// panel's first slice begins. Inserting or moving a control means keeping the surrounding
        /// table cells in step.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlModify() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlModify = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlModify";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The arguments are offset, length and an ASCII-only flag. Passing false tells
            // CreateResourceBasedLiteralControl that the slice may contain characters beyond
            // ASCII.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3232, 359, false));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltbmodifyName();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" &nbsp;&nbsp;"));
            System.Web.UI.WebControls.Literal @__ctrl2 = this.@__BuildControlltrmodifyname();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3591, 297, false));
            System.Web.UI.WebControls.FileUpload @__ctrl3 = this.@__BuildControlfiupModify();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" &nbsp;&nbsp;"));
            System.Web.UI.WebControls.Literal @__ctrl4 = this.@__BuildControlltrModifyfile();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            // Both hidden fields sit between the first and second upload rows, with only
            // whitespace literals around them.
            System.Web.UI.WebControls.HiddenField @__ctrl5 = this.@__BuildControlhfoldPic();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.HiddenField @__ctrl6 = this.@__BuildControlhfdid();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3888, 364, false));
            System.Web.UI.WebControls.FileUpload @__ctrl7 = this.@__BuildControlfiupModify2();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" &nbsp;&nbsp;"));
            System.Web.UI.WebControls.Literal @__ctrl8 = this.@__BuildControlltrModifyfile2();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HiddenField @__ctrl9 = this.@__BuildControlhfoldPic2();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4252, 364, false));
            System.Web.UI.WebControls.TextBox @__ctrl10 = this.@__BuildControltbmodifysize();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" &nbsp;&nbsp;"));
            System.Web.UI.WebControls.Literal @__ctrl11 = this.@__BuildControlltrbannerModify();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4616, 325, false));
            System.Web.UI.WebControls.DropDownList @__ctrl12 = this.@__BuildControlddlTypes();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4941, 316, false));
            System.Web.UI.WebControls.TextBox @__ctrl13 = this.@__BuildControltbModifylinks();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" &nbsp;&nbsp;"));
            System.Web.UI.WebControls.Literal @__ctrl14 = this.@__BuildControlltbLinkModify();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5257, 415, false));
            System.Web.UI.WebControls.TextBox @__ctrl15 = this.@__BuildControltbModifylinks2();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" &nbsp;&nbsp;"));
            System.Web.UI.WebControls.Literal @__ctrl16 = this.@__BuildControlltbLinkModify2();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5672, 349, false));
            System.Web.UI.WebControls.TextBox @__ctrl17 = this.@__BuildControltbMny();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" &nbsp;&nbsp;"));
            System.Web.UI.WebControls.Literal @__ctrl18 = this.@__BuildControlltrMny();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6021, 331, false));
            System.Web.UI.WebControls.TextBox @__ctrl19 = this.@__BuildControltbBeginTime();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" &nbsp;&nbsp;"));
            System.Web.UI.WebControls.Literal @__ctrl20 = this.@__BuildControlltrBeginTime();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6352, 297, false));
            System.Web.UI.WebControls.TextBox @__ctrl21 = this.@__BuildControltbEndTime();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" &nbsp;&nbsp;"));
            System.Web.UI.WebControls.Literal @__ctrl22 = this.@__BuildControlltrEndTime();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6649, 334, false));
            System.Web.UI.WebControls.RadioButton @__ctrl23 = this.@__BuildControlrbModifyShow();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" 显示 "));
            System.Web.UI.WebControls.RadioButton @__ctrl24 = this.@__BuildControlrbModifyHide();
            @__parser.AddParsedSubObject(@__ctrl24);
            // Closes the cell holding the radio pair and adds a six-column note cell. It then
            // opens a row spanning all 10 columns for the button, matching the colspan of 10 used
            // by the headings in form1.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" 隐藏\r\n                       </td>\r\n                        <td colspan=\"6\" class=\"td1\"> 隐藏则广告不可见</td>\r\n                </tr>\r\n                <tr>\r\n                    <td width=\"100%\" colspan=\"10\" class=\"td1\">\r\n                        "));
            System.Web.UI.WebControls.Button @__ctrl25 = this.@__BuildControlButton2();
            @__parser.AddParsedSubObject(@__ctrl25);
            // Closes the button row. The text after it leaves the table open for the next panel or
            // row that form1 adds.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Name box of the add panel, built like tbmodifyName with a 150-pixel width set after the
        /// skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbBnrName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbBnrName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbBnrName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal after the add panel's name box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrName() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrName = @__ctrl;
            @__ctrl.ID = "ltrName";
            return @__ctrl;
        }
        
        /// <summary>
        /// The add panel's only file chooser, 255 pixels wide, while the edit panel has two. Like
        /// the others, it makes the form post as multipart/form-data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlfileUpld() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.fileUpld = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "fileUpld";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(255, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal after fileUpld.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrPic() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrPic = @__ctrl;
            @__ctrl.ID = "ltrPic";
            return @__ctrl;
        }
        
        /// <summary>
        /// Size box of the add panel, 150 pixels wide, mirroring tbmodifysize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbSize() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbSize = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbSize";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal after tbSize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrSize() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrSize = @__ctrl;
            @__ctrl.ID = "ltrSize";
            return @__ctrl;
        }
        
        /// <summary>
        /// Type selector of the add panel. It starts empty like ddlTypes and is a separate control,
        /// so the two panels can hold different selections.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlAddtype() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlAddtype = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ddlAddtype";
            return @__ctrl;
        }
        
        /// <summary>
        /// Link box of the add panel. At 300 pixels it is narrower than the 360-pixel link boxes of
        /// the edit panel, and the add panel has only one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltblinks() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tblinks = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tblinks";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal after tblinks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrLinks() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrLinks = @__ctrl;
            @__ctrl.ID = "ltrLinks";
            return @__ctrl;
        }
        
        /// <summary>
        /// Belongs to group rbadd and starts checked. A new ad therefore posts the rbShow choice
        /// unless the user picks rbhide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlrbShow() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rbShow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rbShow";
            @__ctrl.GroupName = "rbadd";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second member of rbadd. It starts unchecked, so checking it in the browser clears rbShow
        /// before the form is posted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlrbhide() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rbhide = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rbhide";
            @__ctrl.GroupName = "rbadd";
            return @__ctrl;
        }
        
        /// <summary>
        /// Submit button of the add panel, wired to Button1_Click. Like Button2, the handler is
        /// removed before it is added, so it stays attached only once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Button1";
            @__ctrl.Text = " 添加 ";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "button");
            @__ctrl.Click -= new System.EventHandler(this.Button1_Click);
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Lays out the add panel in the same slice-and-control pattern as the edit panel. Its
        /// slices continue the same run: 6983 + 324 = 7307, and so on up to 8544 + 346 = 8890,
        /// where form1's first slice starts. A Panel whose Visible is false renders none of this,
        /// so each panel can be shown or hidden as a unit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnladdBanner() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnladdBanner = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnladdBanner";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6983, 324, false));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltbBnrName();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" &nbsp;&nbsp;"));
            System.Web.UI.WebControls.Literal @__ctrl2 = this.@__BuildControlltrName();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7307, 291, false));
            System.Web.UI.WebControls.FileUpload @__ctrl3 = this.@__BuildControlfileUpld();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" &nbsp;&nbsp;"));
            System.Web.UI.WebControls.Literal @__ctrl4 = this.@__BuildControlltrPic();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7598, 317, false));
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltbSize();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" &nbsp;&nbsp;"));
            System.Web.UI.WebControls.Literal @__ctrl6 = this.@__BuildControlltrSize();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7915, 313, false));
            System.Web.UI.WebControls.DropDownList @__ctrl7 = this.@__BuildControlddlAddtype();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8228, 316, false));
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControltblinks();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" &nbsp;&nbsp;"));
            System.Web.UI.WebControls.Literal @__ctrl9 = this.@__BuildControlltrLinks();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8544, 346, false));
            System.Web.UI.WebControls.RadioButton @__ctrl10 = this.@__BuildControlrbShow();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" 显示 "));
            System.Web.UI.WebControls.RadioButton @__ctrl11 = this.@__BuildControlrbhide();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" 隐藏\r\n                       </td>\r\n                        <td colspan=\"6\" class=\"td1\"> 隐藏则广告不可见</td>\r\n                </tr>\r\n                <tr>\r\n                    <td width=\"100%\" colspan=\"10\" class=\"td1\">\r\n                        "));
            System.Web.UI.WebControls.Button @__ctrl12 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter list in the list heading, created empty. It keeps its items in view state across
        /// postbacks, so Button3_Click can read its selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlsearch() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlsearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ddlsearch";
            return @__ctrl;
        }
        
        /// <summary>
        /// Search button, wired to Button3_Click with the same remove-then-add pattern. It sets no
        /// class attribute, unlike Button1 and Button2, so it takes only skin or default styling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton3() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Button3";
            @__ctrl.Text = "搜索";
            @__ctrl.Click -= new System.EventHandler(this.Button3_Click);
            @__ctrl.Click += new System.EventHandler(this.Button3_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row template for the list. The control holds 14 static strings and 13 bound slots and
        /// renders them interleaved: static 0, bound 0, static 1, bound 1, and so on, ending with
        /// static 13. Static 1 puts " / " between a_id and a_size. Static 12 ends with "id=", so
        /// bound slot 12 (a_id again) completes the edit link, and a row with a_id 7 links to
        /// ads.aspx?action=modify&amp;id=7. The bound values are inserted into the HTML, including
        /// href attributes, exactly as the DataBind handler produces them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control7() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(14, 13);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                        <tr>\r\n                            <td width=\"10%\">\r\n                                ");
            @__ctrl.SetStaticString(1, " / ");
            @__ctrl.SetStaticString(2, "\r\n                            </td>\r\n                            <td width=\"15%\">\r\n                                ");
            @__ctrl.SetStaticString(3, "\r\n                            </td>\r\n                            <td>\r\n                                <a href=\"");
            @__ctrl.SetStaticString(4, "\" target=\"_blank\">图1</a> | <a href=\"");
            @__ctrl.SetStaticString(5, "\" target=\"_blank\">图2</a>\r\n                            </td>\r\n                            <td width=\"10%\">\r\n                                ");
            @__ctrl.SetStaticString(6, "\r\n                            </td>\r\n                            <td width=\"10%\">\r\n                               <a href=\"");
            @__ctrl.SetStaticString(7, "\" target=\"_blank\">链接1</a> | <a href=\"");
            @__ctrl.SetStaticString(8, "\" target=\"_blank\">链接2</a>\r\n                            </td>\r\n                            <td>￥");
            @__ctrl.SetStaticString(9, "</td>\r\n                             <td>");
            @__ctrl.SetStaticString(10, "</td>\r\n                             <td>");
            @__ctrl.SetStaticString(11, "</td>\r\n                            <td>\r\n                                ");
            @__ctrl.SetStaticString(12, "\r\n                            </td>\r\n                            <td width=\"15%\">\r\n                                <a href=\"ads.aspx?action=modify&id=");
            @__ctrl.SetStaticString(13, "\">修改</a></td>\r\n                        </tr>\r\n                    ");
            // Subscribed with += only, which is enough because each row gets its own new control.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the 13 bound slots of one row whenever that row is data-bound. Eval reads from the
        /// data item of the enclosing repeater item, one column per slot. Slot 0 and slot 12 both
        /// take a_id: slot 0 is shown as text, and slot 12 ends the edit link. Adding a column
        /// means adding a slot here and a matching static string in the template, with the
        /// constructor counts raised to match.
        /// </summary>
        public void @__DataBind__control7(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // CurrentCulture governs how numbers and dates are turned into text. InitializeCulture
            // runs before the tree is built, so a culture set there also applies to these row
            // values.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("a_id"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("a_size"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("a_title"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.Eval("a_pic"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.Eval("a_pic2"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(this.Eval("a_class"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(6, System.Convert.ToString(this.Eval("a_link"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(7, System.Convert.ToString(this.Eval("a_link2"), System.Globalization.CultureInfo.CurrentCulture));
            // For the price, the start time, the end time and the show flag, ToString runs on the
            // Eval result before the gum helpers see it. A DBNull value becomes an empty string,
            // and a column missing from the data item makes Eval throw.
            @__ctrl.SetDataBoundString(8, System.Convert.ToString(gum.gumUser.getMoney(this.Eval("a_price").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(9, System.Convert.ToString(gum.publics.shortTime(this.Eval("a_beginTime").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(10, System.Convert.ToString(gum.publics.shortTime(this.Eval("a_endTime").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            // Passes the a_show text together with the fixed key "show". The result fills the slot
            // just before the edit link cell.
            @__ctrl.SetDataBoundString(11, System.Convert.ToString(gum.publics.getShowTxt(this.Eval("a_show").ToString(), "show"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(12, System.Convert.ToString(this.Eval("a_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Called once per item as the repeater builds its items, with the new item as the
        /// container. Each call adds one freshly built row control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control7();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// The repeater for the list. CompiledTemplateBuilder calls __BuildControl__control6 each
        /// time an item is instantiated, so every row gets its own controls. Only an item template
        /// is set, and a Repeater renders no tag of its own, so the rows sit directly between
        /// form1's surrounding table markup. Rows appear only after a data source is bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControldlBanner() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.dlBanner = @__ctrl;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "dlBanner";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form in rendering order: heading with two literals, the slice at 8890 (8890 +
        /// 555 = 9445), the edit panel, the add panel, the list heading with search controls, the
        /// slice at 9445 (9445 + 1055 = 10500), the repeater and a closing row. The whole page is
        /// one table opened here, so both panels and every list row are rows of that table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the table shared by every panel and list row, with the main heading row
            // spanning 10 columns.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div>\r\n            <table width=\"100%\" border=\"0\" cellspacing=\"1\" cellpadding=\"3\" align=\"center\">\r\n             <tr>\r\n                    <th colspan=\"10\" style=\"text-align: center\">\r\n                        广告管理 "));
            System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControlltrmsg();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Literal @__ctrl2 = this.@__BuildControlltrAdmin();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8890, 555, false));
            System.Web.UI.WebControls.Panel @__ctrl3 = this.@__BuildControlpnlModify();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("        \r\n                \r\n                "));
            System.Web.UI.WebControls.Panel @__ctrl4 = this.@__BuildControlpnladdBanner();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("    \r\n                \r\n                <tr>\r\n                    <th colspan=\"10\" style=\"text-align: center\">\r\n                        广告列表 "));
            System.Web.UI.WebControls.DropDownList @__ctrl5 = this.@__BuildControlddlsearch();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                        "));
            System.Web.UI.WebControls.Button @__ctrl6 = this.@__BuildControlButton3();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9445, 1055, false));
            System.Web.UI.WebControls.Repeater @__ctrl7 = this.@__BuildControldlBanner();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Adds an empty full-width row after the list rows, then closes the table and the div.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td width=\"100%\" colspan=\"10\" class=\"td1\">\r\n                        &nbsp;\r\n                    </td>\r\n                </tr>               \r\n                     \r\n            </table>\r\n        </div>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs InitializeCulture before any control exists, so culture-dependent formatting inside
        /// the tree follows whatever culture it sets. It then adds the doctype and html opening as
        /// plain text, followed by the server head, the body opening, the server form and the
        /// closing tags. Only the head and the form are server controls at the top level.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.sitemanage_ads_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The order matters. SetStringResourcePointer must come before __BuildControlTree, because
        /// every CreateResourceBasedLiteralControl call reads from that pointer. The static fields
        /// used here were filled by the constructor, which always runs before this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.sitemanage_ads_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Adds the ads.aspx dependency to the response on every request, so a cached copy of
            // this response is tied to that file.
            this.AddWrappedFileDependencies(ASP.sitemanage_ads_aspx.@__fileDependencies);
            // Turns on request validation for this request. Reading form values, the query string
            // or cookies that contain markup-like input then throws HttpRequestValidationException
            // instead of returning the value.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value, so every instance of this page type reports the same type hash on
        /// every request. The framework uses this hash when it checks view state posted back to the
        /// page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -27373176;
        }
        
        /// <summary>
        /// IHttpHandler entry point. It hands the context straight to the Page base, which runs the
        /// full page lifecycle, including the build above and the button handlers on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
