/*
 * Builds in code the admin page that adds and edits city sub-sites. The constructor sets the
 * page's virtual path, and FrameworkInitialize then assembles the control tree: a head with title
 * and stylesheet, then a form holding a header row, an add panel and a grid. Each server control
 * is also stored in a page member such as tbCity, pladd or gdvManager, so that the page's handlers
 * can read and fill it. The add button and the grid's edit events are wired to Button1_Click and
 * the gdvManager_* handlers, which do the data work. The order of the AddParsedSubObject calls
 * sets the order of the rendered HTML.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using ZaldaRio.siteManage;

namespace ASP
{
    public class sitemanage_scity_aspx : sCity, IRequiresSessionState
    {
        public sitemanage_scity_aspx()
        {
            // The page reports this path as its location within the application, so relative links
            // such as the stylesheet's "../public" resolve from the siteManage folder.
            AppRelativeVirtualPath = "~/siteManage/sCity.aspx";
            Server.ScriptTimeout = 30000000;
        }

        protected override void FrameworkInitialize()
        {
            // Runs after the base setup, so the controls exist before the page lifecycle uses
            // them. Request.ValidateInput comes last; it turns on validation of form, query string
            // and cookie values when they are read later.
            base.FrameworkInitialize();
            BuildControlTree();
            Request.ValidateInput();
        }

        private void BuildControlTree()
        {
            // Sets the culture before any control is created, so controls built below format text
            // under that culture.
            InitializeCulture();
            IParserAccessor page = this;
            // The page renders its children in the order they are added here: doctype and opening
            // html, then head, body opening, form, and closing tags.
            page.AddParsedSubObject(new LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            page.AddParsedSubObject(BuildHead());
            page.AddParsedSubObject(new LiteralControl("\r\n<body>\r\n    "));
            page.AddParsedSubObject(BuildForm());
            page.AddParsedSubObject(new LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        private HtmlHead BuildHead()
        {
            HtmlHead head = new HtmlHead("head");
            IParserAccessor headParser = head;

            HtmlTitle title = new HtmlTitle();
            ((IParserAccessor)title).AddParsedSubObject(new LiteralControl("无标题页"));
            // Adds the title before the stylesheet link and the inline style, which keeps that
            // order in the rendered head.
            headParser.AddParsedSubObject(title);

            HtmlLink styleSheet = new HtmlLink();
            styleSheet.Href = "../public/manageMain.css";
            styleSheet.Attributes["rel"] = "stylesheet";
            styleSheet.Attributes["type"] = "text/css";
            headParser.AddParsedSubObject(styleSheet);

            // The inline rule widens the grid, whose rendered id is gdvManager, to the full width
            // of the page.
            headParser.AddParsedSubObject(new LiteralControl("\r\n    <style type=\"text/css\">\r\n        #gdvManager{\r\n        width:100%;\r\n        }\r\n    </style>\r\n"));
            return head;
        }

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            // Storing the form in form1 gives page code a reference to it. The ID is set next so
            // the form renders with a fixed id.
            form1 = form;
            form.ID = "form1";
            IParserAccessor formParser = form;

            // The add link reloads this page with action=add in the query string. ltrMsg follows
            // inside the same header cell, so any message it holds appears next to the link.
            formParser.AddParsedSubObject(new LiteralControl("\r\n        <div>\r\n            <table cellpadding=\"0\" cellspacing=\"1\" border=\"0\" width=\"100%\" align=\"center\">\r\n                <tr>\r\n                    <th colspan=\"2\" style=\"text-align: center;\">\r\n                        城市分站管理 【<a href=\"?action=add\">添加</a>】 "));
            ltrMsg = CreateLiteral("ltrMsg");
            formParser.AddParsedSubObject(ltrMsg);
            // These literals hold closing tags only; the matching opening markup is emitted
            // above, so the order of AddParsedSubObject calls must match the tag nesting
            // exactly.
            formParser.AddParsedSubObject(new LiteralControl("</th>\r\n                </tr>\r\n                "));
            formParser.AddParsedSubObject(BuildAddPanel());
            formParser.AddParsedSubObject(new LiteralControl("\r\n            </table>\r\n            "));
            formParser.AddParsedSubObject(BuildManagerGrid());
            formParser.AddParsedSubObject(new LiteralControl("\r\n        </div>\r\n    "));
            return form;
        }

        private Panel BuildAddPanel()
        {
            Panel panel = new Panel();
            // pladd is the only handle to the add rows, so page code can hide or show the whole
            // block through it. The panel sits between the table's rows, so its children must emit
            // complete tr elements.
            pladd = panel;
            // The skin is applied before ID and the other properties are set, so values set
            // explicitly here override the skin's values. Every skinned control in this file
            // follows the same order.
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pladd";
            IParserAccessor panelParser = panel;

            panelParser.AddParsedSubObject(new LiteralControl("\r\n                <tr>\r\n                    <td width=\"26%\" align=\"right\" class=\"td1\">\r\n                        城市：</td>\r\n                    <td width=\"74%\" class=\"td1\">\r\n                        "));
            // The width is given in pixels through CreateTextBox, so tbCity renders as
            // Unit.Pixel(150), which is 150px.
            tbCity = CreateTextBox("tbCity", 150);
            panelParser.AddParsedSubObject(tbCity);
            panelParser.AddParsedSubObject(new LiteralControl(" \r\n                        "));
            ltrCityName = CreateLiteral("ltrCityName");
            panelParser.AddParsedSubObject(ltrCityName);

            panelParser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td width=\"26%\" align=\"right\" class=\"td1\">\r\n                        排序：</td>\r\n                    <td width=\"74%\" class=\"td1\">\r\n                        "));
            tbMyid = CreateTextBox("tbMyid", 50);
            panelParser.AddParsedSubObject(tbMyid);
            panelParser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            ltrMyid = CreateLiteral("ltrMyid");
            panelParser.AddParsedSubObject(ltrMyid);

            panelParser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                </tr><tr>\r\n                    <td width=\"26%\" align=\"right\" class=\"td1\">\r\n                        分站地址：</td>\r\n                    <td width=\"74%\" class=\"td1\">\r\n                        "));
            tbLink = CreateTextBox("tbLink", 50);
            panelParser.AddParsedSubObject(tbLink);

            panelParser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td width=\"26%\" align=\"right\" class=\"td1\">\r\n                        是否启用：</td>\r\n                    <td width=\"74%\" class=\"td1\">\r\n                        "));
            // rbUse starts checked and rbNotUse unchecked, so a new entry defaults to the first
            // choice unless the user changes it.
            rbUse = CreateRadioButton("rbUse", true);
            panelParser.AddParsedSubObject(rbUse);
            panelParser.AddParsedSubObject(new LiteralControl(" 是  "));
            rbNotUse = CreateRadioButton("rbNotUse", false);
            panelParser.AddParsedSubObject(rbNotUse);

            panelParser.AddParsedSubObject(new LiteralControl(" 否\r\n                    </td>\r\n                </tr>                \r\n                <tr align=\"left\">\r\n                    <td>&nbsp;</td>\r\n                    <td align=\"left\" style=\"width:74%; padding:0 0 0 3px\">"));
            Button addButton = new Button();
            Button1 = addButton;
            addButton.ApplyStyleSheetSkin(this);
            addButton.ID = "Button1";
            addButton.Text = "添 加";
            addButton.CssClass = "button";
            // Removing the handler before adding it means Button1_Click is attached once, even if
            // this code runs more than once on the same button.
            addButton.Click -= new EventHandler(Button1_Click);
            addButton.Click += new EventHandler(Button1_Click);
            panelParser.AddParsedSubObject(addButton);
            panelParser.AddParsedSubObject(new LiteralControl(" \r\n                        "));
            // showmsg sits beside the add button and is separate from ltrMsg in the header, so a
            // message can appear in either place.
            showmsg = CreateLiteral("showmsg");
            panelParser.AddParsedSubObject(showmsg);
            panelParser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                "));
            return panel;
        }

        private GridView BuildManagerGrid()
        {
            GridView grid = new GridView();
            gdvManager = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "gdvManager";
            // With AutoGenerateColumns off, only the seven columns added by AddGridColumns appear,
            // in that order.
            grid.AutoGenerateColumns = false;
            AddGridColumns(grid.Columns);
            // All three handlers are needed for editing to work. RowEditing enters edit mode,
            // RowUpdating saves the row, and RowCancelingEdit leaves edit mode without saving.
            // Each uses the same remove-then-add step so it is attached once.
            grid.RowCancelingEdit -= new GridViewCancelEditEventHandler(gdvManager_RowCancelingEdit);
            grid.RowCancelingEdit += new GridViewCancelEditEventHandler(gdvManager_RowCancelingEdit);
            grid.RowEditing -= new GridViewEditEventHandler(gdvManager_RowEditing);
            grid.RowEditing += new GridViewEditEventHandler(gdvManager_RowEditing);
            grid.RowUpdating -= new GridViewUpdateEventHandler(gdvManager_RowUpdating);
            grid.RowUpdating += new GridViewUpdateEventHandler(gdvManager_RowUpdating);
            return grid;
        }

        private void AddGridColumns(DataControlFieldCollection columns)
        {
            // c_id and c_AddTime are read-only, so in edit mode they show as text and not as input
            // boxes. The other bound fields become editable.
            columns.Add(CreateBoundField("c_id", "ID", true));
            columns.Add(CreateBoundField("c_CityName", "城市", false));

            // A CheckBoxField shows c_working as a check box, which can be changed when the row is
            // in edit mode.
            CheckBoxField workingField = new CheckBoxField();
            workingField.DataField = "c_working";
            workingField.HeaderText = "启用状态";
            columns.Add(workingField);

            columns.Add(CreateBoundField("c_myid", "排序", false));
            columns.Add(CreateBoundField("c_linkUrl", "分站地址", false));
            columns.Add(CreateBoundField("c_AddTime", "添加时间", true));

            CommandField commandField = new CommandField();
            commandField.HeaderText = "管理操作";
            // Only the edit button is shown, so the command column offers Edit and then Update and
            // Cancel. It offers no delete or select.
            commandField.ShowEditButton = true;
            columns.Add(commandField);
        }

        private static BoundField CreateBoundField(string dataField, string headerText, bool readOnly)
        {
            BoundField field = new BoundField();
            field.DataField = dataField;
            field.HeaderText = headerText;
            // ReadOnly is set only when asked for. Otherwise the field keeps its default and can
            // be edited.
            if (readOnly)
            {
                field.ReadOnly = true;
            }
            return field;
        }

        private static Literal CreateLiteral(string id)
        {
            Literal literal = new Literal();
            literal.ID = id;
            return literal;
        }

        private TextBox CreateTextBox(string id, int width)
        {
            TextBox box = new TextBox();
            box.ApplyStyleSheetSkin(this);
            box.ID = id;
            box.Width = Unit.Pixel(width);
            return box;
        }

        private RadioButton CreateRadioButton(string id, bool isChecked)
        {
            RadioButton radio = new RadioButton();
            radio.ApplyStyleSheetSkin(this);
            radio.ID = id;
            // Both radio buttons use the group "ifuse", so the browser lets only one of them be
            // selected.
            radio.GroupName = "ifuse";
            if (isChecked)
            {
                radio.Checked = true;
            }
            return radio;
        }
    }
}
