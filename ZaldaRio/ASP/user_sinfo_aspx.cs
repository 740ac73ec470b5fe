#pragma warning disable 1591

namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class user_sinfo_aspx : global::ZaldaRio.user.sInfo, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        static bool @__initialized;
        
        static object @__stringResource;
        
        static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public user_sinfo_aspx() {
            this.AppRelativeVirtualPath = "~/user/sInfo.aspx";
            if ((global::ASP.user_sinfo_aspx.@__initialized == false)) {
                global::ASP.user_sinfo_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string [4];
                dependencies[0] = "~/user/sInfo.aspx";
                dependencies[1] = "~/Public/mainTop.ascx";
                dependencies[2] = "~/user/safeLft.ascx";
                dependencies[3] = "~/Public/mainFooter.ascx";
                global::ASP.user_sinfo_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.user_sinfo_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.RenderMethod @__renderMethod = new System.Web.UI.RenderMethod(this.@__Render__control3);
            @__ctrl.SetRenderMethodDelegate(@__renderMethod);
            return @__ctrl;
        }
        
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 4 ""
            __w.Write(strWebTitle);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            global::System.Web.UI.IAttributeAccessor @__attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrAccessor.SetAttribute("rel", "stylesheet");
            @__attrAccessor.SetAttribute("type", "text/css");
            @__ctrl.Href = "../templates/css/userSafe.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            global::System.Web.UI.IAttributeAccessor @__attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrAccessor.SetAttribute("rel", "stylesheet");
            @__attrAccessor.SetAttribute("type", "text/css");
            @__ctrl.Href = "../templates/css/leftNav7Hover.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(948, 361, true));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::public_maintop_ascx @__BuildControluserTopBlock() {
            global::public_maintop_ascx @__ctrl;
            @__ctrl = new global::public_maintop_ascx();
            this.userTopBlock = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userTopBlock";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::user_safelft_ascx @__BuildControluserLeftBlock() {
            global::user_safelft_ascx @__ctrl;
            @__ctrl = new global::user_safelft_ascx();
            this.userLeftBlock = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userLeftBlock";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrMsgShow() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrMsgShow = @__ctrl;
            @__ctrl.ID = "ltrMsgShow";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhfdSp() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hfdSp = @__ctrl;
            @__ctrl.ID = "hfdSp";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbShopName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbShopName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbShopName";
            @__ctrl.CssClass = "tskInputBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbKeyWords() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbKeyWords = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbKeyWords";
            @__ctrl.CssClass = "txtArea";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(345D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(45D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbDiscription() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbDiscription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbDiscription";
            @__ctrl.CssClass = "txtArea";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(345D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbWecomeTxt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbWecomeTxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbWecomeTxt";
            @__ctrl.CssClass = "tskInputBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbVideo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbVideo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbVideo";
            @__ctrl.CssClass = "tskInputBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlfiupModify() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.fiupModify = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fiupModify";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(255D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "tskInputBox";
            @__ctrl.ToolTip = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrModifyfile() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrModifyfile = @__ctrl;
            @__ctrl.ID = "ltrModifyfile";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhfoldPic() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hfoldPic = @__ctrl;
            @__ctrl.ID = "hfoldPic";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhfdId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hfdId = @__ctrl;
            @__ctrl.ID = "hfdId";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbCmyName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbCmyName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbCmyName";
            @__ctrl.CssClass = "tskInputBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbShrtCmyName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbShrtCmyName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbShrtCmyName";
            @__ctrl.CssClass = "tskInputBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbRoad() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbRoad = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbRoad";
            @__ctrl.CssClass = "tskInputBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbLou() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbLou = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbLou";
            @__ctrl.CssClass = "tskInputBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsource() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.source = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "source";
            @__ctrl.CssClass = "xheditor-simple {}";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnOk() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnOk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnOk";
            @__ctrl.Text = " 修改 ";
            @__ctrl.CssClass = "submitBtn";
            @__ctrl.Click -= new System.EventHandler(this.btnOk_Click);
            @__ctrl.Click += new System.EventHandler(this.btnOk_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControluInfoForm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.uInfoForm = @__ctrl;
            @__ctrl.ID = "uInfoForm";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.HiddenField @__ctrl1 = this.@__BuildControlhfdSp();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t           <table border=\"0\" class=\"uInfoTable\" width=\"720\">\t                       \r\n\t            <tr>\r\n\t                <td class=\"style1\">店铺名称：</td><td>"));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltbShopName();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n\t                    <span>店铺标题，店铺名称，为利于优化排名，此项写好后不可修改。</span>\r\n\t                </td>\r\n\t            </tr>\r\n\t            <tr>\r\n\t                <td class=\"style1\" valign=\"top\" style=\"padding-top:10px\">店铺关键词：</td><td>"));
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltbKeyWords();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t                <br /> <span>5-8个词用英文逗号隔开，例： 英易派学生电脑,步步高点读机  ，此项写好后不可修改。</span></td>\r\n\t            </tr>\t\r\n\t            <tr>\r\n\t                <td class=\"style1\" valign=\"top\" style=\"padding-top:10px\">店铺描述：</td><td>"));
            System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltbDiscription();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n\t                 <span>简描述你的店铺，200字左右，此项写好后不可修改。</span>\r\n\t                </td>\r\n\t            </tr>\r\n\t            <tr>\r\n\t                <td class=\"style1\">店铺欢迎语：</td><td>"));
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltbWecomeTxt();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n\t                    <span>可为空。</span>\r\n\t                </td>\r\n\t            </tr>\r\n\t            <tr style=\"display:none\">\r\n\t                <td class=\"style1\">店铺视频地址：</td><td>"));
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltbVideo();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n\t                    <span>可为空。</span>\r\n\t                </td>\r\n\t            </tr>\r\n\t            <tr>\r\n\t                <td class=\"style1\">店铺logo：</td><td>"));
            System.Web.UI.WebControls.FileUpload @__ctrl7 = this.@__BuildControlfiupModify();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" "));
            System.Web.UI.WebControls.Literal @__ctrl8 = this.@__BuildControlltrModifyfile();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HiddenField @__ctrl9 = this.@__BuildControlhfoldPic();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" "));
            System.Web.UI.WebControls.HiddenField @__ctrl10 = this.@__BuildControlhfdId();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("  <span>店铺站顶logo 尺寸：156×46像素</span></td>\r\n\t            </tr>\r\n\t            \r\n\t            <tr>\r\n\t                <td class=\"style1\">店铺全称：</td><td>"));
            System.Web.UI.WebControls.TextBox @__ctrl11 = this.@__BuildControltbCmyName();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" - 简称：  "));
            System.Web.UI.WebControls.TextBox @__ctrl12 = this.@__BuildControltbShrtCmyName();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("               \r\n\t                </td>\r\n\t            </tr>\r\n\t            \r\n\t            <tr style=\"display:none\">\r\n\t                <td class=\"style1\">店铺所在街道：</td><td>"));
            System.Web.UI.WebControls.TextBox @__ctrl13 = this.@__BuildControltbRoad();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t                    <span>例：解放东路</span> -- 写字楼："));
            System.Web.UI.WebControls.TextBox @__ctrl14 = this.@__BuildControltbLou();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" <span>例：华海3C</span>\r\n\t                </td>\r\n\t            </tr>\t            \r\n\t             <tr>\r\n\t                <td class=\"style1\" valign=\"top\" style=\"padding-top:10px\">店铺介绍：</td><td>\r\n\t                "));
            System.Web.UI.WebControls.TextBox @__ctrl15 = this.@__BuildControlsource();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t                </td>\r\n\t            </tr>\r\n\t             <tr>\r\n\t                <td class=\"style1\">&nbsp;</td><td><br />\r\n                        <div id=\"showMsg\"></div>\r\n                        "));
            System.Web.UI.WebControls.Button @__ctrl16 = this.@__BuildControlbtnOk();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br /><br /><br /><br /></td>\r\n\t            </tr>\r\n\t           </table>\r\n\t       "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::public_mainfooter_ascx @__BuildControluserFooterBlock() {
            global::public_mainfooter_ascx @__ctrl;
            @__ctrl = new global::public_mainfooter_ascx();
            this.userFooterBlock = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userFooterBlock";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.user_sinfo_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n\t"));
            global::public_maintop_ascx @__ctrl2 = this.@__BuildControluserTopBlock();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"con961\">\r\n\t<!--left block-->\r\n\t"));
            global::user_safelft_ascx @__ctrl3 = this.@__BuildControluserLeftBlock();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<!--left block end-->\r\n\t<!--mCenter block-->\r\n\t<div id=\"mRight790\">\r\n\t    <div id=\"sTitleBg\">\r\n\t        店铺基本信息修改 \r\n            "));
            System.Web.UI.WebControls.Literal @__ctrl4 = this.@__BuildControlltrMsgShow();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t    </div>\r\n\t    <div id=\"sConbg\">\r\n\t        <!--基本信息-->\r\n\t        "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl5 = this.@__BuildControluInfoForm();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t        <!--基本信息 结束--> \r\n\t    </div>\r\n\t    <div><img src=\"../templates/memberImg/mcenter/zhanghuAdmin_27.gif\" alt=\"\" /></div>\r\n\t</div>\r\n\t<!--mCenter block end-->\r\n\t"));
            global::public_mainfooter_ascx @__ctrl6 = this.@__BuildControluserFooterBlock();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n</body>\r\n</html>"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.user_sinfo_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.user_sinfo_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -172782597;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
