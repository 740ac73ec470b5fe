namespace ZaldaRio.siteManage
{
    public partial class tskClass
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.Literal ltrNewsClassAdmin;
        protected System.Web.UI.WebControls.Panel pnAdd;
        protected System.Web.UI.WebControls.Literal ltrSmlMsg;
        protected System.Web.UI.WebControls.DropDownList ddlBigClass;
        protected System.Web.UI.WebControls.TextBox tbName;
        protected System.Web.UI.WebControls.Literal ltrName;
        protected System.Web.UI.WebControls.DropDownList ddlColor;
        protected System.Web.UI.WebControls.TextBox tbMyid;
        protected System.Web.UI.WebControls.RadioButton rbSuggest;
        protected System.Web.UI.WebControls.RadioButton rbNotSuggest;
        protected System.Web.UI.WebControls.RadioButton rbSuggest2;
        protected System.Web.UI.WebControls.RadioButton rbNotSuggest2;
        protected System.Web.UI.WebControls.FileUpload flSmlPic;
        protected System.Web.UI.WebControls.Literal ltrViewSmlPic1;
        protected System.Web.UI.WebControls.HiddenField hfdSmlOldPic;
        protected System.Web.UI.WebControls.Button Button2;
        protected System.Web.UI.WebControls.Panel pnAdBig;
        protected System.Web.UI.WebControls.Literal ltrBigMsg;
        protected System.Web.UI.WebControls.TextBox tbBigNameAdd;
        protected System.Web.UI.WebControls.Literal ltrBigNameAdd;
        protected System.Web.UI.WebControls.TextBox tbBigMyidAd;
        protected System.Web.UI.WebControls.FileUpload flClassPic;
        protected System.Web.UI.WebControls.HiddenField hfClassOldPic;
        protected System.Web.UI.WebControls.RadioButton rbYes;
        protected System.Web.UI.WebControls.RadioButton rbNo;
        protected System.Web.UI.WebControls.RadioButton rbYes2;
        protected System.Web.UI.WebControls.RadioButton rbNo2;
        protected System.Web.UI.WebControls.Button Button1;
        protected System.Web.UI.WebControls.Repeater rpBigClass;
    }
}
