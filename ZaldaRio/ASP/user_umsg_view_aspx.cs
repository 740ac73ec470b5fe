/*
 * Builds the "~/user/uMsg_view.aspx" message view page as a flat list of eight children and hands
 * all output to RenderPage through SetRenderMethodDelegate. BuildPage adds the head, top block,
 * left block, four named literals and the footer in a fixed order, and that order is the index
 * each part has in RenderPage's parts[0] to parts[7]. RenderPage writes the surrounding markup and
 * page values directly and renders each child at its spot. As in the sibling page, the static
 * stringResource is read once and pointed at before BuildPage, because the head and body take text
 * from it.
 */
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ASP
{
    public class user_umsg_view_aspx : ZaldaRio.user.uMsg_view, IRequiresSessionState, IHttpHandler
    {
        private static object stringResource;

        public user_umsg_view_aspx()
        {
            AppRelativeVirtualPath = "~/user/uMsg_view.aspx";
            if (stringResource == null)
            {
                stringResource = ReadStringResource();
            }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Set before BuildPage and before rendering, since both the head literal and
            // WriteUTF8ResourceString read from this resource.
            SetStringResourcePointer(stringResource, 0);
            BuildPage();
            Request.ValidateInput();
        }

        private static void Add(Control parent, object child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        private T InitBlock<T>(T block, string id) where T : UserControl
        {
            block.InitializeAsUserControl(Page);
            block.ID = id;
            return block;
        }

        /// <summary>
        /// The literal starts without text and renders nothing unless its Text is set before
        /// render.
        /// </summary>
        private static Literal NamedLiteral(string id)
        {
            Literal literal = new Literal();
            literal.ID = id;
            return literal;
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
            title.SetRenderMethodDelegate(RenderTitle);
            Add(head, title);
            Add(head, StyleSheet("../templates/css/userSafe.css"));
            Add(head, StyleSheet("../templates/css/leftNav13Hover.css"));
            Add(head, StyleSheet("../templates/css/uMsg.css"));
            // Static head markup from the shared resource at this offset and length; true marks it
            // ASCII-only.
            Add(head, CreateResourceBasedLiteralControl(7623, 402, true));
            Add(head, AlertStyleSheet());
            Add(head, new LiteralControl("\r\n<script src=\"../jquery.alerts/alert.js\" type=\"text/javascript\" charset=\"gb2312\"></script>\r\n"));
            return head;
        }

        private void RenderTitle(HtmlTextWriter writer, Control container)
        {
            writer.Write(strWebTitle);
        }

        private void BuildPage()
        {
            InitializeCulture();
            // Index 0; top is 1, left is 2, the four literals are 3 to 6 and the footer is 7,
            // matching RenderPage.
            Add(this, BuildHead());

            public_maintop_ascx top = InitBlock(new public_maintop_ascx(), "userTopBlock");
            userTopBlock = top;
            Add(this, top);

            user_userlft_ascx left = InitBlock(new user_userlft_ascx(), "userLeftBlock");
            userLeftBlock = left;
            Add(this, left);

            Literal countSjx = NamedLiteral("ltrCountSjx");
            ltrCountSjx = countSjx;
            Add(this, countSjx);

            Literal countFjx = NamedLiteral("ltrCountFjx");
            ltrCountFjx = countFjx;
            Add(this, countFjx);

            Literal time = NamedLiteral("ltrTime");
            ltrTime = time;
            Add(this, time);

            Literal contents = NamedLiteral("ltrContents");
            ltrContents = contents;
            Add(this, contents);

            public_mainfooter_ascx footer = InitBlock(new public_mainfooter_ascx(), "userFooterBlock");
            userFooterBlock = footer;
            Add(this, footer);

            // Replaces the normal child output: RenderPage writes the page markup itself and
            // renders each child by index, so adding or reordering children here must be matched
            // there.
            SetRenderMethodDelegate(RenderPage);
        }

        private void RenderPage(HtmlTextWriter writer, Control container)
        {
            ControlCollection parts = container.Controls;
            writer.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n");
            parts[0].RenderControl(writer);
            writer.Write("\r\n<body>\r\n\t");
            parts[1].RenderControl(writer);
            writer.Write("\r\n<div class=\"con961\">\r\n\t<!--left block-->\r\n\t");
            parts[2].RenderControl(writer);
            // Static body markup read from the resource as UTF-8 at this offset and length,
            // followed by the site name.
            WriteUTF8ResourceString(writer, 8025, 375, false);
            writer.Write(strWebName);
            writer.Write("工作人员不会以任何形式任何理由主动向您索要密码。！</div>\r\n\t    <!--温馨提示-->\r\n\t    <div id=\"mAtitleBtmLine\" class=\"marginT\">\r\n\t        <ul>\r\n\t            <li id=\"showNow\"><a href=\"uMsg.aspx\">收信箱");
            // The inbox count literal sits inside the inbox tab label; index 4 does the same for
            // the outbox tab.
            parts[3].RenderControl(writer);
            writer.Write("</a></li>\r\n\t            <li><a href=\"uOutMsg.aspx\">发信箱");
            parts[4].RenderControl(writer);
            writer.Write("</a></li>\r\n\t        </ul>\r\n\t        <div class=\"clear\"></div>\r\n\t        <div id=\"addMsgBtn\"><a href=\"uMsgWrite.aspx?id=");
            // getOutId forms the query of the reply link.
            writer.Write(getOutId);
            writer.Write("\"><img src=\"../templates/memberImg/mcenter/replyMsgBtn.jpg\" /></a></div>\r\n\t    </div>\r\n\t       <table border=\"0\" id=\"uMsgTable\" cellpadding=\"0\" cellspacing=\"0\">\r\n\t        <tr>\r\n\t            <th>\r\n\t                <img src=\"");
            writer.Write(mPhoto);
            writer.Write("\" alt=\"\" width=\"48\" />\r\n\t                <div>\r\n\t                    <a href=\"#\">");
            // The user name is HTML-encoded here and again in the heading below.
            writer.Write(HttpUtility.HtmlEncode(mUser));
            writer.Write("</a><br />\r\n                        ");
            // Index 5, the time literal, sits under the sender's name.
            parts[5].RenderControl(writer);
            writer.Write("\r\n\t                </div>\r\n\t                <span><a href=\"javascript:history.back(-1)\">返回</a> <a href=\"javascript:void(0)\" onclick=\"gumConfirm('您确认要删除吗？','确认提示框','uMsg.aspx?action=delpro&delId=");
            // Request["id"] is JavaScript-string encoded so it fits inside the single-quoted
            // gumConfirm argument, then attribute-encoded because the call sits in an onclick
            // attribute.
            writer.Write(HttpUtility.HtmlAttributeEncode(HttpUtility.JavaScriptStringEncode(Request["id"])));
            writer.Write("')\">删除</a></span>\r\n\t            </th>\r\n\t        </tr>\r\n\t        <tr>\r\n\t            <td>\r\n\t                <h3>");
            writer.Write(HttpUtility.HtmlEncode(mUser));
            writer.Write("</h3>\r\n                    ");
            // Index 6 holds the message contents.
            parts[6].RenderControl(writer);
            writer.Write("\r\n\t            </td>\r\n\t        </tr>\r\n\t       </table>\r\n\t    </div>\r\n\t    <div><img src=\"../templates/memberImg/mcenter/zhanghuAdmin_27.gif\" alt=\"\" /></div>\r\n\t</div>\r\n\t<!--mCenter block end-->\r\n\t");
            // Index 7 is the footer block, the last child added in BuildPage.
            parts[7].RenderControl(writer);
            writer.Write("\r\n</div>\r\n</body>\r\n</html>");
        }
    }
}
