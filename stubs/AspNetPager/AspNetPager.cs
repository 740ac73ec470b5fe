// Stand-in for the outside Web Forms paging control Wuqi.Webdiyer.AspNetPager (AspNetPager.dll), which the
// pages register with <%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
// and which NuGet does not serve. It holds only the members that the pages, their code-behind and the
// generated ASP.* classes use: it renders links to the pages that post back, and raises PageChanged with the
// new 1-based CurrentPageIndex kept in ViewState.
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Wuqi.Webdiyer
{
    /// <summary>
    /// When the box for typing a page number is shown.
    /// </summary>
    public enum ShowInputBox
    {
        Never,
        Always
    }

    /// <summary>
    /// Where the custom information section (CustomInfoHTML) is shown.
    /// </summary>
    public enum ShowCustomInfoSection
    {
        Never,
        Left,
        Right
    }

    /// <summary>
    /// Paging control: first, previous, numbered, next and last page links that post back.
    /// </summary>
    public class AspNetPager : Panel, IPostBackEventHandler
    {
        private const int NumericButtonCount = 10;

        private string _firstPageText = "&lt;&lt;";
        private string _prevPageText = "&lt;";
        private string _nextPageText = "&gt;";
        private string _lastPageText = "&gt;&gt;";
        private string _customInfoHTML = "";
        private string _customInfoClass = "";
        private HorizontalAlign _customInfoTextAlign = HorizontalAlign.NotSet;
        private ShowCustomInfoSection _showCustomInfoSection = ShowCustomInfoSection.Never;
        private ShowInputBox _showInputBox = ShowInputBox.Never;
        private string _inputBoxClass = "";
        private string _submitButtonClass = "";
        private string _submitButtonText = "go";
        private bool _showNavigationToolTip;

        /// <summary>
        /// Raised after a page link or the GO button changed CurrentPageIndex.
        /// </summary>
        public event EventHandler PageChanged;

        /// <summary>
        /// Number of records being paged.
        /// </summary>
        public int RecordCount
        {
            get { object o = ViewState["RecordCount"]; return o == null ? 0 : (int)o; }
            set { ViewState["RecordCount"] = value; }
        }

        /// <summary>
        /// Records per page.
        /// </summary>
        public int PageSize
        {
            get { object o = ViewState["PageSize"]; return o == null ? 10 : (int)o; }
            set { ViewState["PageSize"] = value; }
        }

        /// <summary>
        /// Current page, 1-based, within 1..PageCount.
        /// </summary>
        public int CurrentPageIndex
        {
            get
            {
                object o = ViewState["CurrentPageIndex"];
                int index = o == null ? 1 : (int)o;
                if (index > PageCount) index = PageCount;
                return index < 1 ? 1 : index;
            }
            set { ViewState["CurrentPageIndex"] = value; }
        }

        /// <summary>
        /// Number of pages for RecordCount and PageSize.
        /// </summary>
        public int PageCount
        {
            get { return PageSize < 1 ? 0 : (RecordCount + PageSize - 1) / PageSize; }
        }

        /// <summary>
        /// 1-based number of the first record on the current page.
        /// </summary>
        public int StartRecordIndex
        {
            get { return (CurrentPageIndex - 1) * PageSize + 1; }
        }

        /// <summary>
        /// 1-based number of the last record on the current page.
        /// </summary>
        public int EndRecordIndex
        {
            get { return Math.Min(RecordCount, CurrentPageIndex * PageSize); }
        }

        public string FirstPageText
        {
            get { return _firstPageText; }
            set { _firstPageText = value; }
        }

        public string PrevPageText
        {
            get { return _prevPageText; }
            set { _prevPageText = value; }
        }

        public string NextPageText
        {
            get { return _nextPageText; }
            set { _nextPageText = value; }
        }

        public string LastPageText
        {
            get { return _lastPageText; }
            set { _lastPageText = value; }
        }

        /// <summary>
        /// HTML of the custom information section; %CurrentPageIndex%, %PageCount%, %StartRecordIndex%
        /// and %EndRecordIndex% are replaced by their values.
        /// </summary>
        public string CustomInfoHTML
        {
            get { return _customInfoHTML; }
            set { _customInfoHTML = value; }
        }

        public string CustomInfoClass
        {
            get { return _customInfoClass; }
            set { _customInfoClass = value; }
        }

        public HorizontalAlign CustomInfoTextAlign
        {
            get { return _customInfoTextAlign; }
            set { _customInfoTextAlign = value; }
        }

        public ShowCustomInfoSection ShowCustomInfoSection
        {
            get { return _showCustomInfoSection; }
            set { _showCustomInfoSection = value; }
        }

        public ShowInputBox ShowInputBox
        {
            get { return _showInputBox; }
            set { _showInputBox = value; }
        }

        public string InputBoxClass
        {
            get { return _inputBoxClass; }
            set { _inputBoxClass = value; }
        }

        public string SubmitButtonClass
        {
            get { return _submitButtonClass; }
            set { _submitButtonClass = value; }
        }

        public string SubmitButtonText
        {
            get { return _submitButtonText; }
            set { _submitButtonText = value; }
        }

        /// <summary>
        /// Gives each page link a title naming the page it goes to.
        /// </summary>
        public bool ShowNavigationToolTip
        {
            get { return _showNavigationToolTip; }
            set { _showNavigationToolTip = value; }
        }

        protected virtual void OnPageChanged(EventArgs e)
        {
            if (PageChanged != null) PageChanged(this, e);
        }

        /// <summary>
        /// The argument is the page number of the link, or the number typed in the input box.
        /// </summary>
        public void RaisePostBackEvent(string eventArgument)
        {
            int index;
            if (!int.TryParse(eventArgument, NumberStyles.Integer, CultureInfo.InvariantCulture, out index)) return;
            if (index > PageCount) index = PageCount;
            if (index < 1) index = 1;
            CurrentPageIndex = index;
            OnPageChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Nothing is shown while everything fits on one page.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            if (PageCount <= 1) return;
            base.Render(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (ShowCustomInfoSection == ShowCustomInfoSection.Never)
            {
                RenderNavigation(writer);
                return;
            }
            writer.Write("<table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\"><tr>");
            if (ShowCustomInfoSection == ShowCustomInfoSection.Left) RenderCustomInfo(writer);
            writer.Write("<td>");
            RenderNavigation(writer);
            writer.Write("</td>");
            if (ShowCustomInfoSection == ShowCustomInfoSection.Right) RenderCustomInfo(writer);
            writer.Write("</tr></table>");
        }

        private void RenderCustomInfo(HtmlTextWriter writer)
        {
            writer.Write("<td");
            if (!String.IsNullOrEmpty(CustomInfoClass)) writer.WriteAttribute("class", CustomInfoClass);
            if (CustomInfoTextAlign != HorizontalAlign.NotSet) writer.WriteAttribute("align", CustomInfoTextAlign.ToString().ToLowerInvariant());
            writer.Write(">");
            writer.Write(CustomInfoHTML
                .Replace("%CurrentPageIndex%", CurrentPageIndex.ToString())
                .Replace("%PageCount%", PageCount.ToString())
                .Replace("%StartRecordIndex%", StartRecordIndex.ToString())
                .Replace("%EndRecordIndex%", EndRecordIndex.ToString()));
            writer.Write("</td>");
        }

        private void RenderNavigation(HtmlTextWriter writer)
        {
            int current = CurrentPageIndex;
            int count = PageCount;
            RenderLink(writer, 1, FirstPageText, current > 1);
            RenderLink(writer, current - 1, PrevPageText, current > 1);
            int first = (current - 1) / NumericButtonCount * NumericButtonCount + 1;
            int last = Math.Min(count, first + NumericButtonCount - 1);
            for (int i = first; i <= last; i++)
            {
                RenderLink(writer, i, i.ToString(), i != current);
            }
            RenderLink(writer, current + 1, NextPageText, current < count);
            RenderLink(writer, count, LastPageText, current < count);
            if (ShowInputBox == ShowInputBox.Always)
            {
                string inputId = ClientID + "_input";
                writer.Write("<input type=\"text\" size=\"3\"");
                writer.WriteAttribute("id", inputId);
                if (!String.IsNullOrEmpty(InputBoxClass)) writer.WriteAttribute("class", InputBoxClass);
                writer.WriteAttribute("value", current.ToString());
                writer.Write(" /> <input type=\"button\"");
                if (!String.IsNullOrEmpty(SubmitButtonClass)) writer.WriteAttribute("class", SubmitButtonClass);
                writer.WriteAttribute("value", SubmitButtonText);
                string postBack = Page.ClientScript.GetPostBackEventReference(this, "#input#")
                    .Replace("'#input#'", "document.getElementById('" + inputId + "').value");
                writer.WriteAttribute("onclick", postBack + ";return false;");
                writer.Write(" />");
            }
        }

        /// <summary>
        /// A link that posts back with the page number, or the bare text where it would lead nowhere.
        /// </summary>
        private void RenderLink(HtmlTextWriter writer, int index, string text, bool enabled)
        {
            if (!enabled)
            {
                writer.Write("<span style=\"margin-right:5px;\">" + text + "</span>");
                return;
            }
            writer.Write("<a style=\"margin-right:5px;\"");
            writer.WriteAttribute("href", Page.ClientScript.GetPostBackClientHyperlink(this, index.ToString()));
            if (ShowNavigationToolTip) writer.WriteAttribute("title", "转到第" + index + "页");
            writer.Write(">" + text + "</a>");
        }
    }
}
