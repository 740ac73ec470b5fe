/*
 * Builds the control tree of an ASP.NET page that extends siteManger: static head markup, then a
 * form holding an add panel (user name box, two password boxes, a city drop-down, an add button
 * and message literals) and a GridView of records bound on w_id, w_user, w_pwd, w_working and
 * w_cityid. FrameworkInitialize points the page at a string resource shared by all instances, then
 * __BuildControlTree calls the per-control builders top-down. Each builder creates one control,
 * stores it in a page field where there is one, and appends it to its parent in render order. Grid
 * cells come from template builders whose DataBinding handlers read each row's data item. While a
 * row is edited, its stored w_pwd is carried in session state from the edit render to the update
 * postback, so the browser sees only a masked value.
 */
namespace ASP {
    
    
    /// <summary>
    /// sitemanage_sitemanger_aspx 的类。
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sitemanage_sitemanger_aspx : ZaldaRio.siteManage.siteManger, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor run so the string resource and file dependencies are read
        /// once and then shared by later instances.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// Holds the page's static markup; every CreateResourceBasedLiteralControl call cuts its
        /// slice from this by offset and size.
        /// </summary>
        private static object @__stringResource;
        /// <summary>
        /// Wrapped dependency on the page's own .aspx path, created once and attached to every
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        /// <summary>
        /// Children are appended in document order, so the order of AddParsedSubObject calls is the
        /// render order; moving a call moves its markup. InitializeCulture runs first so that
        /// culture settings apply before any control is built.
        /// </summary>
        private void @__BuildControlTree(sitemanage_sitemanger_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = @__ctrl;
            // Static doctype and opening html tag, emitted verbatim before the head.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">

<html xmlns=""http://www.w3.org/1999/xhtml"" >
"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<body>
    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl11;
            @__ctrl11 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
</body>
</html>
"));
        }

        /// <summary>
        /// Head children render in this order: the title, the two stylesheet links, then an inline
        /// rule that targets the grid's rendered id, so renaming the grid's ID would detach that
        /// rule.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The argument is the tag name the head control renders with.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = @__ctrl;
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <style type=""text/css"">
        #gdvManager{
        width:100%;
        }
    </style>
"));
            return @__ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = @__ctrl;
            // Fixed title text; nothing in this class changes it at run time.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));
            return @__ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // The path is relative to the page's folder ~/siteManage, so it points at
            // ~/public/manageMain.css.
            @__ctrl.Href = "../public/manageMain.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // Same relative resolution as the other link, giving ~/public/publicCS.css; it loads
            // after manageMain.css, so its rules win on equal specificity.
            @__ctrl.Href = "../public/publicCS.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }

        /// <summary>
        /// The form's static markup between controls comes from the shared resource: the slice at
        /// offset 572 with size 277 precedes ltrAddTxt, and the slice at offset 849 with size 462
        /// follows ltrmsg.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // The field is assigned before any child is added, so the code-behind can reach the
            // form as soon as the tree is built.
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = @__ctrl;
            // Must run after SetStringResourcePointer in FrameworkInitialize; before that, there
            // is no resource to slice.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(572, 277, false));
            System.Web.UI.WebControls.Literal @__ctrl6;
            @__ctrl6 = this.@__BuildControlltrAddTxt();
            @__parser.AddParsedSubObject(@__ctrl6);
            // A single space keeps the two literals from running together in the output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" "));
            System.Web.UI.WebControls.Literal @__ctrl7;
            @__ctrl7 = this.@__BuildControlltrmsg();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(849, 462, false));
            System.Web.UI.WebControls.Panel @__ctrl8;
            @__ctrl8 = this.@__BuildControlplAdd();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.GridView @__ctrl10;
            @__ctrl10 = this.@__BuildControlgdvManager();
            @__parser.AddParsedSubObject(@__ctrl10);
            // The closing markup of the form's content; its opening tag sits in static markup
            // emitted earlier.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Literal @__BuildControlltrAddTxt() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrAddTxt = @__ctrl;
            @__ctrl.ID = "ltrAddTxt";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Literal @__BuildControlltrmsg() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrmsg = @__ctrl;
            @__ctrl.ID = "ltrmsg";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the add panel as a table: a header row with a close link and ltrAddMsg, then rows
        /// for the user name, password, confirmation and city, and a final row with the button and
        /// showmsg.
        /// </summary>
        private System.Web.UI.WebControls.Panel @__BuildControlplAdd() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.plAdd = @__ctrl;
            // Applying the theme skin before the ID and other properties means any property set
            // afterwards overrides the skin's value.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "plAdd";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = @__ctrl;
            // The close link only adds action=close to the page's own query string; nothing in
            // this class reads that value.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            <table cellpadding=""0"" cellspacing=""1"" border=""0"" width=""100%"" align=""center"">
                <tr>
                    <th colspan=""2"" style=""text-align: center;"">
                        添加管理员 【<a href=""?action=close"">关闭</a>】"));
            System.Web.UI.WebControls.Literal @__ctrl12;
            @__ctrl12 = this.@__BuildControlltrAddMsg();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"</th>
                </tr>
                <tr>
                    <td width=""26%"" align=""right"" class=""td1"">
                        管理员：</td>
                    <td width=""74%"" class=""td1"">
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl13;
            @__ctrl13 = this.@__BuildControluserNm();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@" 
                        "));
            // ltrManager sits right after the user name box, in the same cell.
            System.Web.UI.WebControls.Literal @__ctrl17;
            @__ctrl17 = this.@__BuildControlltrManager();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td width=""26%"" align=""right"" class=""td1"">
                        登录密码：</td>
                    <td width=""74%"" class=""td1"">
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl18;
            @__ctrl18 = this.@__BuildControlpwd();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" "));
            System.Web.UI.WebControls.Literal @__ctrl22;
            @__ctrl22 = this.@__BuildControlltrPwd();
            @__parser.AddParsedSubObject(@__ctrl22);
            // Offset 0 with size 302 takes the start of the resource; the next slice begins at 302
            // = 0 + 302, so the two slices are adjacent.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 302, false));
            System.Web.UI.WebControls.TextBox @__ctrl23;
            @__ctrl23 = this.@__BuildControlpwd2();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" "));
            System.Web.UI.WebControls.Literal @__ctrl27;
            @__ctrl27 = this.@__BuildControlltrPwd2();
            @__parser.AddParsedSubObject(@__ctrl27);
            // Slice at offset 302 with size 270, emitted between the confirmation password's
            // literal and the city drop-down.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(302, 270, false));
            System.Web.UI.WebControls.DropDownList @__ctrl28;
            @__ctrl28 = this.@__BuildControlddlCity();
            @__parser.AddParsedSubObject(@__ctrl28);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr align=""left"">
                    <td>&nbsp;</td>
                    <td align=""left"" style=""width:74%; padding:0 0 0 3px"">"));
            System.Web.UI.WebControls.Button @__ctrl29;
            @__ctrl29 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                        "));
            System.Web.UI.WebControls.Literal @__ctrl32;
            @__ctrl32 = this.@__BuildControlshowmsg();
            @__parser.AddParsedSubObject(@__ctrl32);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
            </table>
            "));
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Literal @__BuildControlltrAddMsg() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrAddMsg = @__ctrl;
            @__ctrl.ID = "ltrAddMsg";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.TextBox @__BuildControluserNm() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.userNm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "userNm";
            // Fixed 150-pixel width, shared by the three input boxes in the add panel.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Literal @__BuildControlltrManager() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrManager = @__ctrl;
            @__ctrl.ID = "ltrManager";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.TextBox @__BuildControlpwd() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.pwd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pwd";
            // In password mode the TextBox does not write its Text back into the rendered value,
            // so after any postback this box is empty again.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Literal @__BuildControlltrPwd() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrPwd = @__ctrl;
            @__ctrl.ID = "ltrPwd";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.TextBox @__BuildControlpwd2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.pwd2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pwd2";
            // Same masking and width as pwd; the comparison of the two boxes is left to the
            // handler.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Literal @__BuildControlltrPwd2() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrPwd2 = @__ctrl;
            @__ctrl.ID = "ltrPwd2";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.DropDownList @__BuildControlddlCity() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlCity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlCity";
            // Created without items; nothing in this class fills the list.
            return @__ctrl;
        }

        /// <summary>
        /// The add button; a click posts back and raises Button1_Click on the page.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button1";
            @__ctrl.Text = "添 加";
            @__ctrl.CssClass = "button";
            // Removing before adding keeps at most one copy of the handler attached to the click
            // event.
            @__ctrl.Click -= new System.EventHandler(this.Button1_Click);
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Literal @__BuildControlshowmsg() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.showmsg = @__ctrl;
            @__ctrl.ID = "showmsg";
            return @__ctrl;
        }

        /// <summary>
        /// The grid; each of its three row events is driven by a link button CommandName in the
        /// template columns: Edit raises RowEditing, Update raises RowUpdating, and Cancel raises
        /// RowCancelingEdit.
        /// </summary>
        private System.Web.UI.WebControls.GridView @__BuildControlgdvManager() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.gdvManager = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gdvManager";
            // With automatic columns off, only the six fields added below appear, whatever other
            // columns the data source returns.
            @__ctrl.AutoGenerateColumns = false;
            System.Web.UI.WebControls.DataControlFieldCollection @__ctrl6 = @__ctrl.Columns;
            this.@__BuildControl__control6(@__ctrl6);
            // Each handler is detached and then attached, so repeated wiring leaves exactly one
            // subscription per event.
            @__ctrl.RowCancelingEdit -= new System.Web.UI.WebControls.GridViewCancelEditEventHandler(this.gdvManager_RowCancelingEdit);
            @__ctrl.RowCancelingEdit += new System.Web.UI.WebControls.GridViewCancelEditEventHandler(this.gdvManager_RowCancelingEdit);
            @__ctrl.RowEditing -= new System.Web.UI.WebControls.GridViewEditEventHandler(this.gdvManager_RowEditing);
            @__ctrl.RowEditing += new System.Web.UI.WebControls.GridViewEditEventHandler(this.gdvManager_RowEditing);
            @__ctrl.RowUpdating -= new System.Web.UI.WebControls.GridViewUpdateEventHandler(this.gdvManager_RowUpdating);
            @__ctrl.RowUpdating += new System.Web.UI.WebControls.GridViewUpdateEventHandler(this.gdvManager_RowUpdating);
            return @__ctrl;
        }

        /// <summary>
        /// The column order follows the Add calls: 0 w_id, 1 w_user, 2 password, 3 w_working, 4
        /// site, 5 actions; any code that reads cells by index depends on this order.
        /// </summary>
        private void @__BuildControl__control6(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.BoundField @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.TemplateField @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.CheckBoxField @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl15);
            System.Web.UI.WebControls.TemplateField @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl16);
            System.Web.UI.WebControls.TemplateField @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl22);
        }

        private System.Web.UI.WebControls.BoundField @__BuildControl__control7() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "w_id";
            @__ctrl.HeaderText = "编号";
            // Read-only bound fields show plain text even in the edit row, so w_id and w_user
            // cannot be changed through the grid.
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        private System.Web.UI.WebControls.BoundField @__BuildControl__control8() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "w_user";
            @__ctrl.HeaderText = "管理员";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        private System.Web.UI.WebControls.TemplateField @__BuildControl__control9() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // The edit template has an extractor, so the update row reports a w_pwd value; the
            // item template's extractor reports the masked label text instead.
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control10));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control13));
            @__ctrl.HeaderText = "登录密码";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.CheckBoxField @__BuildControl__control15() {
            System.Web.UI.WebControls.CheckBoxField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxField();
            // Bound to w_working; the check box can only be changed in the row that is in edit
            // mode.
            @__ctrl.DataField = "w_working";
            @__ctrl.HeaderText = "启用状态";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.TemplateField @__BuildControl__control16() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // Both site templates pass null as the extractor, so this column adds no w_cityid to
            // the values extracted on update; the chosen city lives only in ddlCityModify.
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control17), null);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control20), null);
            @__ctrl.HeaderText = "所属站点";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.TemplateField @__BuildControl__control22() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control23), null);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control26), null);
            @__ctrl.HeaderText = "管理操作";
            // The header text is set but not shown, so the action column has a blank header cell.
            @__ctrl.ShowHeader = false;
            return @__ctrl;
        }

        /// <summary>
        /// Password box for a new value in the edit row. Its Text is reset to empty on every build,
        /// and it is not part of the extracted w_pwd value.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControl__control11() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Tying the control to the page lets data-binding expressions inside the template
            // resolve against this page.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "newPwd";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.Text = "";
            @__ctrl.ToolTip = "不改请留空";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.HiddenField @__BuildControl__control12() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "oldPwd";
            // The binding handler runs during the row's DataBind and fills the session entry that
            // __ExtractValues__control10 reads later.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            return @__ctrl;
        }
        
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.Control @__parameterContainer;
            @__parameterContainer = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // The stored w_pwd is kept in session state under the hidden field's unique ID; the field itself stays empty.
            if ((this.Page.GetDataItem() != null)) {
                // Convert.ToString with the current culture turns a DBNull w_pwd into an empty
                // string. The row is a naming container, so UniqueID differs from row to row, and
                // so does the session key.
                this.Session["siteManger.oldPwd:" + @__ctrl.UniqueID] = System.Convert.ToString(this.Eval("w_pwd"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// The edit cell of the password column: the new-password box, then the hidden oldPwd
        /// field, with whitespace literals between them.
        /// </summary>
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            System.Web.UI.WebControls.TextBox @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            System.Web.UI.WebControls.HiddenField @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
        }

        /// <summary>
        /// The item-mode cell of the password column, found by the ID Label1 in
        /// __ExtractValues__control13.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControl__control14() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control14);
            return @__ctrl;
        }
        
        public void @__DataBinding__control14(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control @__parameterContainer;
            @__parameterContainer = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                // Six asterisks are written whatever the stored password is, so the page reveals
                // neither the value nor its length; without a data item, the label stays empty.
                @__ctrl.Text = "******";
            }
        }

        private System.Web.UI.WebControls.HiddenField @__BuildControl__control18() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hfdCityid";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies w_cityid into hfdCityid for the edit row. Unlike the other binding handlers, it
        /// does not check GetDataItem before calling Eval.
        /// </summary>
        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.Control @__parameterContainer;
            @__parameterContainer = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(this.Eval("w_cityid"), System.Globalization.CultureInfo.CurrentCulture);
        }

        private System.Web.UI.WebControls.DropDownList @__BuildControl__control19() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The drop-down for choosing a new site in the edit row is created empty; nothing in
            // this class adds items to it or selects one.
            @__ctrl.ID = "ddlCityModify";
            return @__ctrl;
        }

        /// <summary>
        /// The edit cell of the site column: the hidden hfdCityid first, then ddlCityModify.
        /// </summary>
        private void @__BuildControl__control17(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            System.Web.UI.WebControls.HiddenField @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            System.Web.UI.WebControls.DropDownList @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
        }
        
        /// <summary>
        /// Supplies w_pwd for a grid update from the session entry written at bind time, keyed by
        /// the same UniqueID. If there is no entry, the cast gives null; if oldPwd is not in the
        /// container, the dictionary is returned empty.
        /// </summary>
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control10(System.Web.UI.Control @__container) {
            System.Collections.Specialized.OrderedDictionary extractedValues;
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("oldPwd")));
            extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                extractedValues["w_pwd"] = ((string)(this.Session["siteManger.oldPwd:" + @__ctrl.UniqueID]));
            }
            return extractedValues;
        }

        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
        }
        
        /// <summary>
        /// Reports w_pwd from Label1's text, which after binding is the six-asterisk mask, not the
        /// stored password.
        /// </summary>
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control13(System.Web.UI.Control @__container) {
            System.Collections.Specialized.OrderedDictionary extractedValues;
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("Label1")));
            extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                extractedValues["w_pwd"] = ((string)(@__ctrl.Text));
            }
            return extractedValues;
        }

        /// <summary>
        /// The item-mode site cell holds one data-bound literal that shows the site name.
        /// </summary>
        private void @__BuildControl__control20(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control21();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl21);
        }

        private void @__BuildControl__control23(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            System.Web.UI.WebControls.LinkButton @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            &nbsp;"));
            System.Web.UI.WebControls.LinkButton @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
        }

        private void @__BuildControl__control26(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            System.Web.UI.WebControls.LinkButton @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl27);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
        }

        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control21() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static strings and one bound string render interleaved: static 0, bound 0,
            // static 1, so the site name sits between the two whitespace runs.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                            ");
            @__ctrl.SetStaticString(1, "\r\n                        ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control21);
            return @__ctrl;
        }
        
        public void @__DataBind__control21(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control @__parameterContainer;
            @__parameterContainer = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // The row's w_cityid is turned into a string and passed to getSiteName; the result,
            // converted with the current culture, becomes the only bound string.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(gum.GumCitySite2.getSiteName(this.Eval("w_cityid").ToString()), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Update link: CommandName Update makes the grid raise RowUpdating; it takes part in
        /// validation, unlike the other two links.
        /// </summary>
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control24() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton1";
            @__ctrl.CausesValidation = true;
            @__ctrl.CommandName = "Update";
            @__ctrl.Text = "更新";
            return @__ctrl;
        }

        /// <summary>
        /// Cancel link: CommandName Cancel raises RowCancelingEdit; it skips validation so leaving
        /// edit mode is never blocked.
        /// </summary>
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control25() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton2";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Cancel";
            @__ctrl.Text = "取消";
            return @__ctrl;
        }

        /// <summary>
        /// Edit link for display rows. It shares the ID LinkButton1 with the update link, but the
        /// two sit in different templates, and a row instantiates only one of those templates at a
        /// time.
        /// </summary>
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control27() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton1";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Edit";
            @__ctrl.Text = "编辑";
            return @__ctrl;
        }

        /// <summary>
        /// Exposes the request's profile, cast to DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Shortcut to the HttpApplication that handles the current request.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sitemanage_sitemanger_aspx() {
            // Sets the app-relative path on each new instance, before the one-time static setup.
            this.AppRelativeVirtualPath = "~/siteManage/siteManger.aspx";
            // Only the first constructed instance reads the resource and builds the dependency
            // list; later instances reuse the static fields.
            if ((@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[1];
                dependencies[0] = "~/siteManage/siteManger.aspx";
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                @__initialized = true;
            }
            // Runs on every construction, outside the one-time block, so each request handled by
            // this page gets this script timeout.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked
            // when the page first reads them.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant for this page type instead of computing one per instance.
            return 1420575908;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
