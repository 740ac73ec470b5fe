/*
 * Builds the member administration page's control tree: a head with a title and three stylesheets,
 * then a form holding an info literal, a hidden member-type panel, a search box with search and
 * show-all buttons, a quick-filter drop-down, a repeater that writes one table row per member, and
 * a pager. Each build method creates one control, stores it in the matching field inherited from
 * ZaldaRio.siteManage.memberAdmin and wires its events to that base class's handlers, so the base
 * class reads and fills these controls. Static markup comes partly from inline literals and partly
 * from slices of a string resource. That resource is loaded once into static fields by the
 * constructor and handed to the page in FrameworkInitialize before the tree is built. Row text is
 * filled in during data binding by the handler attached to the item template.
 */
namespace ASP {
    using System;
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
    /// Derives from the memberAdmin code-behind, so the control fields and event handlers used
    /// below live there. IRequiresSessionState gives requests for this page read/write session
    /// state.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sitemanage_memberadmin_aspx : ZaldaRio.siteManage.memberAdmin, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

		/// <summary>
		/// Set to true after the first constructor fills the two static fields below. Later
		/// instances reuse those fields instead of reading the resource and wrapping dependencies
		/// again.
		/// </summary>
		private static bool @__initialized;

		/// <summary>
		/// Holds the page's string resource, from which CreateResourceBasedLiteralControl takes
		/// static markup by offset and length.
		/// </summary>
		private static object @__stringResource;

		/// <summary>
		/// Wrapped dependency on the .aspx file, attached to each page instance in
		/// FrameworkInitialize.
		/// </summary>
		private static object @__fileDependencies;

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public sitemanage_memberadmin_aspx() {
			string[] dependencies;
			// Set on every instance, not only the first, because it is per-object state rather
			// than static.
			this.AppRelativeVirtualPath = "~/siteManage/memberAdmin.aspx";
			if ((ASP.sitemanage_memberadmin_aspx.@__initialized == false)) {
				// The resource has to be loaded before FrameworkInitialize passes it to
				// SetStringResourcePointer. The constructor runs before that, so the resource is
				// already in place.
				ASP.sitemanage_memberadmin_aspx.@__stringResource = this.ReadStringResource();
				dependencies = new string[1];
				dependencies[0] = "~/siteManage/memberAdmin.aspx";
				ASP.sitemanage_memberadmin_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
				ASP.sitemanage_memberadmin_aspx.@__initialized = true;
			}
			// ScriptTimeout is set through Server for the current request, so it is assigned on
			// every instance rather than inside the one-time block.
			this.Server.ScriptTimeout = 30000000;
		}

		/// <summary>
		/// Casts the context's profile to DefaultProfile. The cast throws InvalidCastException if
		/// the configured profile is of another type.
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
		/// Title element whose only child is the fixed literal text meaning "Untitled page".
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
			System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
			System.Web.UI.IParserAccessor @__parser;
			@__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));
			return @__ctrl;
		}

		/// <summary>
		/// Each stylesheet link uses an Href relative to the page's folder, so from ~/siteManage/
		/// the sheets resolve under /Public.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
			System.Web.UI.HtmlControls.HtmlLink @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
			@__ctrl.Href = "../Public/manage.css";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "Stylesheet");
			return @__ctrl;
		}

		/// <summary>
		/// This is the only one of the three links that also sets type to text/css.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
			System.Web.UI.HtmlControls.HtmlLink @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
			@__ctrl.Href = "../Public/manageMain.css";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
			return @__ctrl;
		}

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
			System.Web.UI.HtmlControls.HtmlLink @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
			@__ctrl.Href = "../Public/publicCS.css";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "Stylesheet");
			return @__ctrl;
		}

		/// <summary>
		/// Head content renders in the order of the AddParsedSubObject calls: title, manage.css,
		/// manageMain.css, publicCS.css. Where rules of equal specificity clash, the later sheet
		/// wins, so reordering these calls can change the styling.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
			System.Web.UI.HtmlControls.HtmlHead @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
			System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
			@__ctrl1 = this.@__BuildControl__control3();
			System.Web.UI.IParserAccessor @__parser;
			@__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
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
		/// Each literal builder stores the new control in the inherited field before returning, so
		/// the base class can set its Text. The ID ties the control to view state and FindControl.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Literal @__BuildControlltrInfo() {
			System.Web.UI.WebControls.Literal @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Literal();
			this.ltrInfo = @__ctrl;
			@__ctrl.ID = "ltrInfo";
			return @__ctrl;
		}

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Literal @__BuildControlltrMmber() {
			System.Web.UI.WebControls.Literal @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Literal();
			this.ltrMmber = @__ctrl;
			@__ctrl.ID = "ltrMmber";
			return @__ctrl;
		}

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Literal @__BuildControlltrShMsg() {
			System.Web.UI.WebControls.Literal @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Literal();
			this.ltrShMsg = @__ctrl;
			@__ctrl.ID = "ltrShMsg";
			return @__ctrl;
		}

		/// <summary>
		/// The three radio buttons share GroupName passOrclose, so the browser allows only one of
		/// them to be checked at a time. Each one still has its own ID and field for reading
		/// Checked.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.RadioButton @__BuildControlrbPt() {
			System.Web.UI.WebControls.RadioButton @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.RadioButton();
			this.rbPt = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "rbPt";
			@__ctrl.GroupName = "passOrclose";
			return @__ctrl;
		}

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.RadioButton @__BuildControlrbDatuan() {
			System.Web.UI.WebControls.RadioButton @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.RadioButton();
			this.rbDatuan = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "rbDatuan";
			@__ctrl.GroupName = "passOrclose";
			return @__ctrl;
		}

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.RadioButton @__BuildControlrbYtr() {
			System.Web.UI.WebControls.RadioButton @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.RadioButton();
			this.rbYtr = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "rbYtr";
			@__ctrl.GroupName = "passOrclose";
			return @__ctrl;
		}

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.HiddenField @__BuildControlhfdMid() {
			System.Web.UI.WebControls.HiddenField @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.HiddenField();
			this.hfdMid = @__ctrl;
			@__ctrl.ID = "hfdMid";
			return @__ctrl;
		}

		/// <summary>
		/// Submit button for the panel, handled by Button3_Click in the base class. The handler is
		/// removed before it is added, which keeps it attached once; on a freshly created control
		/// the removal does nothing.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Button @__BuildControlButton3() {
			System.Web.UI.WebControls.Button @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Button();
			this.Button3 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "Button3";
			@__ctrl.Text = " 提交 ";
			@__ctrl.CssClass = "button";
			@__ctrl.Click -= new System.EventHandler(base.Button3_Click);
			@__ctrl.Click += new System.EventHandler(base.Button3_Click);
			return @__ctrl;
		}

		/// <summary>
		/// The panel starts with Visible set to false, so its table, radio buttons, hidden field
		/// and submit button are not rendered until something sets Visible to true.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Panel @__BuildControlpnShengHe() {
			System.Web.UI.WebControls.Panel @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Panel();
			this.pnShengHe = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "pnShengHe";
			@__ctrl.Visible = false;
			System.Web.UI.IParserAccessor @__parser;
			@__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			// The header row shows the ltrMmber text in brackets, followed by the ltrShMsg text.
			// The close link is a query-only relative URL, so it reloads this same page with
			// action=close as the entire query string and drops any other parameters.
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("   \r\n                <table width=\"100%\"" +
						" border=\"0\" cellspacing=\"0\" cellpadding=\"0\" align=\"c" +
						"enter\">\r\n                <tr>\r\n                    <th width=\"100%\" c" +
						"olspan=\"2\" style=\"text-align: center;\">\r\n                        【"));
			System.Web.UI.WebControls.Literal @__ctrl1;
			@__ctrl1 = this.@__BuildControlltrMmber();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("】会员类型 【<a href=\"?action=close\">关闭</a>】\r\n                        "));
			System.Web.UI.WebControls.Literal @__ctrl2;
			@__ctrl2 = this.@__BuildControlltrShMsg();
			@__parser.AddParsedSubObject(@__ctrl2);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </th>\r\n                </tr>\r\n                <tr>\r\n          " +
						"          <td class=\"td2\">\r\n                        <b>操作选项</b>："));
			System.Web.UI.WebControls.RadioButton @__ctrl3;
			@__ctrl3 = this.@__BuildControlrbPt();
			@__parser.AddParsedSubObject(@__ctrl3);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" 普通会员  "));
			System.Web.UI.WebControls.RadioButton @__ctrl4;
			@__ctrl4 = this.@__BuildControlrbDatuan();
			@__parser.AddParsedSubObject(@__ctrl4);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" 大型团购商家 "));
			System.Web.UI.WebControls.RadioButton @__ctrl5;
			@__ctrl5 = this.@__BuildControlrbYtr();
			@__parser.AddParsedSubObject(@__ctrl5);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" 约团人\r\n                    \r\n                        </td><td class=" +
						"\"td2\" width=\"50%\">\r\n                            "));
			// hfdMid carries a value through the form on postback and sits right before the submit
			// button in the same cell.
			System.Web.UI.WebControls.HiddenField @__ctrl6;
			@__ctrl6 = this.@__BuildControlhfdMid();
			@__parser.AddParsedSubObject(@__ctrl6);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                        \r\n                        "));
			System.Web.UI.WebControls.Button @__ctrl7;
			@__ctrl7 = this.@__BuildControlButton3();
			@__parser.AddParsedSubObject(@__ctrl7);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                </table>   " +
						"      \r\n                <br />    \r\n                "));
			return @__ctrl;
		}

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.TextBox @__BuildControltbSearch() {
			System.Web.UI.WebControls.TextBox @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.TextBox();
			this.tbSearch = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "tbSearch";
			return @__ctrl;
		}

		/// <summary>
		/// Search button, handled by Button1_Click. Its height is fixed at 24 pixels, matching
		/// Button2 beside it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Button @__BuildControlButton1() {
			System.Web.UI.WebControls.Button @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Button();
			this.Button1 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "Button1";
			@__ctrl.Text = "搜 索";
			@__ctrl.CssClass = "button";
			@__ctrl.Height = new System.Web.UI.WebControls.Unit(24D, System.Web.UI.WebControls.UnitType.Pixel);
			@__ctrl.Click -= new System.EventHandler(base.Button1_Click);
			@__ctrl.Click += new System.EventHandler(base.Button1_Click);
			return @__ctrl;
		}

		/// <summary>
		/// Show-all button, 80 by 24 pixels, handled by Button2_Click.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Button @__BuildControlButton2() {
			System.Web.UI.WebControls.Button @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Button();
			this.Button2 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "Button2";
			@__ctrl.Text = " 显示所有 ";
			@__ctrl.CssClass = "button";
			@__ctrl.Height = new System.Web.UI.WebControls.Unit(24D, System.Web.UI.WebControls.UnitType.Pixel);
			@__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
			@__ctrl.Click -= new System.EventHandler(base.Button2_Click);
			@__ctrl.Click += new System.EventHandler(base.Button2_Click);
			return @__ctrl;
		}

		/// <summary>
		/// The first option is the "--please choose--" placeholder. The other three carry the
		/// values all, lastreg and isClosed, labelled all members, latest registered and locked
		/// members.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.ListItem @__BuildControl__control8() {
			System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.ListItem();
			@__ctrl.Value = "";
			@__ctrl.Text = "--请选择--";
			return @__ctrl;
		}

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
			System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.ListItem();
			@__ctrl.Value = "all";
			@__ctrl.Text = "所有会员";
			return @__ctrl;
		}

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
			System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.ListItem();
			@__ctrl.Value = "lastreg";
			@__ctrl.Text = "最新注册";
			return @__ctrl;
		}

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.ListItem @__BuildControl__control11() {
			System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.ListItem();
			@__ctrl.Value = "isClosed";
			@__ctrl.Text = "已锁定会员";
			return @__ctrl;
		}

		/// <summary>
		/// Adds the four options in display order. Index 0 is the placeholder, so the first real
		/// choice has SelectedIndex 1.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control7(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
			System.Web.UI.WebControls.ListItem @__ctrl1;
			@__ctrl1 = this.@__BuildControl__control8();
			@__ctrl.Add(@__ctrl1);
			System.Web.UI.WebControls.ListItem @__ctrl2;
			@__ctrl2 = this.@__BuildControl__control9();
			@__ctrl.Add(@__ctrl2);
			System.Web.UI.WebControls.ListItem @__ctrl3;
			@__ctrl3 = this.@__BuildControl__control10();
			@__ctrl.Add(@__ctrl3);
			System.Web.UI.WebControls.ListItem @__ctrl4;
			@__ctrl4 = this.@__BuildControl__control11();
			@__ctrl.Add(@__ctrl4);
		}

		/// <summary>
		/// AutoPostBack makes the browser submit the form as soon as the selection changes, and on
		/// that postback drpListSearch_SelectedIndexChanged in the base class runs. Going back to
		/// the placeholder also counts as a change of index and posts as well.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.DropDownList @__BuildControldrpListSearch() {
			System.Web.UI.WebControls.DropDownList @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.DropDownList();
			this.drpListSearch = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "drpListSearch";
			@__ctrl.AutoPostBack = true;
			this.@__BuildControl__control7(@__ctrl.Items);
			@__ctrl.SelectedIndexChanged -= new System.EventHandler(base.drpListSearch_SelectedIndexChanged);
			@__ctrl.SelectedIndexChanged += new System.EventHandler(base.drpListSearch_SelectedIndexChanged);
			return @__ctrl;
		}

		/// <summary>
		/// Header template: one block of markup taken from the string resource, starting at offset
		/// 40904 and 1109 characters long. It is instantiated each time the repeater is bound,
		/// ahead of the item rows.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
			System.Web.UI.IParserAccessor @__parser;
			@__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(40904, 1109, false));
		}

		/// <summary>
		/// Builds one table row per member. The control holds 11 fixed strings and 10 bound slots,
		/// which render interleaved: static 0, bound 0, static 1, bound 1, and so on through static
		/// 10. Static 7 opens an HTML comment and static 8 closes it, so bound slot 7 is sent to
		/// the browser but not displayed.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.DataBoundLiteralControl @__BuildControl__control14() {
			System.Web.UI.DataBoundLiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.DataBoundLiteralControl(11, 10);
			@__ctrl.TemplateControl = this;
			@__ctrl.SetStaticString(0, "\r\n                        <tr>\r\n                            <td>\r\n                               ");
			@__ctrl.SetStaticString(1, "\r\n                            </td>\r\n                            <td>\r\n                              ");
			@__ctrl.SetStaticString(2, " \r\n                            </td>\r\n                            <td>\r\n                                ￥");
			@__ctrl.SetStaticString(3, "\r\n                            </td>\r\n                            <td>\r\n                                ");
			@__ctrl.SetStaticString(4, "\r\n                            </td>\r\n                            \r\n                              <td>\r\n                               ");
			@__ctrl.SetStaticString(5, "\r\n                            </td>\r\n                            <td>\r\n                                ");
			@__ctrl.SetStaticString(6, "\r\n                            </td>\r\n                           \r\n                            <td>\r\n                               ");
			@__ctrl.SetStaticString(7, " <!--/ \r\n                               \r\n                               ");
			@__ctrl.SetStaticString(8, "-->\r\n                                                          \r\n                            </td>\r\n                            <td>\r\n                                <a href=\"memberView.aspx?id=");
			@__ctrl.SetStaticString(9, "\">查看</a> \r\n                                <input id=\"select\" name=\"select\" type=\"checkbox\" value=\"");
			@__ctrl.SetStaticString(10, "\" /> \r\n                                 </td>\r\n                        </tr>\r\n                    ");
			// The bound slots are filled by __DataBind__control14 whenever the row's DataBinding
			// event fires, which happens once per data item when the repeater is bound.
			@__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control14);
			return @__ctrl;
		}

		/// <summary>
		/// Reads the current data item through the page's Eval. Slot order is: id, user name, money
		/// (after a ￥ sign), the getXin result for m_jifeng, login count, registration time,
		/// lock-state text, slot 7 inside the comment, and then m_id twice more for the view link
		/// and the checkbox.
		/// </summary>
		public void @__DataBind__control14(object sender, System.EventArgs e) {
			System.Web.UI.DataBoundLiteralControl @__ctrl;
			@__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
			System.Web.UI.WebControls.RepeaterItem Container;
			Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
			@__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("m_id"), System.Globalization.CultureInfo.CurrentCulture));
            // The user name goes through HtmlEncode, so characters such as < and & show as text
            // instead of being read as markup.
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("m_userName"), System.Globalization.CultureInfo.CurrentCulture)));
			// getMoney and getXin receive the field values as strings from ToString. Their results
			// are converted to text using the current culture.
			@__ctrl.SetDataBoundString(2, System.Convert.ToString(gum.gumUser.getMoney(this.Eval("m_money").ToString()), System.Globalization.CultureInfo.CurrentCulture));
			@__ctrl.SetDataBoundString(3, System.Convert.ToString(gum.gumUser.getXin(this.Eval("m_jifeng").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.Eval("m_loginTimes"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(this.Eval("m_regTime"), System.Globalization.CultureInfo.CurrentCulture));
            // getLockState and getAddAdsPro each receive a flag column and the member id as
            // strings, and return the text placed in the cell.
            @__ctrl.SetDataBoundString(6, System.Convert.ToString(this.getLockState(this.Eval("m_lock").ToString(), this.Eval("m_id").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(7, System.Convert.ToString(this.getAddAdsPro(this.Eval("m_canAddAdsPro").ToString(), this.Eval("m_id").ToString()), System.Globalization.CultureInfo.CurrentCulture));
			// Slots 8 and 9 both carry m_id: slot 8 ends the memberView.aspx?id= link and slot 9
			// becomes the checkbox value. Every row's checkbox has the name select, so all checked
			// ids post under that one form key and come back comma-joined when read from
			// Request.Form.
			@__ctrl.SetDataBoundString(8, System.Convert.ToString(this.Eval("m_id"), System.Globalization.CultureInfo.CurrentCulture));
			@__ctrl.SetDataBoundString(9, System.Convert.ToString(this.Eval("m_id"), System.Globalization.CultureInfo.CurrentCulture));
		}

		/// <summary>
		/// Item template: each instantiation adds one new row literal to that item's container, so
		/// each row has its own binding handler.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
			System.Web.UI.DataBoundLiteralControl @__ctrl1;
			@__ctrl1 = this.@__BuildControl__control14();
			System.Web.UI.IParserAccessor @__parser;
			@__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(@__ctrl1);
		}

		/// <summary>
		/// The repeater has a header and an item template but no footer, so the table continues
		/// with the pager row written in the form's markup.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Repeater @__BuildControldlNewsList() {
			System.Web.UI.WebControls.Repeater @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Repeater();
			this.dlNewsList = @__ctrl;
			@__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12));
			@__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
			@__ctrl.ID = "dlNewsList";
			return @__ctrl;
		}

		/// <summary>
		/// The pager shows 30 rows per page, always displays the page-number input box, and has a
		/// GO button. The left-hand info section replaces the placeholders in CustomInfoHTML; for
		/// example, on page 2 at 30 per page it shows 31-60 when at least 60 records exist.
		/// PageChanged is handled by AspNetPager1_PageChanged in the base class.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private Wuqi.Webdiyer.AspNetPager @__BuildControlAspNetPager1() {
			Wuqi.Webdiyer.AspNetPager @__ctrl;
			@__ctrl = new Wuqi.Webdiyer.AspNetPager();
			this.AspNetPager1 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "AspNetPager1";
			@__ctrl.CssClass = "formfield";
			@__ctrl.CustomInfoClass = "formbutton";
			@__ctrl.CustomInfoHTML = "第<font color=\'red\'><b>%CurrentPageIndex%</b></font>页 共%PageCount%页 %Star" +
				"tRecordIndex%-%EndRecordIndex%";
			@__ctrl.CustomInfoTextAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
			@__ctrl.FirstPageText = "首页";
			@__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
			@__ctrl.InputBoxClass = "inpt";
			@__ctrl.LastPageText = "尾页";
			@__ctrl.NextPageText = "下一页";
			@__ctrl.PageSize = 30;
			@__ctrl.PrevPageText = "前一页";
			@__ctrl.ShowCustomInfoSection = Wuqi.Webdiyer.ShowCustomInfoSection.Left;
			@__ctrl.ShowInputBox = Wuqi.Webdiyer.ShowInputBox.Always;
			@__ctrl.ShowNavigationToolTip = true;
			@__ctrl.SubmitButtonClass = "bt2";
			@__ctrl.SubmitButtonText = "GO";
			System.Web.UI.IParserAccessor @__parser;
			@__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
			@__ctrl.PageChanged -= new System.EventHandler(base.AspNetPager1_PageChanged);
			@__ctrl.PageChanged += new System.EventHandler(base.AspNetPager1_PageChanged);
			return @__ctrl;
		}

		/// <summary>
		/// This literal sits after the pager row, just before the table closes.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Literal @__BuildControlltrNonews() {
			System.Web.UI.WebControls.Literal @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Literal();
			this.ltrNonews = @__ctrl;
			@__ctrl.ID = "ltrNonews";
			return @__ctrl;
		}

		/// <summary>
		/// The form body renders in this order: a resource slice, the info literal, the hidden
		/// panel, another resource slice, the search box and buttons, the quick-filter drop-down,
		/// the repeater rows, the pager row, and the ltrNonews literal. The resource slices and
		/// inline literals open and close table rows around the controls, so moving a control means
		/// moving its surrounding markup with it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
			System.Web.UI.HtmlControls.HtmlForm @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
			this.form1 = @__ctrl;
			@__ctrl.ID = "form1";
			System.Web.UI.IParserAccessor @__parser;
			@__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			// This resource markup starts at offset 42013, is 774 characters long, and ends right
			// where the ltrInfo text goes.
			@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(42013, 774, false));
			System.Web.UI.WebControls.Literal @__ctrl1;
			@__ctrl1 = this.@__BuildControlltrInfo();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>\r\n                </table>\r\n            <br />\r\n            "));
			System.Web.UI.WebControls.Panel @__ctrl2;
			@__ctrl2 = this.@__BuildControlpnShengHe();
			@__parser.AddParsedSubObject(@__ctrl2);
			// The slices are contiguous: 42013 + 774 = 42787, where this one begins, and 42787 +
			// 388 = 43175, where the markup after the form begins.
			@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(42787, 388, false));
			System.Web.UI.WebControls.TextBox @__ctrl3;
			@__ctrl3 = this.@__BuildControltbSearch();
			@__parser.AddParsedSubObject(@__ctrl3);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
			System.Web.UI.WebControls.Button @__ctrl4;
			@__ctrl4 = this.@__BuildControlButton1();
			@__parser.AddParsedSubObject(@__ctrl4);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" "));
			System.Web.UI.WebControls.Button @__ctrl5;
			@__ctrl5 = this.@__BuildControlButton2();
			@__parser.AddParsedSubObject(@__ctrl5);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n                    </td>\r\n                    <td class=\"td2\" colspan=\"2\" al" +
						"ign=\"right\">\r\n                        快速搜索：\r\n                    </td>\r\n         " +
						"           <td class=\"td2\" align=\"left\" colspan=\"2\">\r\n                        "));
			System.Web.UI.WebControls.DropDownList @__ctrl6;
			@__ctrl6 = this.@__BuildControldrpListSearch();
			@__parser.AddParsedSubObject(@__ctrl6);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                "));
			System.Web.UI.WebControls.Repeater @__ctrl7;
			@__ctrl7 = this.@__BuildControldlNewsList();
			@__parser.AddParsedSubObject(@__ctrl7);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td class=\"td1\" colspan=\"8\" align=\"cente" +
						"r\">\r\n                        "));
			Wuqi.Webdiyer.AspNetPager @__ctrl8;
			@__ctrl8 = this.@__BuildControlAspNetPager1();
			@__parser.AddParsedSubObject(@__ctrl8);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                "));
			System.Web.UI.WebControls.Literal @__ctrl9;
			@__ctrl9 = this.@__BuildControlltrNonews();
			@__parser.AddParsedSubObject(@__ctrl9);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</table>\r\n        </div>\r\n    "));
			return @__ctrl;
		}

		/// <summary>
		/// InitializeCulture runs before any control is created, so culture settings are already
		/// applied. The builder then adds the DOCTYPE and html tag, the head, the body start, the
		/// form, and a final 2167-character resource slice for the closing markup.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControlTree(sitemanage_memberadmin_aspx @__ctrl) {
			this.InitializeCulture();
			System.Web.UI.IParserAccessor @__parser;
			@__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3." +
						"org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.o" +
						"rg/1999/xhtml\" >\r\n"));
			System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
			@__ctrl1 = this.@__BuildControl__control2();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
			System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
			@__ctrl2 = this.@__BuildControlform1();
			@__parser.AddParsedSubObject(@__ctrl2);
			@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(43175, 2167, false));
		}

		/// <summary>
		/// Order matters here. The string resource pointer must be set before the tree is built,
		/// because the resource-based literals read from it. The file dependencies are added
		/// afterwards, and ValidateInput turns on request validation for form, query string and
		/// cookie values, which is checked when those values are first read.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void FrameworkInitialize() {
			base.FrameworkInitialize();
			this.SetStringResourcePointer(ASP.sitemanage_memberadmin_aspx.@__stringResource, 0);
			this.@__BuildControlTree(this);
			this.AddWrappedFileDependencies(ASP.sitemanage_memberadmin_aspx.@__fileDependencies);
			this.Request.ValidateInput();
		}

		/// <summary>
		/// Returns a fixed per-type value that the page framework uses, for example in view state
		/// checks.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetTypeHashCode() {
			return 24563117;
		}

		/// <summary>
		/// Passes the request to the base class's ProcessRequest, which runs the page life cycle,
		/// including FrameworkInitialize.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override void ProcessRequest(System.Web.HttpContext context) {
			base.ProcessRequest(context);
		}
	}
}
