namespace ZaldaRio.Public
{
    public partial class newsContent
    {
        /// <summary>
        /// ltrCount 控件。
        /// </summary>
        protected global::System.Web.UI.WebControls.Literal ltrCount;

        /// <summary>
        /// ltrNewsContent 控件。
        /// </summary>
        protected global::System.Web.UI.WebControls.Literal ltrNewsContent;

        /// <summary>
        /// 当前分类名，页面以 &lt;%= %&gt; 输出。
        /// </summary>
        protected string strClassName;

        /// <summary>
        /// 标题栏，页面以 &lt;%= %&gt; 输出。
        /// </summary>
        protected string strWebTitle;
    }
}
