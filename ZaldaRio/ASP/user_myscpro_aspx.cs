/*
 * Builds, in code, the control tree for the "~/user/myScPro.aspx" page: an XHTML head with
 * stylesheets and an alert script, a top block, a left block, an ads literal, a repeater of
 * product rows, and a footer. The static stringResource is read once per process and pointed at in
 * FrameworkInitialize before BuildPage runs, because the resource-based literals read their text
 * from it. Each repeater row is one DataBoundLiteralControl whose fixed HTML pieces are set up
 * once, while BindRow fills the gaps from the current data item whenever the row data binds.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using gum;
using PelnolorBll;

namespace ASP
{
    public class user_myscpro_aspx : ZaldaRio.user.myScPro, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Shared by every instance of the page; CreateResourceBasedLiteralControl reads from it
        /// through the pointer set in FrameworkInitialize.
        /// </summary>
        private static object stringResource;

        public user_myscpro_aspx()
        {
            AppRelativeVirtualPath = "~/user/myScPro.aspx";
            // Only the first construction reads the resource; later instances reuse the same
            // object.
            if (stringResource == null)
            {
                stringResource = ReadStringResource();
            }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Must come before BuildPage, since the resource-based literals built there take their
            // text from this pointer by offset and length.
            SetStringResourcePointer(stringResource, 0);
            BuildPage();
            // Runs after the tree is built, so validation applies when the request collections are
            // next read.
            Request.ValidateInput();
        }

        /// <summary>
        /// Uses AddParsedSubObject, the entry point used for parsed markup, so each parent decides
        /// how to accept the child.
        /// </summary>
        private static void Add(Control parent, object child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        /// <summary>
        /// Attaches the user control to this page before setting its ID, and returns the same
        /// instance so the caller can store it in a field and add it.
        /// </summary>
        private T InitBlock<T>(T block, string id) where T : UserControl
        {
            block.InitializeAsUserControl(Page);
            block.ID = id;
            return block;
        }

        private static HtmlLink StyleSheet(string href)
        {
            HtmlLink link = new HtmlLink();
            ((IAttributeAccessor)link).SetAttribute("rel", "stylesheet");
            ((IAttributeAccessor)link).SetAttribute("type", "text/css");
            link.Href = href;
            return link;
        }

        private static HtmlLink AlertStyleSheet()
        {
            HtmlLink link = new HtmlLink();
            link.Href = "../jquery.alerts/jquery.alerts.css";
            ((IAttributeAccessor)link).SetAttribute("rel", "stylesheet");
            ((IAttributeAccessor)link).SetAttribute("type", "text/css");
            ((IAttributeAccessor)link).SetAttribute("media", "screen");
            return link;
        }

        private HtmlHead BuildHead()
        {
            HtmlHead head = new HtmlHead("head");
            HtmlTitle title = new HtmlTitle();
            // The title text is written at render time, so strWebTitle is read when the page
            // renders, not when the tree is built.
            title.SetRenderMethodDelegate(RenderTitle);
            Add(head, title);
            Add(head, StyleSheet("../templates/css/shopShoucang.css"));
            Add(head, StyleSheet("../templates/css/leftNav19Hover.css"));
            Add(head, StyleSheet("../templates/css/userMngIndex.css"));
            Add(head, StyleSheet("../templates/css/shopAds.css"));
            // Static head markup from the shared resource at this offset and length; true marks
            // the chunk as ASCII-only.
            Add(head, CreateResourceBasedLiteralControl(9365, 402, true));
            Add(head, AlertStyleSheet());
            Add(head, new LiteralControl("\r\n<script src=\"../jquery.alerts/alert.js\" type=\"text/javascript\" charset=\"gb2312\"></script>\r\n"));
            return head;
        }

        private void RenderTitle(HtmlTextWriter writer, Control container)
        {
            writer.Write(strWebTitle);
        }

        /// <summary>
        /// Convert.ToString on a null object yields an empty string, so missing values print as
        /// nothing.
        /// </summary>
        private static string Text(object value)
        {
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private DataBoundLiteralControl CreateRow(string rowStart, string rowEnd)
        {
            // 7 static and 6 bound strings interleave as static 0, bound 0, static 1, bound 1, up
            // to static 6, giving one table row with four cells.
            DataBoundLiteralControl row = new DataBoundLiteralControl(7, 6);
            row.TemplateControl = this;
            row.SetStaticString(0, rowStart + "\r\n\t                    <td><a href=\"/pro/cdetail.aspx?id=");
            row.SetStaticString(1, "\" target=\"_blank\">");
            row.SetStaticString(2, "</a></td>\r\n\t                    <td>￥");
            row.SetStaticString(3, " / ￥");
            row.SetStaticString(4, " </td>\r\n\t                    <td>");
            // The delete link passes "?action=delete&id=" plus bound string 5 (the same p_id) to
            // gumConfirm, so the page reloads with a delete request for that product.
            row.SetStaticString(5, "</td>\r\n\t                    <td><a href=\"javascript:void(0)\" onclick=\"gumConfirm('您确认要删除吗？','确认提示框','?action=delete&id=");
            row.SetStaticString(6, "')\">删除</a></td>\r\n\t                " + rowEnd);
            // Bound slots are refilled each time this row data binds, so every repeater item shows
            // its own record.
            row.DataBinding += BindRow;
            return row;
        }

        private void BindRow(object sender, EventArgs e)
        {
            DataBoundLiteralControl row = (DataBoundLiteralControl)sender;
            row.SetDataBoundString(0, Text(Eval("p_id")));
            // The title is cut to 15 by publics.ShortTitle, then HTML-encoded before output.
            row.SetDataBoundString(1, HttpUtility.HtmlEncode(Text(publics.ShortTitle(Eval("p_title").ToString(), 15))));
            // Slots 2 and 3 fill the "￥x / ￥y" cell with p_yuanjia and p_money, each formatted by
            // gumUser.getMoney.
            row.SetDataBoundString(2, Text(gumUser.getMoney(Eval("p_yuanjia").ToString())));
            row.SetDataBoundString(3, Text(gumUser.getMoney(Eval("p_money").ToString())));
            // p_show is turned into display text by publics.getState with the "sjxj" key.
            row.SetDataBoundString(4, Text(publics.getState(Eval("p_show").ToString(), "sjxj", "")));
            row.SetDataBoundString(5, Text(Eval("p_id")));
        }

        private void BuildItem(Control container)
        {
            Add(container, CreateRow("\r\n\t                <tr>", "</tr>\t           \r\n\t            "));
        }

        private void BuildAlternatingItem(Control container)
        {
            // Differs from BuildItem only by the "oushu" row class; the repeater uses this
            // template for items at indices 1, 3, 5…, so every second row gets the class.
            Add(container, CreateRow("\r\n\t                <tr class=\"oushu\">", "</tr>\r\n\t            "));
        }

        private void BuildPage()
        {
            InitializeCulture();
            Add(this, new LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            Add(this, BuildHead());
            Add(this, new LiteralControl("\r\n<body>\r\n"));

            public_maintop_ascx top = InitBlock(new public_maintop_ascx(), "userTopBlock");
            // Storing the control in the base-class field lets page code reach it.
            userTopBlock = top;
            Add(this, top);
            Add(this, new LiteralControl("\r\n<div class=\"con961\">\r\n\t\r\n\t<!--left block-->\r\n\t"));

            user_userlft_ascx left = InitBlock(new user_userlft_ascx(), "userLeftBlock");
            userLeftBlock = left;
            Add(this, left);
            // Static markup from the shared resource sits between the left block and the ads
            // literal.
            Add(this, CreateResourceBasedLiteralControl(9767, 532, false));

            Literal adsList = new Literal();
            ltrAdsList = adsList;
            adsList.ID = "ltrAdsList";
            Add(this, adsList);
            Add(this, new LiteralControl("\r\n\t        "));

            Repeater list = new Repeater();
            rpMyadsList = list;
            // The repeater calls these builders once per item, so each row gets its own freshly
            // built control.
            list.ItemTemplate = new CompiledTemplateBuilder(BuildItem);
            list.AlternatingItemTemplate = new CompiledTemplateBuilder(BuildAlternatingItem);
            list.ID = "rpMyadsList";
            Add(this, list);
            Add(this, new LiteralControl("\r\n\t    </table>\r\n\t    <!--广告列表 结束-->\r\n\t    </div>\r\n\t    <div><img src=\"../templates/memberImg/mcenter/zhanghuAdmin_27.gif\" alt=\"\" /></div>\r\n\t</div>\r\n\t<!--mCenter block end-->\r\n\t"));

            public_mainfooter_ascx footer = InitBlock(new public_mainfooter_ascx(), "userFooterBlock");
            userFooterBlock = footer;
            Add(this, footer);
            Add(this, new LiteralControl("\r\n</div>\r\n</body>\r\n</html>"));
        }
    }
}
