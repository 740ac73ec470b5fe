/*
 * Builds the control tree for the paged content-block list served at ~/siteManage/blockAdmin.aspx,
 * on top of the behaviour inherited from ZaldaRio.siteManage.blockAdmin. On each request,
 * FrameworkInitialize first points the page at a string resource that all instances share, then
 * assembles the head, the form, a repeater whose item template writes seven table cells per data
 * row, an AspNetPager set to thirty rows per page, and a literal for the empty case. The repeater,
 * pager and literal are stored in inherited fields so the base class can bind data to them, and
 * the pager's PageChanged event is routed to the inherited AspNetPager1_PageChanged.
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
	using Wuqi.Webdiyer;
	using System.Globalization;
	using System.Xml.XPath;
	using ZaldaRio.siteManage;
	
	/// <summary>
	/// Paged content-block list. Its behaviour comes from ZaldaRio.siteManage.blockAdmin, and the
	/// class adds a repeater, an AspNetPager and a literal for when there are no rows.
	/// </summary>
	[global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
	public class sitemanage_blockadmin_aspx : ZaldaRio.siteManage.blockAdmin, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
		
		/// <summary>
		/// Becomes true once the first instance has loaded the string resource and file
		/// dependencies, so later instances skip that work and reuse the two static fields below.
		/// </summary>
		static bool @__initialized;
		
		/// <summary>
		/// Holds the page's static markup. CreateResourceBasedLiteralControl copies slices out of
		/// it by offset and length, which is why FrameworkInitialize must set the pointer before
		/// the tree is built.
		/// </summary>
		static object @__stringResource;
		
		/// <summary>
		/// Dependency list for blockAdmin.aspx, looked up once and attached to every instance in
		/// FrameworkInitialize.
		/// </summary>
		static object @__fileDependencies;
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public sitemanage_blockadmin_aspx() {
			this.AppRelativeVirtualPath = "~/siteManage/blockAdmin.aspx";
			// Both static fields are filled only while __initialized is false, so the resource
			// read and the dependency lookup happen on the first construction only.
			if ((global::ASP.sitemanage_blockadmin_aspx.@__initialized == false)) {
				global::ASP.sitemanage_blockadmin_aspx.@__stringResource = this.ReadStringResource();
				global::ASP.sitemanage_blockadmin_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
						@"~/siteManage/blockAdmin.aspx"});
				global::ASP.sitemanage_blockadmin_aspx.@__initialized = true;
			}
			// ScriptTimeout is measured in seconds, so 30000000 lets a request for this page run
			// for roughly 347 days before ASP.NET aborts it.
			Server.ScriptTimeout = 30000000;
		}
		
		/// <summary>
		/// The cast is explicit, so reading this property throws InvalidCastException if the
		/// request's profile is not a DefaultProfile.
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
		/// Title element with one fixed text child. __BuildControl__control2 adds it as the first
		/// child of the head.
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
		/// The href is relative to the page URL, so from ~/siteManage/blockAdmin.aspx it resolves
		/// to ~/Public/manage.css. Moving the page to another folder depth breaks all three
		/// stylesheet links.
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
		/// This is the only link that also sets type="text/css". The three links are added in the
		/// order control4, control5, control6, which is the order the browser applies them, so
		/// later files win over earlier ones on rules of equal specificity.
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
			System.Web.UI.HtmlControls.HtmlLink @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
			@__ctrl.Href = "../Public/publicCS.css";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "Stylesheet");
			return @__ctrl;
		}
		
		/// <summary>
		/// Assembles the head in a fixed order: the title first, then the three stylesheet links in
		/// cascade order.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
			System.Web.UI.HtmlControls.HtmlHead @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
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
		/// Header template for the repeater: a single block of static markup copied from the string
		/// resource, which opens the list above the data rows.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control7(System.Web.UI.Control __ctrl) {
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(33021, 789, false));
		}
		
		/// <summary>
		/// Builds one table row. The control interleaves its 8 static strings with 7 bound strings
		/// as static0, bound0, static1 … bound6, static7, which yields seven td cells. That count
		/// matches colspan="7" on the pager row, so adding or removing a column means changing
		/// both.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.DataBoundLiteralControl @__BuildControl__control9() {
			System.Web.UI.DataBoundLiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.DataBoundLiteralControl(8, 7);
			@__ctrl.TemplateControl = this;
			@__ctrl.SetStaticString(0, "\r\n                        <tr>\r\n                            <td>\r\n                               " +
						" ");
			@__ctrl.SetStaticString(1, "\r\n                            </td>\r\n                            <td>\r\n                            " +
						"    ");
			@__ctrl.SetStaticString(2, "\r\n                            </td>\r\n                            <td>\r\n                            " +
						"    ");
			@__ctrl.SetStaticString(3, "\r\n                            </td>\r\n                            <td>\r\n                            " +
						"    ");
			@__ctrl.SetStaticString(4, "\r\n                            </td>\r\n                            <td>\r\n                            " +
						"    ");
			@__ctrl.SetStaticString(5, "\r\n                            </td>\r\n                            <td>\r\n                            " +
						"    ");
			@__ctrl.SetStaticString(6, "\r\n                            </td>\r\n                            <td>\r\n                                <a" +
						" href=\"blckMdfy.aspx?id=");
			@__ctrl.SetStaticString(7, "\">修改</a></td>\r\n                        </tr>\r\n                    ");
			@__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control9);
			return @__ctrl;
		}
		
		/// <summary>
		/// Runs on each row's DataBinding event and fills the seven slots from the repeater item
		/// being bound, using Eval. Example: a row whose l_id is 12 writes 12 into the first cell
		/// and again into slot 6, which produces the edit link blckMdfy.aspx?id=12.
		/// </summary>
		public void @__DataBind__control9(object sender, System.EventArgs e) {
			System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
			System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
			// Convert.ToString with CurrentCulture makes numbers and dates in these cells follow
			// the thread's current culture.
			@__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("l_id"), System.Globalization.CultureInfo.CurrentCulture));
			@__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("l_Name"), System.Globalization.CultureInfo.CurrentCulture));
			// Slot 2 is not the raw column. The l_sorts value is turned into text, passed to
			// taskSortBll.getList, and the result is converted to text for the third cell.
			@__ctrl.SetDataBoundString(2, System.Convert.ToString(PelnolorBll.taskSortBll.getList(this.Eval("l_sorts").ToString()), System.Globalization.CultureInfo.CurrentCulture));
			@__ctrl.SetDataBoundString(3, System.Convert.ToString(this.Eval("l_num"), System.Globalization.CultureInfo.CurrentCulture));
			@__ctrl.SetDataBoundString(4, System.Convert.ToString(this.Eval("d_name"), System.Globalization.CultureInfo.CurrentCulture));
			@__ctrl.SetDataBoundString(5, System.Convert.ToString(this.Eval("l_MoreLink"), System.Globalization.CultureInfo.CurrentCulture));
			@__ctrl.SetDataBoundString(6, System.Convert.ToString(this.Eval("l_id"), System.Globalization.CultureInfo.CurrentCulture));
		}
		
		/// <summary>
		/// Item template body. Each repeater item gets its own DataBoundLiteralControl, so the
		/// DataBinding handler runs once per row.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control8(System.Web.UI.Control __ctrl) {
			System.Web.UI.DataBoundLiteralControl @__ctrl1;
			@__ctrl1 = this.@__BuildControl__control9();
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			@__parser.AddParsedSubObject(@__ctrl1);
		}
		
		/// <summary>
		/// The repeater is stored in dlNewsList before its templates are set, so inherited code
		/// that binds data through dlNewsList reaches this instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Repeater @__BuildControldlNewsList() {
			System.Web.UI.WebControls.Repeater @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Repeater();
			this.dlNewsList = @__ctrl;
			@__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
			@__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
			@__ctrl.ID = "dlNewsList";
			return @__ctrl;
		}
		
		/// <summary>
		/// Configures the pager and stores it in AspNetPager1. The pager replaces the placeholders
		/// in CustomInfoHTML; for example, with 30 rows per page, page 2 shows start and end record
		/// indices of 31 and 60.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private Wuqi.Webdiyer.AspNetPager @__BuildControlAspNetPager1() {
			Wuqi.Webdiyer.AspNetPager @__ctrl;
			@__ctrl = new Wuqi.Webdiyer.AspNetPager();
			this.AspNetPager1 = @__ctrl;
			// The theme skin is applied before the properties below are set, so the values here
			// override anything the skin sets.
			@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
			@__ctrl.ID = "AspNetPager1";
			@__ctrl.CssClass = "formfield";
			@__ctrl.CustomInfoClass = "formbutton";
			@__ctrl.CustomInfoHTML = "第<font color=\'red\'><b>%CurrentPageIndex%</b></font>页 共%PageCount%页 %StartRecordIn" +
				"dex%-%EndRecordIndex%";
			@__ctrl.CustomInfoTextAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
			@__ctrl.FirstPageText = "首页";
			@__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
			@__ctrl.InputBoxClass = "inpt";
			@__ctrl.LastPageText = "尾页";
			@__ctrl.NextPageText = "下一页";
			@__ctrl.PageSize = 30;
			@__ctrl.PrevPageText = "前一页";
			@__ctrl.ShowCustomInfoSection = Wuqi.Webdiyer.ShowCustomInfoSection.Right;
			@__ctrl.ShowInputBox = Wuqi.Webdiyer.ShowInputBox.Always;
			@__ctrl.ShowNavigationToolTip = true;
			@__ctrl.SubmitButtonClass = "bt2";
			@__ctrl.SubmitButtonText = "GO";
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
			// Removing the handler before adding it leaves exactly one subscription, even if this
			// builder runs twice on the same instance.
			@__ctrl.PageChanged -= new System.EventHandler(this.AspNetPager1_PageChanged);
			@__ctrl.PageChanged += new System.EventHandler(this.AspNetPager1_PageChanged);
			return @__ctrl;
		}
		
		/// <summary>
		/// Literal for the no-rows case. It sits after the pager row but inside the table, and
		/// renders nothing while its Text is empty.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Literal @__BuildControlltrNonews() {
			System.Web.UI.WebControls.Literal @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Literal();
			this.ltrNonews = @__ctrl;
			@__ctrl.ID = "ltrNonews";
			return @__ctrl;
		}
		
		/// <summary>
		/// Children are appended in markup order: opening table markup from the string resource,
		/// the repeater rows, a pager row spanning seven columns, the empty-list literal, and the
		/// closing tags. The pager sits inside the server form, so its postbacks carry the form's
		/// view state.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
			System.Web.UI.HtmlControls.HtmlForm @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
			this.form1 = @__ctrl;
			@__ctrl.ID = "form1";
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(33810, 1127, false));
			System.Web.UI.WebControls.Repeater @__ctrl2;
			@__ctrl2 = this.@__BuildControldlNewsList();
			@__parser.AddParsedSubObject(@__ctrl2);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td class=\"td1\" colspan=\"7\" alig" +
						"n=\"center\">\r\n                        "));
			Wuqi.Webdiyer.AspNetPager @__ctrl3;
			@__ctrl3 = this.@__BuildControlAspNetPager1();
			@__parser.AddParsedSubObject(@__ctrl3);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                "));
			System.Web.UI.WebControls.Literal @__ctrl4;
			@__ctrl4 = this.@__BuildControlltrNonews();
			@__parser.AddParsedSubObject(@__ctrl4);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</table>\r\n        </div>\r\n    "));
			return @__ctrl;
		}
		
		/// <summary>
		/// InitializeCulture runs before any control is created, so culture settings are in place
		/// for every control below. The document prologue, head, body text and form are then added
		/// as direct children of the page.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControlTree(global::ASP.sitemanage_blockadmin_aspx @__ctrl) {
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
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
		}
		
		/// <summary>
		/// The order matters: set the resource pointer, build the tree that reads from it, attach
		/// the file dependencies, then enable request validation.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void FrameworkInitialize() {
			base.FrameworkInitialize();
			this.SetStringResourcePointer(global::ASP.sitemanage_blockadmin_aspx.@__stringResource, 0);
			this.@__BuildControlTree(this);
			this.AddWrappedFileDependencies(global::ASP.sitemanage_blockadmin_aspx.@__fileDependencies);
			#pragma warning disable 0162
			// Enables request validation. Form, query-string and cookie values are checked when
			// first read, and input that looks like markup makes ASP.NET throw
			// HttpRequestValidationException.
			this.Request.ValidateInput();
			#pragma warning restore 0162
		}
		
		/// <summary>
		/// Fixed value that ASP.NET uses when it validates view state posted back to this page
		/// type, so it must stay the same between a render and the postback that follows.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetTypeHashCode() {
			return -443099991;
		}
		
		/// <summary>
		/// Delegates to Page.ProcessRequest, which runs the full page life cycle, including
		/// FrameworkInitialize above.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override void ProcessRequest(global::System.Web.HttpContext context) {
			base.ProcessRequest(context);
		}
	}
}
