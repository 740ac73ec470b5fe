namespace ZaldaRio.siteManage
{
    public partial class setting
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Literal showMsg;

        protected global::System.Web.UI.WebControls.TextBox tbWebName;

        protected global::System.Web.UI.WebControls.FileUpload fiupModify;

        protected global::System.Web.UI.WebControls.Literal ltrModifyfile;

        protected global::System.Web.UI.WebControls.HiddenField hfoldPic;

        protected global::System.Web.UI.WebControls.HiddenField hfdid;

        protected global::System.Web.UI.WebControls.Literal ltrLogo;

        protected global::System.Web.UI.WebControls.TextBox tbDomain;

        protected global::System.Web.UI.WebControls.TextBox tbWebTitle;

        protected global::System.Web.UI.WebControls.TextBox tbKeyWords;

        protected global::System.Web.UI.WebControls.TextBox tbDiscription;

        protected global::System.Web.UI.WebControls.TextBox tbVip;

        protected global::System.Web.UI.WebControls.TextBox tbStar;

        protected global::System.Web.UI.WebControls.TextBox tbProDay;

        protected global::System.Web.UI.WebControls.TextBox tbCompany;

        protected global::System.Web.UI.WebControls.RadioButton rbShow;

        protected global::System.Web.UI.WebControls.RadioButton rbHidden;

        protected global::System.Web.UI.WebControls.TextBox tbHotTelephone;

        protected global::System.Web.UI.WebControls.TextBox tbOpenShopLy;

        protected global::System.Web.UI.WebControls.TextBox tbTelephone;

        protected global::System.Web.UI.WebControls.TextBox tbFax;

        protected global::System.Web.UI.WebControls.TextBox tbServiceTime;

        protected global::System.Web.UI.WebControls.TextBox tbYhjVideo;

        protected global::System.Web.UI.WebControls.TextBox tbAddress;

        protected global::System.Web.UI.WebControls.TextBox tbMail;

        protected global::System.Web.UI.WebControls.TextBox tbQQ;

        protected global::System.Web.UI.WebControls.TextBox tbLiuliang;

        protected global::System.Web.UI.WebControls.TextBox tbICP;

        protected global::System.Web.UI.WebControls.Button Button1;
    }
}
