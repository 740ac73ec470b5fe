namespace ZaldaRio.user
{
    public partial class myCustomer
    {
        protected mainTop userTopBlock;
        protected userLft userLeftBlock;
        protected System.Web.UI.HtmlControls.HtmlForm addform;
        protected System.Web.UI.WebControls.Panel pnlAdd;
        protected System.Web.UI.WebControls.TextBox tbUser;
        protected System.Web.UI.WebControls.TextBox pass;
        protected System.Web.UI.WebControls.TextBox pass1;
        protected System.Web.UI.WebControls.TextBox tbCmyName;
        protected System.Web.UI.WebControls.TextBox tbLxr;
        protected System.Web.UI.WebControls.TextBox tbTel;
        protected System.Web.UI.WebControls.TextBox mail;
        protected System.Web.UI.WebControls.Literal ltrNedMny;
        protected System.Web.UI.WebControls.Literal ltrMymny;
        protected System.Web.UI.WebControls.Literal ltrMsgShow;
        protected System.Web.UI.WebControls.Button ImageButton1;
        protected System.Web.UI.WebControls.Literal ltrNodataMsg;
        protected System.Web.UI.WebControls.Repeater rpMycount;
        protected Wuqi.Webdiyer.AspNetPager AspNetPager1;
        protected ZaldaRio.Public.mainFooter userFooterBlock;
    }
}
