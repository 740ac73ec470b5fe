/*
 * Builds the control tree for a paged news listing page and renders it by writing fixed HTML
 * around eight child controls. The constructor reads a static string resource the first time any
 * instance is created. FrameworkInitialize then points the page at that resource, builds the
 * children in a fixed order and registers RenderPage, which renders each child by its index in
 * Controls. The repeater's template emits one list entry per data row through BindNewsItem, and
 * the pager is placed inside the server form. Each builder also stores its control in an inherited
 * field so other page code reaches the same instance.
 */
namespace ASP
{
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using gum;
    using Wuqi.Webdiyer;

    public class service_shopnews_aspx : ZaldaRio.service.shopNews, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Static, so all instances share one resource read; the flag makes later constructions
        /// skip ReadStringResource.
        /// </summary>
        private static bool initialized;
        private static object stringResource;

        public service_shopnews_aspx()
        {
            // ASP.NET resolves "~" and relative paths for this handler from this value.
            AppRelativeVirtualPath = "~/service/shopNews.aspx";
            if (!initialized)
            {
                stringResource = ReadStringResource();
                initialized = true;
            }
            // ScriptTimeout is measured in seconds and is set again on every construction.
            Server.ScriptTimeout = 30000000;
        }

        #region	-->
        /// <summary>
        /// 页初始化
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Must precede rendering, because WriteUTF8ResourceString in RenderPage reads from the
            // resource set here, starting at offset 0.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
            // Turns on request validation, so form, query string and cookie values are checked
            // when they are first read.
            Request.ValidateInput();
        }
        #endregion

        private void BuildControlTree()
        {
            // Runs before any child is built, so culture settings are in place when controls are
            // created.
            InitializeCulture();
            IParserAccessor parser = this;
            // The order of these calls fixes the Controls indexes that RenderPage uses: head is 0,
            // mainTop 1, helpLeft 2, ltrCount 3, ltrNoInfo 4, rpNewsList 5, topForm 6, footer 7.
            // Inserting or reordering a call shifts every later index.
            parser.AddParsedSubObject(BuildHead());
            parser.AddParsedSubObject(BuildMainTop());
            parser.AddParsedSubObject(BuildHelpLeft());
            parser.AddParsedSubObject(BuildCountLiteral());
            parser.AddParsedSubObject(BuildNoInfoLiteral());
            parser.AddParsedSubObject(BuildNewsList());
            parser.AddParsedSubObject(BuildTopForm());
            parser.AddParsedSubObject(BuildFooter());
            // With a render delegate set, only what RenderPage writes reaches the response;
            // children are not rendered on their own.
            SetRenderMethodDelegate(RenderPage);
        }

        private HtmlHead BuildHead()
        {
            HtmlHead head = new HtmlHead("head");
            IParserAccessor parser = head;
            HtmlTitle title = new HtmlTitle();
            // The title has no static text; RenderTitle supplies it at render time.
            title.SetRenderMethodDelegate(RenderTitle);
            parser.AddParsedSubObject(title);
            HtmlLink link = new HtmlLink();
            ((IAttributeAccessor)link).SetAttribute("rel", "stylesheet");
            ((IAttributeAccessor)link).SetAttribute("type", "text/css");
            // Relative to the page under /service/, so it points at /templates/css/news.css.
            link.Href = "../templates/css/news.css";
            parser.AddParsedSubObject(link);
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n    <script src=\"../js/jquery.js\" language=\"JavaScript\" type=\"text/javascript\"></script>\r\n\r\n    <script src=\"../js/topSearchBox.js\" type=\"text/javascript\" language=\"javascript\"></script>\r\n\r\n"));
            return head;
        }

        private void RenderTitle(HtmlTextWriter writer, Control container)
        {
            writer.Write("\r\n        ");
            // strWebTitle is inherited and written exactly as it stands.
            writer.Write(strWebTitle);
        }

        private public_maintop_ascx BuildMainTop()
        {
            public_maintop_ascx control = new public_maintop_ascx();
            // The same pattern is used by every builder: the inherited field is assigned before
            // the control is returned, so it is never null once the tree is built.
            mainTop = control;
            // Attaches the user control to this page so it can run its own initialization.
            control.InitializeAsUserControl(Page);
            control.ID = "mainTop";
            return control;
        }

        private service_newslft_ascx BuildHelpLeft()
        {
            service_newslft_ascx control = new service_newslft_ascx();
            helpLeft = control;
            control.InitializeAsUserControl(Page);
            control.ID = "helpLeft";
            return control;
        }

        private Literal BuildCountLiteral()
        {
            Literal literal = new Literal();
            ltrCount = literal;
            literal.ID = "ltrCount";
            return literal;
        }

        private Literal BuildNoInfoLiteral()
        {
            Literal literal = new Literal();
            ltrNoInfo = literal;
            literal.ID = "ltrNoInfo";
            return literal;
        }

        private Repeater BuildNewsList()
        {
            Repeater repeater = new Repeater();
            rpNewsList = repeater;
            // The repeater calls BuildNewsItem once for each item it creates.
            repeater.ItemTemplate = new CompiledTemplateBuilder(BuildNewsItem);
            repeater.ID = "rpNewsList";
            return repeater;
        }

        private void BuildNewsItem(Control container)
        {
            // Seven static and six data-bound strings render alternately, static 0, bound 0,
            // static 1 and so on, ending with static 6. For a row with n_id 42, the link becomes
            // href="newsdetail_42.html".
            DataBoundLiteralControl item = new DataBoundLiteralControl(7, 6);
            item.TemplateControl = this;
            item.SetStaticString(0, "\r\n                                <li ");
            item.SetStaticString(1, "><a href=\"newsdetail_");
            item.SetStaticString(2, ".html\" title='");
            item.SetStaticString(3, "'>\r\n                                    ");
            item.SetStaticString(4, "</a> <span>[");
            item.SetStaticString(5, "]</span></li>\r\n                                ");
            item.SetStaticString(6, "\r\n                            ");
            // The bound strings are filled only when this item is data-bound; until then they are
            // empty.
            item.DataBinding += BindNewsItem;
            ((IParserAccessor)container).AddParsedSubObject(item);
        }

        /// <summary>
        /// Eval reads the current row of the repeater's data source. If Eval returns null for n_red
        /// or n_date, the ToString call throws.
        /// </summary>
        public void BindNewsItem(object sender, EventArgs e)
        {
            DataBoundLiteralControl item = (DataBoundLiteralControl)sender;
            RepeaterItem row = (RepeaterItem)item.BindingContainer;
            // The result is written inside the opening li tag, before its closing bracket.
            item.SetDataBoundString(0, Convert.ToString(publics.ifRed(Eval("n_red").ToString()), CultureInfo.CurrentCulture));
            item.SetDataBoundString(1, Convert.ToString(Eval("n_id"), CultureInfo.CurrentCulture));
            item.SetDataBoundString(2, Convert.ToString(Eval("n_title"), CultureInfo.CurrentCulture));
            // The title is written twice, once into the title attribute and once as the link text.
            item.SetDataBoundString(3, Convert.ToString(Eval("n_title"), CultureInfo.CurrentCulture));
            item.SetDataBoundString(4, Convert.ToString(publics.formatTime(Eval("n_date").ToString()), CultureInfo.CurrentCulture));
            // ItemIndex is zero-based, so the first row passes 1 and the tenth passes 10; the
            // count starts again with each binding.
            item.SetDataBoundString(5, Convert.ToString(publics.getNewsLine(row.ItemIndex + 1), CultureInfo.CurrentCulture));
        }

        private AspNetPager BuildPager()
        {
            AspNetPager pager = new AspNetPager();
            myAspPager = pager;
            // Applies the theme skin first, so the explicit settings below override it.
            pager.ApplyStyleSheetSkin(this);
            pager.ID = "myAspPager";
            pager.CssClass = "";
            pager.CustomInfoClass = "";
            pager.CustomInfoTextAlign = HorizontalAlign.Center;
            pager.FirstPageText = "|<";
            ((Panel)pager).HorizontalAlign = HorizontalAlign.Center;
            pager.InputBoxClass = "";
            pager.LastPageText = ">|";
            pager.NextPageText = ">>";
            // Thirty rows per page; with a record count of 65 the pager shows three pages.
            pager.PageSize = 30;
            pager.PrevPageText = "<<";
            pager.ShowInputBox = ShowInputBox.Always;
            pager.ShowNavigationToolTip = true;
            pager.SubmitButtonClass = "";
            pager.SubmitButtonText = "GO";
            ((IParserAccessor)pager).AddParsedSubObject(new LiteralControl("\r\n                        "));
            // Removing the handler before adding it keeps it attached only once.
            pager.PageChanged -= AspNetPager1_PageChanged;
            pager.PageChanged += AspNetPager1_PageChanged;
            return pager;
        }

        private HtmlForm BuildTopForm()
        {
            HtmlForm form = new HtmlForm();
            topForm = form;
            form.ID = "topForm";
            IParserAccessor parser = form;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            // The pager sits inside the server form, so its page-change postbacks are submitted
            // through it.
            parser.AddParsedSubObject(BuildPager());
            parser.AddParsedSubObject(new LiteralControl("              \r\n                    "));
            return form;
        }

        private public_mainfooter_ascx BuildFooter()
        {
            public_mainfooter_ascx control = new public_mainfooter_ascx();
            footerCon = control;
            control.InitializeAsUserControl(Page);
            control.ID = "footerCon";
            return control;
        }

        private void RenderPage(HtmlTextWriter writer, Control container)
        {
            writer.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            // Index 0 is the head built by BuildHead.
            container.Controls[0].RenderControl(writer);
            writer.Write("\r\n<body>\r\n    ");
            container.Controls[1].RenderControl(writer);
            // The breadcrumb ends with the class name from strClassName.
            writer.Write("\r\n    <!--top end------------------------------------------------------------------------->\r\n    <div id=\"con998\">\r\n        <div id=\"yourPosition\">\r\n            <img src=\"../templates/images/reg/pzs_06.jpg\" /> <div>当前位置：<a href=\"/\">首页</a> > ");
            writer.Write(strClassName);
            writer.Write("</div>\r\n        </div>\r\n        <!--left---------->\r\n        ");
            container.Controls[2].RenderControl(writer);
            writer.Write("\r\n        <!--left end------>\r\n        <!--right-->\r\n        <div id=\"rightBlock\">\r\n            <!--block-->\r\n            <div class=\"rightBg\">\r\n                <div class=\"rightTitleBg\">\r\n                    <h2>\r\n                        ");
            writer.Write(strClassName);
            writer.Write("</h2>\r\n                    <span>本类共有 <b>\r\n                        ");
            // Index 3 is ltrCount, written inside the bold tag of the count sentence.
            container.Controls[3].RenderControl(writer);
            writer.Write("</b> 条新闻。</span>\r\n                </div>\r\n                <div class=\"rightConBg\">\r\n                    ");
            // Index 4 is ltrNoInfo, written above the list.
            container.Controls[4].RenderControl(writer);
            writer.Write("\r\n                    <ul>\r\n                        ");
            // Index 5 is the repeater, so each item's li lands inside this ul.
            container.Controls[5].RenderControl(writer);
            writer.Write("\r\n                    </ul>\r\n                    <div class=\"clear\">\r\n                    </div>\r\n                    ");
            // Index 6 is topForm together with its pager.
            container.Controls[6].RenderControl(writer);
            // The arguments are an offset and a length into the resource set in
            // FrameworkInitialize; the last argument marks the text as ASCII-only.
            WriteUTF8ResourceString(writer, 1692, 423, true);
            // Index 7 is the footer control.
            container.Controls[7].RenderControl(writer);
            writer.Write("\r\n        <!--footer end-->\r\n    </div>\r\n</body>\r\n</html>\r\n");
        }
    }
}
