namespace ZaldaRio.siteManage {
    
    
    public partial class getProAdmin {
        
        /// <summary>
        /// form1 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        
        /// <summary>
        /// ltrInfo 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal ltrInfo;
        
        /// <summary>
        /// pnShengHe 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Panel pnShengHe;
        
        /// <summary>
        /// ltrTskSh 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal ltrTskSh;
        
        /// <summary>
        /// ltrShMsg 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal ltrShMsg;
        
        /// <summary>
        /// rbPassTsk 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::System.Web.UI.WebControls.RadioButton rbPassTsk;
        
        /// <summary>
        /// rbNotPassTsk 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::System.Web.UI.WebControls.RadioButton rbNotPassTsk;
        
        /// <summary>
        /// tbWhyNotPass 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox tbWhyNotPass;
        
        /// <summary>
        /// hfdid 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hfdid;
        
        /// <summary>
        /// Button2 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button Button2;
        
        /// <summary>
        /// pnlSgst 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Panel pnlSgst;
        
        /// <summary>
        /// ltrTitle 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal ltrTitle;
        
        /// <summary>
        /// ltrMsg2 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal ltrMsg2;
        
        /// <summary>
        /// rbIndex 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::System.Web.UI.WebControls.RadioButton rbIndex;
        
        /// <summary>
        /// rbYhjIndex 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::System.Web.UI.WebControls.RadioButton rbYhjIndex;
        
        /// <summary>
        /// rbNvzhuan 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::System.Web.UI.WebControls.RadioButton rbNvzhuan;
        
        /// <summary>
        /// rbNvzhuanBanjia 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::System.Web.UI.WebControls.RadioButton rbNvzhuanBanjia;
        
        /// <summary>
        /// rbNoSgt 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::System.Web.UI.WebControls.RadioButton rbNoSgt;
        
        /// <summary>
        /// hfdid2 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hfdid2;
        
        /// <summary>
        /// Button3 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button Button3;
        
        /// <summary>
        /// tbSearch 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox tbSearch;
        
        /// <summary>
        /// Button1 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button Button1;
        
        /// <summary>
        /// Button4 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button Button4;
        
        /// <summary>
        /// dlNewsList 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Repeater dlNewsList;
        
        /// <summary>
        /// AspNetPager1 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
        
        /// <summary>
        /// ltrNonews 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段定义。修改它会更改设计器部分。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal ltrNonews;
        
        /// <summary>
        /// Profile 属性。
        /// </summary>
        /// <remarks>
        /// 自动生成的属性定义。
        /// </remarks>
        new protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance 属性。
        /// </summary>
        /// <remarks>
        /// 自动生成的属性定义。
        /// </remarks>
        new protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return ((global::System.Web.HttpApplication)(this.Context.ApplicationInstance));
            }
        }
    }
}
