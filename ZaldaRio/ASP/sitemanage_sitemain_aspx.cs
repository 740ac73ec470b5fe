/*
 * Builds the admin home page at ~/siteManage/sitemain.aspx, on top of
 * ZaldaRio.siteManage.sitemain. The tree is short: a head holding only a title, then two large
 * blocks of static markup from the shared string resource with the ltrManager literal between
 * them. The base class can set ltrManager's text to place the manager name inside that markup.
 */
namespace ASP {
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
	using System.Xml.XPath;
	using ZaldaRio.siteManage;
	
	/// <summary>
	/// Admin home page class. Its behaviour comes from ZaldaRio.siteManage.sitemain, and the
	/// class adds the title, a literal for the manager name, and the surrounding markup.
	/// </summary>
	[global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
	public class sitemanage_sitemain_aspx : ZaldaRio.siteManage.sitemain, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
		
		/// <summary>
		/// Guards the one-time load of the string resource and the dependency list below.
		/// </summary>
		static bool @__initialized;
		
		static object @__stringResource;
		
		static object @__fileDependencies;
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public sitemanage_sitemain_aspx() {
			this.AppRelativeVirtualPath = "~/siteManage/sitemain.aspx";
			// The resource read and dependency lookup run only on the first construction; later
			// instances reuse the cached static values.
			if ((global::ASP.sitemanage_sitemain_aspx.@__initialized == false)) {
				global::ASP.sitemanage_sitemain_aspx.@__stringResource = this.ReadStringResource();
				global::ASP.sitemanage_sitemain_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
						@"~/siteManage/sitemain.aspx"});
				global::ASP.sitemanage_sitemain_aspx.@__initialized = true;
			}
			// In seconds: 30000000 gives each request about 347 days before it is aborted.
			Server.ScriptTimeout = 30000000;
		}
		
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
			System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("后台管理系统 Vertion LG.1.0"));
			return @__ctrl;
		}
		
		/// <summary>
		/// Head with the title only; this page adds no stylesheet links of its own.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
			System.Web.UI.HtmlControls.HtmlHead @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
			System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
			@__ctrl1 = this.@__BuildControl__control3();
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(@__ctrl1);
			return @__ctrl;
		}
		
		/// <summary>
		/// Stored in ltrManager so the inherited code can fill it. It renders nothing while its
		/// Text is empty.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Literal @__BuildControlltrManager() {
			System.Web.UI.WebControls.Literal @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Literal();
			this.ltrManager = @__ctrl;
			@__ctrl.ID = "ltrManager";
			return @__ctrl;
		}
		
		/// <summary>
		/// Unlike a full document, this tree starts with the html element and has no DOCTYPE.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControlTree(global::ASP.sitemanage_sitemain_aspx @__ctrl) {
			this.InitializeCulture();
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
			System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
			@__ctrl2 = this.@__BuildControl__control2();
			@__parser.AddParsedSubObject(@__ctrl2);
			// Both resource slices depend on the pointer set in FrameworkInitialize; ltrManager is
			// placed between them.
			@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(21144, 2726, false));
			System.Web.UI.WebControls.Literal @__ctrl3;
			@__ctrl3 = this.@__BuildControlltrManager();
			@__parser.AddParsedSubObject(@__ctrl3);
			@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(23870, 2570, false));
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void FrameworkInitialize() {
			base.FrameworkInitialize();
			this.SetStringResourcePointer(global::ASP.sitemanage_sitemain_aspx.@__stringResource, 0);
			this.@__BuildControlTree(this);
			this.AddWrappedFileDependencies(global::ASP.sitemanage_sitemain_aspx.@__fileDependencies);
			#pragma warning disable 0162
			// Enables request validation, so markup-like form, query-string or cookie input makes
			// ASP.NET throw when that input is read.
			this.Request.ValidateInput();
			#pragma warning restore 0162
		}
		
		/// <summary>
		/// Fixed value that ASP.NET matches against posted view state for this page type.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetTypeHashCode() {
			return 70425846;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override void ProcessRequest(global::System.Web.HttpContext context) {
			base.ProcessRequest(context);
		}
	}
}
