/*
 * Builds and serves the account-area page that lists task messages, and silences the
 * missing-XML-comment warning (CS1591) for its public members. When the framework initializes the
 * page, it assembles a fixed control tree made of literal HTML, a head with a title and
 * stylesheets, three shared user controls, two Literal placeholders, a Repeater of message rows,
 * and a paging control inside a server form. Each repeater row is a single data-bound literal
 * whose static HTML fragments alternate with ten values read from the current data item. Those
 * values produce a photo, a user name, a time, a delete link, and a reply form that points back to
 * this page with action and tskid query parameters. Static fields hold the string resource and the
 * file dependencies; the first instance's constructor fills them and every later instance reuses
 * them.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// Handler for ~/user/tskMsg.aspx. IRequiresSessionState gives the request read/write session
    /// access, and IHttpHandler lets the runtime call ProcessRequest directly.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class user_tskmsg_aspx : ZaldaRio.user.tskMsg, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true after the first constructor finishes its setup, so the resource and
        /// dependency work runs once per application domain instead of once per request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handle returned by ReadStringResource, passed to SetStringResourcePointer in
        /// FrameworkInitialize and shared by every instance.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the four files this page depends on; FrameworkInitialize attaches it to
        /// each instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public user_tskmsg_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/user/tskMsg.aspx";
            if ((ASP.user_tskmsg_aspx.@__initialized == false)) {
                ASP.user_tskmsg_aspx.@__stringResource = this.ReadStringResource();
                // The page itself plus the three user controls it embeds (top, left, footer),
                // matching the controls created in __BuildControlTree.
                dependencies = new string[4];
                dependencies[0] = "~/user/tskMsg.aspx";
                dependencies[1] = "~/Public/mainTop.ascx";
                dependencies[2] = "~/user/userLft.ascx";
                dependencies[3] = "~/Public/mainFooter.ascx";
                ASP.user_tskmsg_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, so if any call above throws, the flag stays false and the next
                // instance retries the whole setup.
                ASP.user_tskmsg_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so this allows 30,000,000 seconds. It is assigned on
            // every construction, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the context profile; if the configured profile is not a DefaultProfile, the cast
        /// throws InvalidCastException.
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
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.RenderMethod @__m = null;
            @__m = new System.Web.UI.RenderMethod(this.@__Render__control3);
            @__ctrl.SetRenderMethodDelegate(@__m);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes strWebTitle without HTML encoding, reading it only when the title renders, so the
        /// value set during page events before rendering is the one shown.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(this.strWebTitle);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Attributes["rel"] = "stylesheet";
            @__ctrl.Attributes["type"] = "text/css";
            @__ctrl.Href = "../templates/css/sjfl.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Attributes["rel"] = "stylesheet";
            @__ctrl.Attributes["type"] = "text/css";
            @__ctrl.Href = "../templates/css/Buyer.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Attributes["rel"] = "stylesheet";
            @__ctrl.Attributes["type"] = "text/css";
            @__ctrl.Href = "../templates/css/shopMsg.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../jquery.alerts/jquery.alerts.css";
            @__ctrl.Attributes["rel"] = "stylesheet";
            @__ctrl.Attributes["type"] = "text/css";
            @__ctrl.Attributes["media"] = "screen";
            return @__ctrl;
        }
        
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
            // Inline rules for the slTime, sLine1, sLine2, sLine3, inputArea and submitBtn classes
            // that the repeater row markup in __BuildControl__control9 uses.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<style type=""text/css"">		
.slTime{width:220px;vertical-align:top;color:#9B9B9B;}
.sLine3 strong{font-weight:900;font-size:14px;line-height:30px;}

.sLine1{margin-top:10px;}
.sLine1 .lTime{ float:left; display:block;color:#999999;}
.sLine1 .lDelete{float: right;	display:block; margin-right:20px;color:#FF6600;}
.sLine2{width:100%;height:100px;line-height:22px;border-bottom:2px dotted #ccc;margin-top:30px;font-weight:900;}

.sLine3{margin-top:10px;border:1px solid #ccc;padding:10px;}
.inputArea{ width:100%; border:2px solid #aaa; height:180px;}
.submitBtn{ background:#fff; border:1px solid #aaa; margin-top:20px;}
</style>
"));
            System.Web.UI.HtmlControls.HtmlLink @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Script tag declared with charset gb2312, emitted after the alert stylesheet.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<script src=\"../jquery.alerts/alert.js\" type=\"text/javascript\" charset=\"gb2312\"" +
                    "></script>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_maintop_ascx @__BuildControluserTopBlock() {
            public_maintop_ascx @__ctrl;
            @__ctrl = new public_maintop_ascx();
            this.userTopBlock = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userTopBlock";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private user_userlft_ascx @__BuildControluserLeftBlock() {
            user_userlft_ascx @__ctrl;
            @__ctrl = new user_userlft_ascx();
            this.userLeftBlock = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userLeftBlock";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrTskName() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrTskName = @__ctrl;
            @__ctrl.ID = "ltrTskName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrAdsList() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrAdsList = @__ctrl;
            @__ctrl.ID = "ltrAdsList";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control9() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(11, 10);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                      <tr>\r\n                        <td class=\"uPic\"><img src=\"");
            @__ctrl.SetStaticString(1, "\" alt=\"\" width=\"170\" height=\"120\" class=\"userPhoto\" /><br />");
            @__ctrl.SetStaticString(2, " <br />");
            @__ctrl.SetStaticString(3, "</td>\r\n                        <td class=\"slTime\">\r\n                            <div class=\"" +
                    "sLine1\"><span class=\"lTime\">留言时间：");
            // The delete link calls gumConfirm with a prompt, a dialog title and the delete query
            // string, which static 5 and 6 complete.
            @__ctrl.SetStaticString(4, "</span> <span class=\"lDelete\"><a href=\"javascript:void(0)\" onclick=\"gumConfirm(\'您确认要" +
                    "删除吗？\',\'确认提示框\',\'?action=delete&id=");
            @__ctrl.SetStaticString(5, "&tskid=");
            @__ctrl.SetStaticString(6, "\')\">删除留言</a></span></div>\r\n                            <div class=\"sLine2\">");
            // The reply form posts to this page with action=reply and the task id from bound 7.
            // The textarea named slRply carries the reply text, and the hidden hdnId field carries
            // the row's t_id from bound 9.
            @__ctrl.SetStaticString(7, "</div>\r\n                            <div class=\"sLine3\"><b>店主回复</b><br />\r\n        " +
                    "                        <form action=\"?action=reply&tskid=");
            @__ctrl.SetStaticString(8, "\" method=\"post\">\r\n                                    <textarea name=\"slRply\" class=\"i" +
                    "nputArea\">");
            @__ctrl.SetStaticString(9, "</textarea> <input type=\"hidden\" name=\"hdnId\" value=\"");
            @__ctrl.SetStaticString(10, "\" /> <input type=\"submit\" value=\" 回复 \" class=\"submitBtn\" />                " +
                    "                    \r\n                                </form>\r\n                            </div>\r\n" +
                    "                        </td>\r\n                      </tr>\r\n                  ");
            // Hooks the fill-in step, so the slots receive values each time data binding reaches
            // this row.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads the current data item through Eval and fills the ten slots in render order. Photo
        /// path, user name, time, info and reply go through HTML encoding (the photo as an
        /// attribute); the getXin result and the ids are written as they are. m_photo and m_jifeng
        /// are turned into strings with ToString before the gum.gumUser helpers receive them.
        /// </summary>
        public void @__DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlAttributeEncode(System.Convert.ToString(gum.gumUser.getPhoto(this.Eval("m_photo").ToString()), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("m_userName"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(gum.gumUser.getXin(this.Eval("m_jifeng").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("t_addtime"), System.Globalization.CultureInfo.CurrentCulture)));
            // t_id fills the delete link's id parameter.
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.Eval("t_id"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(this.Eval("t_tskId"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(6, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("t_info"), System.Globalization.CultureInfo.CurrentCulture)));
            // t_tskId is bound a second time here, for the reply form's action URL.
            @__ctrl.SetDataBoundString(7, System.Convert.ToString(this.Eval("t_tskId"), System.Globalization.CultureInfo.CurrentCulture));
            // Pre-fills the textarea with the existing reply, encoded so markup characters in it
            // stay text.
            @__ctrl.SetDataBoundString(8, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("t_reply"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(9, System.Convert.ToString(this.Eval("t_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control9();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrpMsgList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rpMsgList = @__ctrl;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.ID = "rpMsgList";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Wuqi.Webdiyer.AspNetPager @__BuildControlAspNetPager1() {
            Wuqi.Webdiyer.AspNetPager @__ctrl;
            @__ctrl = new Wuqi.Webdiyer.AspNetPager();
            this.AspNetPager1 = @__ctrl;
            // Applied before the properties below, so the explicit settings override any
            // stylesheet-skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AspNetPager1";
            @__ctrl.CssClass = "formfield";
            @__ctrl.CustomInfoClass = "formbutton";
            @__ctrl.CustomInfoHTML = "第<font color=\'red\'><b>%CurrentPageIndex%</b></font>页 共%PageCount%页 %StartRecor" +
                "dIndex%-%EndRecordIndex%";
            @__ctrl.CustomInfoTextAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.FirstPageText = "首页";
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.InputBoxClass = "inpt";
            @__ctrl.LastPageText = "尾页";
            @__ctrl.NextPageText = "下一页";
            @__ctrl.PageSize = 5;
            @__ctrl.PrevPageText = "前一页";
            @__ctrl.ShowCustomInfoSection = Wuqi.Webdiyer.ShowCustomInfoSection.Left;
            @__ctrl.ShowInputBox = Wuqi.Webdiyer.ShowInputBox.Always;
            @__ctrl.ShowNavigationToolTip = true;
            @__ctrl.SubmitButtonClass = "bt2";
            @__ctrl.SubmitButtonText = "GO";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            // Removing before adding leaves exactly one AspNetPager1_PageChanged subscription on
            // the control.
            @__ctrl.PageChanged -= new System.EventHandler(this.AspNetPager1_PageChanged);
            @__ctrl.PageChanged += new System.EventHandler(this.AspNetPager1_PageChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlmyform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.myform = @__ctrl;
            @__ctrl.ID = "myform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t            "));
            Wuqi.Webdiyer.AspNetPager @__ctrl1 = this.@__BuildControlAspNetPager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private public_mainfooter_ascx @__BuildControluserFooterBlock() {
            public_mainfooter_ascx @__ctrl;
            @__ctrl = new public_mainfooter_ascx();
            this.userFooterBlock = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userFooterBlock";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.user_tskmsg_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://w" +
                    "ww.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3" +
                    ".org/1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n<div class=\"con961\">\r\n\t"));
            public_maintop_ascx @__ctrl2 = this.@__BuildControluserTopBlock();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<!--left block-->\r\n\t"));
            user_userlft_ascx @__ctrl3 = this.@__BuildControluserLeftBlock();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<!--left block end-->\r\n\t<!--mCenter block-->\r\n\t<div id=\"mRight790\">" +
                    "\r\n\t    <div id=\"sTitleBg\">\r\n            "));
            System.Web.UI.WebControls.Literal @__ctrl4 = this.@__BuildControlltrTskName();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        </div>
        <div id=""myshangjiaMsg"">
		    <table width=""98%"" border=""0"" cellpadding=""0"" cellspacing=""0"" class=""myTable"">
		      <tr>
			    <th width="""" scope=""col""><img src=""../templates/Buyer/images/buers-vb-right_03.gif"" width=""448"" height=""9""></th>
			    <th width=""60"" scope=""col""><img src=""../templates/Buyer/images/buers-vb-right_04.gif"" width=""60"" height=""9""></th>
		      </tr>
		      <tr>
			    <td class=""bordRight"">标题</td>
			    <td class=""bordRight"">操作</td>
		      </tr>
		      "));
            System.Web.UI.WebControls.Literal @__ctrl5 = this.@__BuildControlltrAdsList();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n              "));
            // The Repeater sits inside the table, so each row template emits tr elements directly
            // into it.
            System.Web.UI.WebControls.Repeater @__ctrl6 = this.@__BuildControlrpMsgList();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </table>\r\n            <div id=\"myPager\">\r\n\t    "));
            // Places myform, and with it the pager, inside the myPager div after the table closes.
            System.Web.UI.HtmlControls.HtmlForm @__ctrl7 = this.@__BuildControlmyform();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n\t    </div>\r\n\t    <div><img src=\"../templates/memberImg/m" +
                    "center/zhanghuAdmin_27.gif\" alt=\"\" /></div>\r\n\t</div>\r\n\t<!--mCenter block end-->" +
                    "\r\n\t"));
            public_mainfooter_ascx @__ctrl8 = this.@__BuildControluserFooterBlock();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n</body>\r\n</html>"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.user_tskmsg_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.user_tskmsg_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1815845326;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
