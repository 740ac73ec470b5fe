namespace ZaldaRio.siteManage
{
    public partial class friendsLinks
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.Panel plAdd;
        protected System.Web.UI.WebControls.Literal ltrAddMsg;
        protected System.Web.UI.WebControls.TextBox linkName;
        protected System.Web.UI.WebControls.Literal ltrname;
        protected System.Web.UI.WebControls.TextBox linkurl;
        protected System.Web.UI.WebControls.Literal ltrurl;
        protected System.Web.UI.WebControls.TextBox tbExplain;
        protected System.Web.UI.WebControls.Literal ltrExplain;
        protected System.Web.UI.WebControls.TextBox linklogo;
        protected System.Web.UI.WebControls.RadioButton rbTxt;
        protected System.Web.UI.WebControls.RadioButton rbLogo;
        protected System.Web.UI.WebControls.DropDownList ddlPosition;
        protected System.Web.UI.WebControls.TextBox tbMyid;
        protected System.Web.UI.WebControls.Literal ltrMyid;
        protected System.Web.UI.WebControls.Button Button1;
        protected System.Web.UI.WebControls.Literal ltrmsg;
        protected System.Web.UI.WebControls.GridView gdvFriends;
    }
}
