/*
 * Builds and renders the account page. The constructor records the page path and, on its first run
 * only, loads a shared string resource and the page's four file dependencies; FrameworkInitialize
 * then builds a fresh control tree for each page instance. The tree holds a head, a top block, a
 * left block, a repeater of payment names and a footer, added in that order. The render method
 * writes fixed markup around these children by reaching them as Controls 0 to 4, so that order
 * must be kept, and it writes the user and amount values in as it goes.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using System.Web.Security;
using ZaldaRio.user;

namespace ASP
{
/// <summary>
/// Each request gets its own instance; only the three static fields below are shared between
/// requests.
/// </summary>
[System.Runtime.CompilerServices.CompilerGlobalScope]
public class user_images_account_aspx : ZaldaRio.user.account, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
{

	/// <summary>
	/// Casts the context profile on every read, so an InvalidCastException follows if the
	/// configured profile is not a DefaultProfile.
	/// </summary>
	protected DefaultProfile Profile {
		get { return ((DefaultProfile)(this.Context.Profile)); }
	}

	protected HttpApplication ApplicationInstance {
		get {
			return this.Context.ApplicationInstance;
		}
	}

	/// <summary>
	/// The title has no child controls; its text comes from __Render__control3, so it shows
	/// strWebTitle as it stands when the head renders, not when the tree is built.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
		System.Web.UI.HtmlControls.HtmlTitle __ctrl;
	
		__ctrl = (System.Web.UI.HtmlControls.HtmlTitle)new System.Web.UI.HtmlControls.HtmlTitle();

		__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(__Render__control3));

		return __ctrl;
	}

	private void __Render__control3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {

		__w.Write(strWebTitle);
	}

	/// <summary>
	/// The href is a relative path starting with ../, so it is resolved against the page's folder,
	/// ~/user/images/.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
		System.Web.UI.HtmlControls.HtmlLink __ctrl;
	
		__ctrl = (System.Web.UI.HtmlControls.HtmlLink)new System.Web.UI.HtmlControls.HtmlLink();

		((System.Web.UI.IAttributeAccessor)__ctrl).SetAttribute("rel", "stylesheet");

		((System.Web.UI.IAttributeAccessor)__ctrl).SetAttribute("type", "text/css");

		((System.Web.UI.HtmlControls.HtmlLink)__ctrl).Href = "../templates/css/usermyAccount.css";

		return __ctrl;
	}

	[System.Diagnostics.DebuggerNonUserCode]
	private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5() {
		System.Web.UI.HtmlControls.HtmlLink __ctrl;
	
		__ctrl = (System.Web.UI.HtmlControls.HtmlLink)new System.Web.UI.HtmlControls.HtmlLink();

		((System.Web.UI.IAttributeAccessor)__ctrl).SetAttribute("rel", "stylesheet");

		((System.Web.UI.IAttributeAccessor)__ctrl).SetAttribute("type", "text/css");

		((System.Web.UI.HtmlControls.HtmlLink)__ctrl).Href = "../templates/css/leftNav1Hover.css";

		return __ctrl;
	}

	/// <summary>
	/// Children are added as title, the two stylesheet links, then the script tags, and they render
	/// in that same order, so the CSS is emitted before the scripts.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
		System.Web.UI.HtmlControls.HtmlHead __ctrl;
	
		__ctrl = (System.Web.UI.HtmlControls.HtmlHead)new System.Web.UI.HtmlControls.HtmlHead("head");
		


		System.Web.UI.HtmlControls.HtmlTitle __ctrl1;

		__ctrl1 = (System.Web.UI.HtmlControls.HtmlTitle)__BuildControl__control3();

		((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__ctrl1);

		System.Web.UI.HtmlControls.HtmlLink __ctrl2;

		__ctrl2 = (System.Web.UI.HtmlControls.HtmlLink)__BuildControl__control4();

		((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__ctrl2);

		System.Web.UI.HtmlControls.HtmlLink __ctrl3;

		__ctrl3 = (System.Web.UI.HtmlControls.HtmlLink)__BuildControl__control5();

		((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__ctrl3);

		((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<script type=""text/javascript"" src=""../js/jquery.js""></script>
<script type=""text/javascript"" src=""../js/userCenter.js""></script>
"));

		return __ctrl;
	}

	/// <summary>
	/// The field is assigned before InitializeAsUserControl runs, so userTopBlock refers to this
	/// instance as soon as the tree is built.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	private public_maintop_ascx __BuildControluserTopBlock() {
		public_maintop_ascx __ctrl;
	
		__ctrl = new public_maintop_ascx();

		this.userTopBlock = (public_maintop_ascx)__ctrl;

		((System.Web.UI.UserControl)__ctrl).InitializeAsUserControl(this.Page);

		((System.Web.UI.Control)__ctrl).ID = "userTopBlock";

		return __ctrl;
	}

	/// <summary>
	/// The left block is set up the same way as the top block, through the userLeftBlock field and
	/// the ID "userLeftBlock".
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	private user_accountlft_ascx __BuildControluserLeftBlock() {
		user_accountlft_ascx __ctrl;
	
		__ctrl = new user_accountlft_ascx();

		this.userLeftBlock = (user_accountlft_ascx)__ctrl;

		((System.Web.UI.UserControl)__ctrl).InitializeAsUserControl(this.Page);
	
		((System.Web.UI.Control)__ctrl).ID = "userLeftBlock";

		return __ctrl;
	}

	/// <summary>
	/// With two static slots and two bound slots, output interleaves them as static0, bound0,
	/// static1, bound1. Only static slot 1 is set, so a row with p_payName "Card" at index 0
	/// renders "Card", a space, then getDunHao(0).
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	private System.Web.UI.DataBoundLiteralControl __BuildControl__control7() {
		System.Web.UI.DataBoundLiteralControl __ctrl;
	
		__ctrl = (System.Web.UI.DataBoundLiteralControl)new System.Web.UI.DataBoundLiteralControl(2, 2);

		__ctrl.TemplateControl = this;

		__ctrl.SetStaticString(1, " ");

		__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control7);

		return __ctrl;
	}

	public void __DataBind__control7(object sender, System.EventArgs e) {

		System.Web.UI.DataBoundLiteralControl Container;
		System.Web.UI.WebControls.RepeaterItem __container;
		Container = (System.Web.UI.DataBoundLiteralControl)sender;
		// BindingContainer is the RepeaterItem, and its zero-based ItemIndex is what getDunHao
		// receives, so the first row passes 0.
		__container = (System.Web.UI.WebControls.RepeaterItem)Container.BindingContainer;
		// Eval reads p_payName from the current row's data item, and Convert.ToString turns a null
		// result into an empty string.
		Container.SetDataBoundString(0, System.Convert.ToString(this.@Eval("p_payName"), System.Globalization.CultureInfo.CurrentCulture));
		Container.SetDataBoundString(1, System.Convert.ToString(this.@getDunHao(__container.ItemIndex), System.Globalization.CultureInfo.CurrentCulture));
	}

	[System.Diagnostics.DebuggerNonUserCode]
	private void __BuildControl__control6(System.Web.UI.Control __ctrl) {

		System.Web.UI.DataBoundLiteralControl __ctrl1;

		__ctrl1 = (System.Web.UI.DataBoundLiteralControl)__BuildControl__control7();

		((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__ctrl1);
	}

	/// <summary>
	/// The item template is replayed for each data row through __BuildControl__control6. Until
	/// payTools is data-bound, it renders nothing.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	private System.Web.UI.WebControls.Repeater __BuildControlpayTools() {
		System.Web.UI.WebControls.Repeater __ctrl;
	
		__ctrl = (System.Web.UI.WebControls.Repeater)new System.Web.UI.WebControls.Repeater();


		this.payTools = (System.Web.UI.WebControls.Repeater)__ctrl;

		__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));

		((System.Web.UI.Control)__ctrl).ID = "payTools";

		return __ctrl;
	}

	/// <summary>
	/// The footer is set up like the top block and ends up as the last child of the page,
	/// Controls[4].
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	private public_mainfooter_ascx __BuildControluserFooterBlock() {
		public_mainfooter_ascx __ctrl;
	
		__ctrl = new public_mainfooter_ascx();

		this.userFooterBlock = (public_mainfooter_ascx)__ctrl;

		((System.Web.UI.UserControl)__ctrl).InitializeAsUserControl(this.Page);

		((System.Web.UI.Control)__ctrl).ID = "userFooterBlock";

		return __ctrl;
	}

	/// <summary>
	/// InitializeCulture runs before any child is built. The AddParsedSubObject calls fix the
	/// Controls indexes that __Render__control1 relies on: head 0, top 1, left 2, payTools 3,
	/// footer 4.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	private void __BuildControlTree(user_images_account_aspx __ctrl) {
		this.InitializeCulture();


		System.Web.UI.HtmlControls.HtmlHead __ctrl1;

		__ctrl1 = (System.Web.UI.HtmlControls.HtmlHead)__BuildControl__control2();

		((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__ctrl1);

		public_maintop_ascx __ctrl2;

		__ctrl2 = (public_maintop_ascx)__BuildControluserTopBlock();

		((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__ctrl2);

		user_accountlft_ascx __ctrl3;

		__ctrl3 = (user_accountlft_ascx)__BuildControluserLeftBlock();

		((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__ctrl3);

		System.Web.UI.WebControls.Repeater __ctrl4;

		__ctrl4 = (System.Web.UI.WebControls.Repeater)__BuildControlpayTools();

		((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__ctrl4);

		public_mainfooter_ascx __ctrl5;

		__ctrl5 = (public_mainfooter_ascx)__BuildControluserFooterBlock();

		((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__ctrl5);

		// With a render delegate set, the page writes its output through __Render__control1
		// instead of rendering its children in plain sequence.
		__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(__Render__control1));
	}

	private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {


		// Inserting or reordering children in __BuildControlTree shifts these indexes, and the
		// wrong control would then render at each spot.
		__w.Write("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n");
		parameterContainer.Controls[0].RenderControl(__w);
		__w.Write("\r\n<body>\r\n\t");
		parameterContainer.Controls[1].RenderControl(__w);
		__w.Write("\r\n\t<div class=\"con961\">\r\n\t<!--left block-->\r\n\t");
		parameterContainer.Controls[2].RenderControl(__w);
		// Writes 522 bytes from offset 0 of the shared UTF-8 resource, and the second call below
		// writes 692 bytes from offset 522. Both spans must match the resource loaded in the
		// constructor.
		WriteUTF8ResourceString(__w, 0, 522, false);
		__w.Write(strUser);
		__w.Write("</span></li>\r\n\t                <li>帐户金额：<span class=\"orange\">￥");
		__w.Write(strUserMny);
		__w.Write("</span></li>\r\n\t                <li>不可用金额：￥");
		__w.Write(strCannotUseMny);
		WriteUTF8ResourceString(__w, 522, 692, false);
		// The payment-name repeater is written inside a table cell, between the two resource spans
		// and the closing table markup.
		parameterContainer.Controls[3].RenderControl(__w);
		__w.Write("</td>\r\n\t            </tr>\t             \r\n\t        </table>\r\n\t    </div>\r\n\t    <div><img src=\"../templates/memberImg/mcenter/account_08.gif\" /></div>\r\n\t    <!--快速学会使用帐本 结束-->\r\n\t</div>\r\n\t<!--mCenter block end-->\r\n\t");
		parameterContainer.Controls[4].RenderControl(__w);
		__w.Write("\r\n</div>\r\n</body>\r\n</html>");
	}

	/// <summary>
	/// The string resource pointer is set before the tree is built, because rendering reads slices
	/// of it. ValidateInput then makes later reads of form, query string and cookie values subject
	/// to request validation.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	protected override void FrameworkInitialize() {
		base.FrameworkInitialize();
		SetStringResourcePointer(__stringResource, 0);
		this.__BuildControlTree(this);
		this.AddWrappedFileDependencies(__fileDependencies);
		this.Request.ValidateInput();
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public override int GetTypeHashCode() {
		// Returns a fixed number for this page type.
		return -1519114497;
	}

	/// <summary>
	/// These statics are filled by the first constructor call and then reused by every later
	/// instance.
	/// </summary>
	private static bool __initialized = false;

	private static object __stringResource;

	private static object __fileDependencies;

	[System.Diagnostics.DebuggerNonUserCode]
	public user_images_account_aspx() {
		this.AppRelativeVirtualPath = "~/user/images/account.aspx";
		// The resource and dependency list are loaded only on the first construction.
		if ((__initialized == false)) {
			__stringResource = base.ReadStringResource();
			string[] __fileList = new string[4];
			__fileList[0] = "~/user/images/account.aspx";
			__fileList[1] = "~/Public/mainTop.ascx";
			__fileList[2] = "~/user/AccountLft.ascx";
			__fileList[3] = "~/Public/mainFooter.ascx";
			__fileDependencies = ((object)(this.GetWrappedFileDependencies(__fileList)));
			__initialized = true;
		}
		// Unlike the block above, this runs on every construction and sets the script timeout,
		// which is measured in seconds.
		this.Server.ScriptTimeout = 30000000;
	}

	/// <summary>
	/// Hands the request straight to the base page pipeline, which calls FrameworkInitialize and
	/// then renders.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	public override void ProcessRequest(System.Web.HttpContext context) {
		base.ProcessRequest(context);
	}
}
}

namespace __ASP {
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

    /// <summary>
    /// The private constructor below means this class is never instantiated; it only exposes its
    /// static creation method.
    /// </summary>
    internal class FastObjectFactory_app_web_kslun5ej
    {

        private FastObjectFactory_app_web_kslun5ej()
        {
        }

        /// <summary>
        /// Returns a new page object on every call, so no page state carries over between requests
        /// beyond the static fields.
        /// </summary>
        private static object Create_ASP_user_images_account_aspx()
        {
            return new ASP.user_images_account_aspx();
        }
    }
}
