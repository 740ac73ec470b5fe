/*
 * Builds and renders the ad-product editing page at ~/user/adsProMdfy.aspx. The constructor fills
 * static state once per type: a string resource and the file dependencies. FrameworkInitialize
 * then builds the control tree, and rendering writes markup around the controls. The tree holds a
 * head with title, stylesheets and scripts, the top, left and footer user controls, and a form
 * with the editing fields and a button whose click goes to btnOk_Click in the base class. Each
 * builder stores its control in the matching base-class field, and the form's render method finds
 * its children by position, so their add order must match it.
 */
namespace ASP {
    
    
    /// <summary>
    ///user_adspromdfy_aspx 的类。
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class user_adspromdfy_aspx : global::ZaldaRio.user.adsProMdfy, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        /// <summary>
        /// Becomes true once the first instance has filled the two static fields below; later
        /// instances skip that block and share the same objects.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource read by the first instance; FrameworkInitialize points every instance at
        /// it, and the head's resource-based literal is cut from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// The page and its three user-control files, wrapped as dependencies; each instance
        /// registers them in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public user_adspromdfy_aspx() {
            string[] dependencies;
            // Set on every instance, unlike the static state filled below.
            this.AppRelativeVirtualPath = "~/user/adsProMdfy.aspx";
            // Only the first instance runs this block, and the flag is set last, after both static
            // fields hold their values.
            if ((global::ASP.user_adspromdfy_aspx.@__initialized == false)) {
                global::ASP.user_adspromdfy_aspx.@__stringResource = this.ReadStringResource();
                // Four entries: the page itself and the top, left and footer user controls that
                // the tree below creates.
                dependencies = new string[4];
                dependencies[0] = "~/user/adsProMdfy.aspx";
                dependencies[1] = "~/Public/mainTop.ascx";
                dependencies[2] = "~/user/userLft.ascx";
                dependencies[3] = "~/Public/mainFooter.ascx";
                global::ASP.user_adspromdfy_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.user_adspromdfy_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, and this value is set again each time an
            // instance is created.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the context's profile; a profile of another type throws InvalidCastException,
        /// while a null profile comes back as null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// Builds the title element, whose content comes only from the render delegate set here.
        /// strWebTitle is read at render time, so any change to it before rendering still shows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        /// <summary>
        /// strWebTitle is a base-class member and this call writes it as-is, without HTML encoding.
        /// parameterContainer is not used because the title has no child controls.
        /// </summary>
        private void @__Render__control3(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write(strWebTitle);
        }
        
        /// <summary>
        /// Stylesheet link with a relative Href: from ~/user/adsProMdfy.aspx,
        /// "../templates/css/addNews.css" resolves to ~/templates/css/addNews.css.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../templates/css/addNews.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second stylesheet link, resolved against /user/ in the same way as the one above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../templates/css/leftNav4Hover.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the two links above, this one also sets media to screen, so browsers apply it
        /// only to screen output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../jquery.alerts/jquery.alerts.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("media", "screen");
            return @__ctrl;
        }
        
        /// <summary>
        /// Head children are added in document order: title, two stylesheets, a block of markup
        /// from the string resource, the third stylesheet, then two script tags. Reordering these
        /// calls reorders the emitted head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl7 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl8 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Literal cut from the shared string resource by offset and length, with the last
            // argument marking it ASCII-only. It relies on SetStringResourcePointer having already
            // run in FrameworkInitialize.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(15763, 474, true));
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl9 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl9);
            // Script tags are plain text, so their src paths are not rebased; like the links, they
            // resolve relative to /user/.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<script src=\"../jquery.alerts/alert.js\" type=\"text/javascript\" charset=\"gb2312\"></scri" +
                        "pt>\r\n<script type=\"text/javascript\" src=\"../editor/xheditor-1.1.9-zh-cn.min.js\"></sc" +
                        "ript>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the top user control and stores it in userTopBlock before returning, so
        /// base-class code reaches it through that field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private public_maintop_ascx @__BuildControluserTopBlock() {
            public_maintop_ascx @__ctrl;
            @__ctrl = new public_maintop_ascx();
            this.userTopBlock = @__ctrl;
            // InitializeAsUserControl ties the control to this page before its ID is assigned.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userTopBlock";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as the top block, for the left-column control stored in userLeftBlock.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private user_userlft_ascx @__BuildControluserLeftBlock() {
            user_userlft_ascx @__ctrl;
            @__ctrl = new user_userlft_ascx();
            this.userLeftBlock = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userLeftBlock";
            return @__ctrl;
        }
        
        /// <summary>
        /// Title box, the form's first child and so Controls[0] in __RenderuInfoForm; it is fixed
        /// at 330 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbTitle() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbTitle = @__ctrl;
            // Applies any stylesheet-theme skin before the properties below are set, so these
            // explicit values override the skin's.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbTitle";
            @__ctrl.CssClass = "tskInputBox";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(330D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Controls[1], rendered in the row after the title and 400 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbShortTitle() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbShortTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbShortTitle";
            @__ctrl.CssClass = "tskInputBox";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(400D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Controls[2], rendered in one cell with smallSort and separated from it by a dash. No
        /// items are added here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlbigSort() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.bigSort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "bigSort";
            return @__ctrl;
        }
        
        /// <summary>
        /// Controls[3], written after the dash that follows bigSort; it gets no items here either.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlsmallSort() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.smallSort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "smallSort";
            return @__ctrl;
        }
        
        /// <summary>
        /// Controls[4]; its cell also holds a link to sProKinds.aspx?action=add.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlClass() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlClass = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlClass";
            return @__ctrl;
        }
        
        /// <summary>
        /// Controls[5], the box in the row labelled as the current price.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbYhjia() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbYhjia = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbYhjia";
            @__ctrl.CssClass = "tskInputBox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Controls[6], the box in the row labelled as the original price.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbYuanjia() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbYuanjia = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbYuanjia";
            @__ctrl.CssClass = "tskInputBox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Controls[7]. The page text asks for a number, but the box sets no input rule of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbKucun() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbKucun = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbKucun";
            @__ctrl.CssClass = "tskInputBox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Controls[8]; like the stock box, it is only a plain text box, with a prompt asking for a
        /// number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbSells() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbSells = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbSells";
            @__ctrl.CssClass = "tskInputBox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Controls[9], the file picker in the row whose opening tag also carries strHide. An empty
        /// ToolTip writes no title attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.FileUpload @__BuildControlfiupModify() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.fiupModify = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fiupModify";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(255D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "tskInputBox";
            @__ctrl.ToolTip = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Controls[10]. Hidden fields get no skin or styling here, and this one is written right
        /// after the file picker in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhfoldPic() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hfoldPic = @__ctrl;
            @__ctrl.ID = "hfoldPic";
            return @__ctrl;
        }
        
        /// <summary>
        /// Controls[11], written straight after hfoldPic with no text between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhfdid() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hfdid = @__ctrl;
            @__ctrl.ID = "hfdid";
            return @__ctrl;
        }
        
        /// <summary>
        /// Controls[12], the 400-pixel box in the large-image address row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbPicAddress() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbPicAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbPicAddress";
            @__ctrl.CssClass = "tskInputBox";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(400D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Controls[13], a multi-line box of 500 by 200 pixels in the details row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlsource() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.source = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "source";
            // The class value carries a braced settings string beside the class name and is
            // written into the class attribute unchanged, where the editor script loaded in the
            // head can read it.
            @__ctrl.CssClass = "xheditor {tools:\'mfull\'}";
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(500D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(200D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Controls[14]; a Literal writes its Text with no wrapping tag, so an empty Text adds
        /// nothing to the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlltrMsgShow() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltrMsgShow = @__ctrl;
            @__ctrl.ID = "ltrMsgShow";
            return @__ctrl;
        }
        
        /// <summary>
        /// Controls[15], the submit button, placed in the last row after the message literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnOk() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnOk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnOk";
            @__ctrl.Text = " 修改 ";
            @__ctrl.CssClass = "submitBtn";
            // Removing the handler first keeps it attached only once, even if this builder runs
            // again for the same page instance.
            @__ctrl.Click -= new global::System.EventHandler(this.btnOk_Click);
            @__ctrl.Click += new global::System.EventHandler(this.btnOk_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds sixteen children, and the positions 0 to 15 they get here are the indexes
        /// __RenderuInfoForm uses. Inserting or moving a control shifts every later index: adding
        /// one before hfdid would make Controls[11] render the new control instead of hfdid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControluInfoForm() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.uInfoForm = @__ctrl;
            @__ctrl.ID = "uInfoForm";
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltbTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControltbShortTitle();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.DropDownList @__ctrl8 = this.@__BuildControlbigSort();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.DropDownList @__ctrl9 = this.@__BuildControlsmallSort();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.DropDownList @__ctrl10 = this.@__BuildControlddlClass();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.TextBox @__ctrl11 = this.@__BuildControltbYhjia();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.TextBox @__ctrl12 = this.@__BuildControltbYuanjia();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.WebControls.TextBox @__ctrl13 = this.@__BuildControltbKucun();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.TextBox @__ctrl14 = this.@__BuildControltbSells();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.WebControls.FileUpload @__ctrl15 = this.@__BuildControlfiupModify();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.HiddenField @__ctrl16 = this.@__BuildControlhfoldPic();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.WebControls.HiddenField @__ctrl17 = this.@__BuildControlhfdid();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.TextBox @__ctrl18 = this.@__BuildControltbPicAddress();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.WebControls.TextBox @__ctrl19 = this.@__BuildControlsource();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.WebControls.Literal @__ctrl20 = this.@__BuildControlltrMsgShow();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.WebControls.Button @__ctrl21 = this.@__BuildControlbtnOk();
            @__parser.AddParsedSubObject(@__ctrl21);
            // With this delegate set, the form writes its output through __RenderuInfoForm instead
            // of rendering its children one after another in plain order.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__RenderuInfoForm));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the table layout and renders each child by index into its cell.
        /// parameterContainer is the form, so Controls[n] is the n-th child added in
        /// __BuildControluInfoForm.
        /// </summary>
        private void @__RenderuInfoForm(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\t            \r\n\t           <table border=\"0\" class=\"uInfoTable\" width=\"720\">\t            \r\n\t" +
                    "            <tr>\r\n\t                <td class=\"style1\">产品名称：</td><td>");
            // Index 0 is tbTitle; the indexes go up by one in the same order the builder added the
            // controls.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("</td><td></td>\r\n\t            </tr>\r\n\t            <tr>\r\n\t                <td cla" +
                    "ss=\"style1\">链接地址：</td><td>");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("</td><td></td>\r\n\t            </tr>\r\n\t            <tr>\r\n\t                <td cla" +
                    "ss=\"style1\">产品分类：</td><td>\r\n                        ");
            // Indexes 2 and 3 share one cell, so the two dropdowns show side by side with a dash
            // between them.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n\t\t\t\t\t      - ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                    </td>\r\n\t            </tr>\t            \r\n\t            <tr>\r\n" +
                    "\t                <td class=\"style1\">店铺分类：</td><td>\r\n\t                    ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write(" &nbsp;&nbsp;<span><a href=\"sProKinds.aspx?action=add\">添加</a></span>\r\n\t         " +
                    "           </td>\r\n\t            </tr>\r\n\t            <tr>\r\n\t                <td clas" +
                    "s=\"style1\">现价：</td><td>\r\n\t                   ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write(" &nbsp;<span>在线购买价！</span>\r\n\t                </td>\r\n\t            </tr>\r\n\t  " +
                    "          <tr>\r\n\t                <td class=\"style1\">原价：</td><td colspan=\"2\">");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write(" &nbsp;<span>产品原价！</span></td>\r\n\t            </tr>\t           \r\n\t        " +
                    "    <tr>\r\n\t                <td class=\"style1\">库存：</td><td colspan=\"2\">");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write(" &nbsp;<span>店铺库存，请填数字！</span></td>\r\n\t            </tr>\r\n\t             <tr>\r\n" +
                    "\t                <td class=\"style1\">已售出：</td><td colspan=\"2\">");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write(" &nbsp;<span>请填数字！</span></td>\r\n\t            </tr>\r\n\t            <tr ");
            // strHide is written raw inside the opening tr tag, so whatever it holds becomes part
            // of that tag. This row holds fiupModify, hfoldPic and hfdid.
            @__w.Write(strHide);
            @__w.Write(">\r\n\t                <td class=\"style1\">首页图片：</td><td>\r\n\t                ");
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n\t                ");
            // Indexes 10 and 11 are the two hidden fields, rendered back to back with no markup
            // between them.
            parameterContainer.Controls[10].RenderControl(@__w);
            parameterContainer.Controls[11].RenderControl(@__w);
            @__w.Write("\r\n\t                </td>\r\n\t            </tr>\r\n\t            <tr>\r\n\t              " +
                    "  <td class=\"style1\">大图地址：</td><td>\r\n                        ");
            parameterContainer.Controls[12].RenderControl(@__w);
            @__w.Write("\r\n\t                </td>\r\n\t            </tr>\r\n\t            <tr>\r\n\t             " +
                    "   <td class=\"style1\">详情介绍：</td><td>");
            parameterContainer.Controls[13].RenderControl(@__w);
            @__w.Write("\t                    \r\n\t                </td>\r\n\t            </tr>\r\n\t           " +
                    "\r\n\t             <tr>\r\n\t                <td class=\"style1\">&nbsp;</td><td><br />\r" +
                    "\n                        ");
            // Index 14 is ltrMsgShow and 15 is btnOk, so any message text appears just before the
            // button in the same cell.
            parameterContainer.Controls[14].RenderControl(@__w);
            @__w.Write("\r\n                        ");
            parameterContainer.Controls[15].RenderControl(@__w);
            @__w.Write("<br /><br /></td>\r\n\t            </tr>\r\n\t           </table>\r\n\t       ");
        }
        
        /// <summary>
        /// Creates the footer user control and stores it in userFooterBlock, in the same way as the
        /// top and left blocks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private public_mainfooter_ascx @__BuildControluserFooterBlock() {
            public_mainfooter_ascx @__ctrl;
            @__ctrl = new public_mainfooter_ascx();
            this.userFooterBlock = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userFooterBlock";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page in output order: doctype and opening html, the head, the body with
        /// the top block, the left block inside the con961 div, the heading, the form, then the
        /// footer and closing tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.user_adspromdfy_aspx @__ctrl) {
            // Turns off event validation for this page, so posted values such as dropdown
            // selections are accepted even when they were not among the rendered options.
            @__ctrl.EnableEventValidation = false;
            // Culture is set before any control is created, so controls built below see it.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3." +
                        "org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/19" +
                        "99/xhtml\" >\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n\t"));
            public_maintop_ascx @__ctrl7 = this.@__BuildControluserTopBlock();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"con961\">\r\n\t<!--left block-->\r\n\t"));
            user_userlft_ascx @__ctrl8 = this.@__BuildControluserLeftBlock();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<!--left block end-->\r\n\t<!--mCenter block-->\r\n\t<div id=\"mRight790\">\r\n\t  " +
                        "  <div id=\"sTitleBg\">\r\n\t        广告产品修改 （温馨提示：修改后需重新审核）\r\n\t    </div>\r\n" +
                        "\t    <div id=\"sConbg\">\r\n\t        <!--基本信息-->\r\n\t        "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl9 = this.@__BuildControluInfoForm();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t        <!--基本信息 结束--> \r\n\t    </div>\r\n\t    <div><img src=\"../templ" +
                        "ates/memberImg/mcenter/zhanghuAdmin_27.gif\" alt=\"\" /></div>\r\n\t</div>\r\n\t<!--mCenter" +
                        " block end-->\r\n\t"));
            public_mainfooter_ascx @__ctrl10 = this.@__BuildControluserFooterBlock();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n</body>\r\n</html>"));
        }
        
        /// <summary>
        /// Order matters here: the resource pointer must be set before the tree is built, because
        /// the head reads a literal from it. Dependencies are added afterwards from the static set
        /// filled in the constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.user_adspromdfy_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.user_adspromdfy_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1292109912;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
