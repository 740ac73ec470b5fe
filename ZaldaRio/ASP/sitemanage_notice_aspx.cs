/*
 * Builds the control tree for the notice editor at ~/siteManage/notice.aspx, on top of
 * ZaldaRio.siteManage.notice. The head is registered as the page Header. The form holds a status
 * literal, a multiline text box checked by a required-field validator, a yes/no pair of radio
 * buttons in one group, and an update button wired to Button1_Click. Each control is stored in an
 * inherited field before it is added, so the base class reads and writes these exact instances.
 * The factory class in __ASP below has one parameterless creator for each of the 25 siteManage
 * pages, this one included.
 */
namespace ASP {
	using System;
	using PelnolorBll;
	using EvvoTo;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.Security;
	using System.Web.Profile;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	using System.Web.UI.HtmlControls;
	using System.Data.Sql;
	using System.Data.SqlClient;
	using PelnolorModel;
	using Wuqi.Webdiyer;
	using System.Globalization;
	using System.Xml.XPath;
	using ZaldaRio.siteManage;
	
	/// <summary>
	/// Page class for the notice editor. It inherits its behaviour from
	/// ZaldaRio.siteManage.notice and adds only the control tree and page setup.
	/// IRequiresSessionState makes ASP.NET load session state with read-write access for every
	/// request to this page.
	/// </summary>
	[global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
	public class sitemanage_notice_aspx : ZaldaRio.siteManage.notice, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
		
		/// <summary>
		/// Becomes true after the first construction, and guards the one-time loading of the two
		/// static fields below.
		/// </summary>
		static bool @__initialized;
		
		/// <summary>
		/// Shared static markup for every instance. The resource-based literal in the form reads a
		/// slice of it, so the pointer must be set before that literal is created.
		/// </summary>
		static object @__stringResource;
		
		/// <summary>
		/// Dependency list for notice.aspx, looked up once and then attached to each instance in
		/// FrameworkInitialize.
		/// </summary>
		static object @__fileDependencies;
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public sitemanage_notice_aspx() {
			this.AppRelativeVirtualPath = "~/siteManage/notice.aspx";
			// Only the first instance reads the string resource and resolves the dependency list;
			// every later instance reuses the cached values.
			if ((global::ASP.sitemanage_notice_aspx.@__initialized == false)) {
				global::ASP.sitemanage_notice_aspx.@__stringResource = this.ReadStringResource();
				global::ASP.sitemanage_notice_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
						@"~/siteManage/notice.aspx"});
				global::ASP.sitemanage_notice_aspx.@__initialized = true;
			}
			// The value is in seconds, so 30000000 allows a request to this page about 347 days
			// before ASP.NET aborts it.
			Server.ScriptTimeout = 30000000;
		}
		
		/// <summary>
		/// Explicit cast of the request's profile: reading it throws InvalidCastException if the
		/// configured profile is some other type.
		/// </summary>
		protected global::System.Web.Profile.DefaultProfile Profile {
			get {
				return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
			}
		}
		
		/// <summary>
		/// Exposes the HttpApplication instance that is handling the current request.
		/// </summary>
		protected global::System.Web.HttpApplication ApplicationInstance {
			get {
				return this.Context.ApplicationInstance;
			}
		}
		
		/// <summary>
		/// Title element with one fixed text child, used as the first child of the head.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
			System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));
			return @__ctrl;
		}
		
		/// <summary>
		/// The path is relative to ~/siteManage/notice.aspx, so it resolves to ~/Public/manage.css.
		/// The page must stay one folder below the site root for the three links to work.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
			System.Web.UI.HtmlControls.HtmlLink @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
			@__ctrl.Href = "../Public/manage.css";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "Stylesheet");
			return @__ctrl;
		}
		
		/// <summary>
		/// Stylesheet link that also carries type="text/css". It is added between the other two,
		/// and that order is the order in which the browser applies the files.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
			System.Web.UI.HtmlControls.HtmlLink @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
			@__ctrl.Href = "../Public/manageMain.css";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
			return @__ctrl;
		}
		
		/// <summary>
		/// Third stylesheet. It is added last, so its rules win over the earlier two when
		/// specificity is equal.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
			System.Web.UI.HtmlControls.HtmlLink @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
			@__ctrl.Href = "../Public/publicCS.css";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "Stylesheet");
			return @__ctrl;
		}
		
		/// <summary>
		/// Builds the head: the title, then the three stylesheet links in cascade order.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
			System.Web.UI.HtmlControls.HtmlHead @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
			// Makes this head the page's Header, so code that reads Page.Header gets this
			// instance; for example, the page title can then be changed at run time.
			this.Header = @__ctrl;
			System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
			@__ctrl1 = this.@__BuildControl__control3();
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(@__ctrl1);
			System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
			@__ctrl2 = this.@__BuildControl__control4();
			@__parser.AddParsedSubObject(@__ctrl2);
			System.Web.UI.HtmlControls.HtmlLink @__ctrl3;
			@__ctrl3 = this.@__BuildControl__control5();
			@__parser.AddParsedSubObject(@__ctrl3);
			System.Web.UI.HtmlControls.HtmlLink @__ctrl4;
			@__ctrl4 = this.@__BuildControl__control6();
			@__parser.AddParsedSubObject(@__ctrl4);
			return @__ctrl;
		}
		
		/// <summary>
		/// Literal placed inside the title cell of the form table, next to the heading text. It
		/// stays empty until its Text is set.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Literal @__BuildControlshowMsg() {
			System.Web.UI.WebControls.Literal @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Literal();
			this.showMsg = @__ctrl;
			@__ctrl.ID = "showMsg";
			return @__ctrl;
		}
		
		/// <summary>
		/// Multiline text box for the notice body, stored in tbNote so the inherited code can read
		/// and fill it.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.TextBox @__BuildControltbNote() {
			System.Web.UI.WebControls.TextBox @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.TextBox();
			this.tbNote = @__ctrl;
			// The skin is applied before ID and size are set, so the markup's width and height
			// override any skin values.
			@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
			@__ctrl.ID = "tbNote";
			// Parsing with InvariantCulture keeps "473" from depending on the server's number
			// format. A bare number parses as pixels, giving 473px wide and 138px high.
			@__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("473", global::System.Globalization.CultureInfo.InvariantCulture);
			@__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
			@__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("138", global::System.Globalization.CultureInfo.InvariantCulture);
			return @__ctrl;
		}
		
		/// <summary>
		/// Required-field validator for the notice text. The button causes validation by default,
		/// so this check runs when the update button posts back.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1() {
			System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
			this.RequiredFieldValidator1 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
			@__ctrl.ID = "RequiredFieldValidator1";
			@__ctrl.ErrorMessage = "公告内容不能为空！";
			// Must match tbNote's ID exactly. Renaming either one without the other makes ASP.NET
			// fail when the validator looks up its control.
			@__ctrl.ControlToValidate = "tbNote";
			return @__ctrl;
		}
		
		/// <summary>
		/// "Yes" option of the scroll choice, stored in rbYes.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.RadioButton @__BuildControlrbYes() {
			System.Web.UI.WebControls.RadioButton @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.RadioButton();
			this.rbYes = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
			@__ctrl.ID = "rbYes";
			// Both radio buttons share the group name "scroll", so the browser allows only one of
			// them to be checked.
			@__ctrl.GroupName = "scroll";
			// Starts checked, so a first render with no other input shows "yes" selected.
			@__ctrl.Checked = true;
			return @__ctrl;
		}
		
		/// <summary>
		/// "No" option in the same "scroll" group. It starts unchecked, and the browser clears it
		/// whenever rbYes is chosen.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.RadioButton @__BuildControlrbNo() {
			System.Web.UI.WebControls.RadioButton @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.RadioButton();
			this.rbNo = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
			@__ctrl.ID = "rbNo";
			@__ctrl.GroupName = "scroll";
			return @__ctrl;
		}
		
		/// <summary>
		/// Update button, stored in Button1 and styled by the "button" CSS class. Its click is
		/// handled by the inherited Button1_Click.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Button @__BuildControlButton1() {
			System.Web.UI.WebControls.Button @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Button();
			this.Button1 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
			@__ctrl.ID = "Button1";
			@__ctrl.Text = " 更新 ";
			@__ctrl.CssClass = "button";
			// Unsubscribing first leaves exactly one Click handler, even if this builder runs
			// twice on the same instance.
			@__ctrl.Click -= new System.EventHandler(this.Button1_Click);
			@__ctrl.Click += new System.EventHandler(this.Button1_Click);
			return @__ctrl;
		}
		
		/// <summary>
		/// Fills the form in markup order: the title row with showMsg, a static block from the
		/// string resource, the text box with its hint and validator, the scroll radio pair, and
		/// the update button row.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
			System.Web.UI.HtmlControls.HtmlForm @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
			this.form1 = @__ctrl;
			@__ctrl.ID = "form1";
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table cellpadding=\"3\" cellspacing=\"1\" border=\"0\" width=\"100%\" align=\"" +
						"center\">\r\n        <tr>\r\n            <td colspan=\"2\" height=\"25\" class=\"td_t" +
						"itle\" style=\"text-align:center\">官方公告\r\n                "));
			System.Web.UI.WebControls.Literal @__ctrl2;
			@__ctrl2 = this.@__BuildControlshowMsg();
			@__parser.AddParsedSubObject(@__ctrl2);
			// Copies the static markup between the status literal and the text box out of the
			// shared string resource, using the offset and length given here.
			@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(15776, 503, false));
			System.Web.UI.WebControls.TextBox @__ctrl3;
			@__ctrl3 = this.@__BuildControltbNote();
			@__parser.AddParsedSubObject(@__ctrl3);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" <span class=\"grey left15\">\r\n                <br />\r\n                请注意：公告内容尽可能简洁明了，" +
						"字数不要太多哦！</span> "));
			System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
			@__ctrl4 = this.@__BuildControlRequiredFieldValidator1();
			@__parser.AddParsedSubObject(@__ctrl4);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr> \r\n              <tr>\r\n            <td width=\"20%\">\r\n              " +
						"  是否滚动：</td>\r\n            <td class=\"tdheight\">\r\n                "));
			System.Web.UI.WebControls.RadioButton @__ctrl5;
			@__ctrl5 = this.@__BuildControlrbYes();
			@__parser.AddParsedSubObject(@__ctrl5);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" 是 "));
			System.Web.UI.WebControls.RadioButton @__ctrl6;
			@__ctrl6 = this.@__BuildControlrbNo();
			@__parser.AddParsedSubObject(@__ctrl6);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" 否\r\n               </td>\r\n        </tr>   \r\n        <tr>\r\n            <td>\r\n      " +
						"          &nbsp;\r\n            </td>\r\n            <td class=\"forumRow tdh" +
						"eight\">\r\n                "));
			System.Web.UI.WebControls.Button @__ctrl7;
			@__ctrl7 = this.@__BuildControlButton1();
			@__parser.AddParsedSubObject(@__ctrl7);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n   \r\n    "));
			return @__ctrl;
		}
		
		/// <summary>
		/// InitializeCulture runs before any control exists. The prologue, head, body text and form
		/// are then added directly under the page.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControlTree(global::ASP.sitemanage_notice_aspx @__ctrl) {
			this.InitializeCulture();
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://w" +
						"ww.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www" +
						".w3.org/1999/xhtml\" >\r\n"));
			System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
			@__ctrl2 = this.@__BuildControl__control2();
			@__parser.AddParsedSubObject(@__ctrl2);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
			System.Web.UI.HtmlControls.HtmlForm @__ctrl3;
			@__ctrl3 = this.@__BuildControlform1();
			@__parser.AddParsedSubObject(@__ctrl3);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>"));
		}
		
		/// <summary>
		/// Sets up the page for each request: call the base first, set the resource pointer, build
		/// the tree, then attach the file dependencies.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void FrameworkInitialize() {
			base.FrameworkInitialize();
			// This must run before __BuildControlTree, because the form's resource-based literal
			// reads from the pointer.
			this.SetStringResourcePointer(global::ASP.sitemanage_notice_aspx.@__stringResource, 0);
			this.@__BuildControlTree(this);
			this.AddWrappedFileDependencies(global::ASP.sitemanage_notice_aspx.@__fileDependencies);
		}
		
		/// <summary>
		/// Fixed per-page value that ASP.NET checks against posted view state, so it has to be the
		/// same for the render and the postback that follows.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetTypeHashCode() {
			return -61865063;
		}
		
		/// <summary>
		/// Delegates to Page.ProcessRequest, which runs the whole page life cycle.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override void ProcessRequest(global::System.Web.HttpContext context) {
			base.ProcessRequest(context);
		}
	}
}

namespace __ASP {
	using System;
	using System.Web;
	using System.Web.UI;
	using System.Diagnostics;
	using System.Web.UI.WebControls;
	using System.Web.SessionState;
	using System.Security.Principal;

	/// <summary>
	/// Holds one creator method for each siteManage page. Each method takes no arguments and
	/// returns a new page instance typed as object.
	/// </summary>
	internal class FastObjectFactory_app_web_qbcmfrrr {
		/// <summary>
		/// The private constructor means the class cannot be instantiated; only its static members
		/// are meant to be used.
		/// </summary>
		private FastObjectFactory_app_web_qbcmfrrr() { }

		/// <summary>
		/// Returns a new instance on every call; nothing is cached, so each request gets its own
		/// page object.
		/// </summary>
		private static System.Object Create_ASP_sitemanage_sitemanger_aspx() {
			return new ASP.sitemanage_sitemanger_aspx();
		}

		private static System.Object Create_ASP_sitemanage_outnote_aspx() {
			return new ASP.sitemanage_outnote_aspx();
		}

		private static System.Object Create_ASP_sitemanage_hotsearchkey_aspx() {
			return new ASP.sitemanage_hotsearchkey_aspx();
		}

		private static System.Object Create_ASP_sitemanage_scity_aspx() {
			return new ASP.sitemanage_scity_aspx();
		}

		private static System.Object Create_ASP_sitemanage_bbsinforeply_aspx() {
			return new ASP.sitemanage_bbsinforeply_aspx();
		}

		private static System.Object Create_ASP_sitemanage_banip_aspx() {
			return new ASP.sitemanage_banip_aspx();
		}

		private static System.Object Create_ASP_sitemanage_friendslinks_aspx() {
			return new ASP.sitemanage_friendslinks_aspx();
		}

		private static System.Object Create_ASP_sitemanage_forbidregwords_aspx() {
			return new ASP.sitemanage_forbidregwords_aspx();
		}

		private static System.Object Create_ASP_sitemanage_usermoneydetail_aspx() {
			return new ASP.sitemanage_usermoneydetail_aspx();
		}

		private static System.Object Create_ASP_sitemanage_memberview_aspx() {
			return new ASP.sitemanage_memberview_aspx();
		}

		private static System.Object Create_ASP_sitemanage_tixianmdf_aspx() {
			return new ASP.sitemanage_tixianmdf_aspx();
		}

		private static System.Object Create_ASP_sitemanage_changemny_aspx() {
			return new ASP.sitemanage_changemny_aspx();
		}

		private static System.Object Create_ASP_sitemanage_helplist_aspx() {
			return new ASP.sitemanage_helplist_aspx();
		}

		private static System.Object Create_ASP_sitemanage_out_aspx() {
			return new ASP.sitemanage_out_aspx();
		}

		/// <summary>
		/// Creator for the notice page defined above. The constructor it calls fills the static
		/// resource fields on first use.
		/// </summary>
		private static System.Object Create_ASP_sitemanage_notice_aspx() {
			return new ASP.sitemanage_notice_aspx();
		}

		private static System.Object Create_ASP_sitemanage_bbsinfoadmin_aspx() {
			return new ASP.sitemanage_bbsinfoadmin_aspx();
		}

		private static System.Object Create_ASP_sitemanage_sitemain_aspx() {
			return new ASP.sitemanage_sitemain_aspx();
		}

		private static System.Object Create_ASP_sitemanage_main_aspx() {
			return new ASP.sitemanage_main_aspx();
		}

		/// <summary>
		/// Creates the page that the block list's edit links point to, as blckMdfy.aspx?id=….
		/// </summary>
		private static System.Object Create_ASP_sitemanage_blckmdfy_aspx() {
			return new ASP.sitemanage_blckmdfy_aspx();
		}

		private static System.Object Create_ASP_sitemanage_setvipstar_aspx() {
			return new ASP.sitemanage_setvipstar_aspx();
		}

		/// <summary>
		/// Creator for the paged block-list page.
		/// </summary>
		private static System.Object Create_ASP_sitemanage_blockadmin_aspx() {
			return new ASP.sitemanage_blockadmin_aspx();
		}

		private static System.Object Create_ASP_sitemanage_postmail_aspx() {
			return new ASP.sitemanage_postmail_aspx();
		}

		private static System.Object Create_ASP_sitemanage_left_aspx() {
			return new ASP.sitemanage_left_aspx();
		}

		private static System.Object Create_ASP_sitemanage_memberadmin_aspx() {
			return new ASP.sitemanage_memberadmin_aspx();
		}

		private static System.Object Create_ASP_sitemanage_tshopadmin_aspx() {
			return new ASP.sitemanage_tshopadmin_aspx();
		}
	}
}
