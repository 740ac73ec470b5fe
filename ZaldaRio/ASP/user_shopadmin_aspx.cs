/*
 * Builds the control tree for the member page that lists a user's shops. The page has a head with
 * a title and stylesheets, shared top, left and footer user controls, a repeater that writes one
 * table row per shop, and a pager inside a server form. The constructor loads static per-type data
 * once. FrameworkInitialize then points the page at that string resource, builds the tree and
 * registers file dependencies. The build assigns the base-class fields rpMyadsList, AspNetPager1,
 * ltrAdsList and the user-control fields, so the base class can fill and page them. Rows get their
 * values only when binding runs, and pager clicks reach AspNetPager1_PageChanged.
 */
namespace ASP {
    
    /// <summary>
    /// Page class for the member-area list of the signed-in user's shops. It extends the
    /// code-behind class ZaldaRio.user.shopAdmin, which owns the fields assigned here and
    /// the AspNetPager1_PageChanged handler. IRequiresSessionState gives each request read/write
    /// session access.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class user_shopadmin_aspx : ZaldaRio.user.shopAdmin, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true at the end of the first constructor run. Later instances then skip reading
        /// the string resource and wrapping the dependency list, and reuse the two static fields
        /// below.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource read in the constructor. FrameworkInitialize passes it to
        /// SetStringResourcePointer so the resource-based literals can take their text from it by
        /// offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the four paths listed in the constructor. FrameworkInitialize adds it to
        /// every instance's dependencies.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public user_shopadmin_aspx() {
            // The virtual path belongs to the instance, so it is assigned on every construction,
            // outside the one-time block.
            this.AppRelativeVirtualPath = "~/user/shopAdmin.aspx";
            if ((ASP.user_shopadmin_aspx.@__initialized == false)) {
                ASP.user_shopadmin_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                // The page itself plus the three user controls it places: top, left and footer.
                // Adding or removing a user control in the tree means this list and its size must
                // change with it.
                dependencies = new string[4];
                dependencies[0] = "~/user/shopAdmin.aspx";
                dependencies[1] = "~/Public/mainTop.ascx";
                dependencies[2] = "~/user/userLft.ascx";
                dependencies[3] = "~/Public/mainFooter.ascx";
                ASP.user_shopadmin_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.user_shopadmin_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds and is set for the current request. Because it sits
            // outside the one-time block, every request to this page reassigns it.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the context's profile to DefaultProfile. A profile of any other type makes the
        /// getter throw InvalidCastException, while a null profile comes back as null.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// The title has no fixed text. It gets a render delegate, so strWebTitle from the base
        /// class is read only when the head renders, and any value set during load or event
        /// handling shows in the title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.RenderMethod @__renderMethod = new System.Web.UI.RenderMethod(this.@__Render__control3);
            @__ctrl.SetRenderMethodDelegate(@__renderMethod);
            return @__ctrl;
        }

        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            #line 5 "..\..\user\shopAdmin.aspx"
            __w.Write(strWebTitle);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Stylesheet link for the page. The href is relative, so the browser resolves it against
        /// the page's folder ~/user/, one level below templates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            #line 1 "..\..\user\shopAdmin.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            
            #line default
            #line hidden
            #line 1 "..\..\user\shopAdmin.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            
            #line default
            #line hidden
            #line 1 "..\..\user\shopAdmin.aspx"
            @__ctrl.Href = "../templates/css/addNews.css";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            #line 1 "..\..\user\shopAdmin.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            
            #line default
            #line hidden
            #line 1 "..\..\user\shopAdmin.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            
            #line default
            #line hidden
            #line 1 "..\..\user\shopAdmin.aspx"
            @__ctrl.Href = "../templates/css/leftNav6Hover.css";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            #line 1 "..\..\user\shopAdmin.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            
            #line default
            #line hidden
            #line 1 "..\..\user\shopAdmin.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            
            #line default
            #line hidden
            #line 1 "..\..\user\shopAdmin.aspx"
            @__ctrl.Href = "../templates/css/shopAds.css";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Unlike the three links before it, this link also sets media="screen". It is inserted
        /// into the head after a resource literal rather than next to the other links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            #line 1 "..\..\user\shopAdmin.aspx"
            @__ctrl.Href = "../jquery.alerts/jquery.alerts.css";
            
            #line default
            #line hidden
            #line 1 "..\..\user\shopAdmin.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            
            #line default
            #line hidden
            #line 1 "..\..\user\shopAdmin.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            
            #line default
            #line hidden
            #line 1 "..\..\user\shopAdmin.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("media", "screen");
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Children are added to the head in render order: title, three stylesheet links, a
        /// resource literal, the screen-only link, then a second resource literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead(@"head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Literal whose text is a slice of the string resource, given as an offset and a
            // length. Moving it changes where that slice renders inside the head.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(18389, 400, true));
            System.Web.UI.HtmlControls.HtmlLink @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(18789, 267, true));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the top user control and stores it in the base-class field userTopBlock so the
        /// code-behind can reach it. It then attaches the control to this page and gives it its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.public_maintop_ascx @__BuildControluserTopBlock() {
            #line 22 "..\..\user\shopAdmin.aspx"
            ASP.public_maintop_ascx @__ctrl;
            
            #line default
            #line hidden
            #line 22 "..\..\user\shopAdmin.aspx"
            @__ctrl = new ASP.public_maintop_ascx();
            
            #line default
            #line hidden
            #line 22 "..\..\user\shopAdmin.aspx"
            this.userTopBlock = @__ctrl;
            
            #line default
            #line hidden
            #line 22 "..\..\user\shopAdmin.aspx"
            // InitializeAsUserControl binds the control to this page and runs its own
            // initialization, so its child controls exist before it is added to the page tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 22 "..\..\user\shopAdmin.aspx"
            @__ctrl.ID = "userTopBlock";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Same steps as the top block, for the left-column control kept in userLeftBlock.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.user_userlft_ascx @__BuildControluserLeftBlock() {
            #line 25 "..\..\user\shopAdmin.aspx"
            ASP.user_userlft_ascx @__ctrl;
            
            #line default
            #line hidden
            #line 25 "..\..\user\shopAdmin.aspx"
            @__ctrl = new ASP.user_userlft_ascx();
            
            #line default
            #line hidden
            #line 25 "..\..\user\shopAdmin.aspx"
            this.userLeftBlock = @__ctrl;
            
            #line default
            #line hidden
            #line 25 "..\..\user\shopAdmin.aspx"
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 25 "..\..\user\shopAdmin.aspx"
            @__ctrl.ID = "userLeftBlock";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// The Literal is stored in the base-class field ltrAdsList so the code-behind can set its
        /// text. In the tree it renders just before the repeater rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrAdsList() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            #line 30 "..\..\user\shopAdmin.aspx"
            this.ltrAdsList = @__ctrl;
            
            #line default
            #line hidden
            #line 30 "..\..\user\shopAdmin.aspx"
            @__ctrl.ID = "ltrAdsList";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single control that forms each normal repeater row.
        /// DataBoundLiteralControl(5, 4) holds five fixed strings and four bound strings and
        /// renders them interleaved: fixed 0, bound 0, fixed 1, bound 1, fixed 2, bound 2, fixed 3,
        /// bound 3, fixed 4. So the name, the s_shopDenji result and the link fill three cells, and
        /// s_id falls between fixed 3 and 4, inside the edit link's href.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control9() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(5, 4);
            #line 36 "..\..\user\shopAdmin.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.SetStaticString(0, "\r\n\t                <tr>\r\n\t                    <td>");
            @__ctrl.SetStaticString(1, "</td>\r\n\t                    <td>");
            @__ctrl.SetStaticString(2, "</td>\r\n\t                    \r\n\t                    <td>");
            @__ctrl.SetStaticString(3, "</td>\r\n\t                    <td><a href=\"tShopAdd.aspx?id=");
            // 修改 is the link text "Edit". The fixed text closes the href quote and the row around
            // the id placed just before it.
            @__ctrl.SetStaticString(4, "\">修改</a></td>\r\n\t                </tr>\t           \r\n\t            ");
            // The bound strings stay empty until DataBinding fires, which happens when the
            // repeater binds each item. This handler fills all four bound strings.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once for each normal row while the repeater binds. base.Eval reads named fields
        /// from the current data item, which the repeater makes current while it binds that row.
        /// </summary>
        public void @__DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            #line 37 "..\..\user\shopAdmin.aspx"
            // The name is cut to 50 characters before HtmlEncode. Encoding after the cut means an
            // entity such as &amp; is never split, and markup in a shop name shows as text.
            // Calling ToString() on the Eval result throws if the value is null, while a DBNull
            // value becomes an empty string.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(gum.publics.ShortTitle(base.Eval("s_shopName").ToString(), 50), System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            #line hidden
            #line 38 "..\..\user\shopAdmin.aspx"
            // s_shopDenji is turned into a string and passed to gum.publics.getTshopDenji.
            // Whatever that returns is converted to a string for the second cell.
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(gum.publics.getTshopDenji(base.Eval("s_shopDenji").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
            #line 40 "..\..\user\shopAdmin.aspx"
            // Convert.ToString turns a null s_shopLink into an empty string rather than throwing.
            // The link is HTML-encoded and written as cell text, not as an anchor.
            @__ctrl.SetDataBoundString(2, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(base.Eval("s_shopLink"), System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            #line hidden
            #line 41 "..\..\user\shopAdmin.aspx"
            // s_id fills bound slot 3, so it lands in the edit link's query string after "id=".
            // For an s_id of 57 the row links to tShopAdd.aspx?id=57.
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(base.Eval("s_id"), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// ItemTemplate build method. The repeater calls it once for each normal row, passing that
        /// row's container, so every row gets its own new DataBoundLiteralControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Same five-fixed, four-bound layout as the normal row. Only the fixed text differs: it
        /// wraps the cell row in an outer tr with class "oushu".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(5, 4);
            #line 50 "..\..\user\shopAdmin.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.SetStaticString(0, "\r\n\t                <tr class=\"oushu\">\r\n\t                    <tr>\r\n\t                    <td>");
            @__ctrl.SetStaticString(1, "</td>\r\n\t                    <td>");
            @__ctrl.SetStaticString(2, "</td>\r\n\t                    \r\n\t                    <td>");
            @__ctrl.SetStaticString(3, "</td>\r\n\t                    <td><a href=\"tShopAdd.aspx?id=");
            @__ctrl.SetStaticString(4, "\">修改</a></td>\r\n\t                </tr>\t\r\n\t                </tr>\r\n\t            ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the alternating row the same way __DataBind__control9 fills a normal one. A change
        /// to the fields or to the 50-character cut has to be made in both handlers to keep the
        /// rows alike.
        /// </summary>
        public void @__DataBind__control11(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            #line 51 "..\..\user\shopAdmin.aspx"
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(gum.publics.ShortTitle(base.Eval("s_shopName").ToString(), 50), System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            #line hidden
            #line 52 "..\..\user\shopAdmin.aspx"
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(gum.publics.getTshopDenji(base.Eval("s_shopDenji").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
            #line 54 "..\..\user\shopAdmin.aspx"
            @__ctrl.SetDataBoundString(2, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(base.Eval("s_shopLink"), System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            #line hidden
            #line 55 "..\..\user\shopAdmin.aspx"
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(base.Eval("s_id"), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// AlternatingItemTemplate build method, the counterpart of __BuildControl__control8.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrpMyadsList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            #line 34 "..\..\user\shopAdmin.aspx"
            // Stored in the base-class field rpMyadsList so the base class can give it a data
            // source and bind it.
            this.rpMyadsList = @__ctrl;
            
            #line default
            #line hidden
            #line 34 "..\..\user\shopAdmin.aspx"
            // A Repeater uses ItemTemplate for items 0, 2, 4 and AlternatingItemTemplate for items
            // 1, 3, 5. With three shops, rows one and three use the plain template and row two
            // uses the "oushu" one.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            
            #line default
            #line hidden
            #line 44 "..\..\user\shopAdmin.aspx"
            @__ctrl.AlternatingItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
            
            #line default
            #line hidden
            #line 34 "..\..\user\shopAdmin.aspx"
            @__ctrl.ID = "rpMyadsList";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the pager, stores it in AspNetPager1 and sets its look, texts and page size
        /// before wiring its page-change event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Wuqi.Webdiyer.AspNetPager @__BuildControlAspNetPager1() {
            Wuqi.Webdiyer.AspNetPager @__ctrl;
            @__ctrl = new Wuqi.Webdiyer.AspNetPager();
            #line 62 "..\..\user\shopAdmin.aspx"
            this.AspNetPager1 = @__ctrl;
            
            #line default
            #line hidden
            #line 62 "..\..\user\shopAdmin.aspx"
            // The theme skin is applied first, so every explicit setting after it overrides the
            // skin's value for the same property.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 62 "..\..\user\shopAdmin.aspx"
            @__ctrl.ID = "AspNetPager1";
            
            #line default
            #line hidden
            #line 62 "..\..\user\shopAdmin.aspx"
            @__ctrl.CssClass = "formfield";
            
            #line default
            #line hidden
            #line 64 "..\..\user\shopAdmin.aspx"
            @__ctrl.CustomInfoClass = "formbutton";
            
            #line default
            #line hidden
            #line 65 "..\..\user\shopAdmin.aspx"
            // 第…页 共…页 reads "page N, M pages in all", followed by the first and last record
            // numbers on the page. On page 3 with 20 per page and at least 60 records, it shows
            // 第3页 and 41-60.
            @__ctrl.CustomInfoHTML = "第<font color=\'red\'><b>%CurrentPageIndex%</b></font>页 共%PageCount%页 %StartR" +
                "ecordIndex%-%EndRecordIndex%";
            
            #line default
            #line hidden
            #line 69 "..\..\user\shopAdmin.aspx"
            @__ctrl.CustomInfoTextAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            #line 62 "..\..\user\shopAdmin.aspx"
            // 首页, 尾页, 下一页 and 前一页 are the texts for the first, last, next and previous page links.
            @__ctrl.FirstPageText = "首页";
            
            #line default
            #line hidden
            #line 62 "..\..\user\shopAdmin.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            #line 70 "..\..\user\shopAdmin.aspx"
            @__ctrl.InputBoxClass = "inpt";
            
            #line default
            #line hidden
            #line 62 "..\..\user\shopAdmin.aspx"
            @__ctrl.LastPageText = "尾页";
            
            #line default
            #line hidden
            #line 62 "..\..\user\shopAdmin.aspx"
            @__ctrl.NextPageText = "下一页";
            
            #line default
            #line hidden
            #line 62 "..\..\user\shopAdmin.aspx"
            // Twenty records per page, so page 2 covers records 21-40. The pager derives its page
            // count from this and the record count it is given.
            @__ctrl.PageSize = 20;
            
            #line default
            #line hidden
            #line 62 "..\..\user\shopAdmin.aspx"
            @__ctrl.PrevPageText = "前一页";
            
            #line default
            #line hidden
            #line 69 "..\..\user\shopAdmin.aspx"
            // Places the custom info text on the left of the page links.
            @__ctrl.ShowCustomInfoSection = Wuqi.Webdiyer.ShowCustomInfoSection.Left;
            
            #line default
            #line hidden
            #line 71 "..\..\user\shopAdmin.aspx"
            // The page-number box and its GO button render every time, not only when there are
            // many pages. Submitting them posts back like a page link does.
            @__ctrl.ShowInputBox = Wuqi.Webdiyer.ShowInputBox.Always;
            
            #line default
            #line hidden
            #line 62 "..\..\user\shopAdmin.aspx"
            @__ctrl.ShowNavigationToolTip = true;
            
            #line default
            #line hidden
            #line 72 "..\..\user\shopAdmin.aspx"
            @__ctrl.SubmitButtonClass = "bt2";
            
            #line default
            #line hidden
            #line 62 "..\..\user\shopAdmin.aspx"
            @__ctrl.SubmitButtonText = "GO";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                        ");
            @__parser.AddParsedSubObject(@__ctrl1);
            #line 73 "..\..\user\shopAdmin.aspx"
            // Page links and the GO button raise PageChanged, which is handled by
            // AspNetPager1_PageChanged in the base class.
            @__ctrl.PageChanged += new System.EventHandler(this.AspNetPager1_PageChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// The pager is the only server control inside myform. The pager's postback links and GO
        /// button need a server form, while the repeater and ltrAdsList render outside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlmyform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            #line 61 "..\..\user\shopAdmin.aspx"
            this.myform = @__ctrl;
            
            #line default
            #line hidden
            #line 61 "..\..\user\shopAdmin.aspx"
            @__ctrl.ID = "myform";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n\t            ");
            @__parser.AddParsedSubObject(@__ctrl1);
            // The pager sits between two whitespace literals, inside the form and therefore inside
            // the myPager div.
            Wuqi.Webdiyer.AspNetPager @__ctrl2 = this.@__BuildControlAspNetPager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n                        ");
            @__parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }

        /// <summary>
        /// Same steps as the top block, for the footer control kept in userFooterBlock.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.public_mainfooter_ascx @__BuildControluserFooterBlock() {
            #line 76 "..\..\user\shopAdmin.aspx"
            ASP.public_mainfooter_ascx @__ctrl;
            
            #line default
            #line hidden
            #line 76 "..\..\user\shopAdmin.aspx"
            @__ctrl = new ASP.public_mainfooter_ascx();
            
            #line default
            #line hidden
            #line 76 "..\..\user\shopAdmin.aspx"
            this.userFooterBlock = @__ctrl;
            
            #line default
            #line hidden
            #line 76 "..\..\user\shopAdmin.aspx"
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 76 "..\..\user\shopAdmin.aspx"
            @__ctrl.ID = "userFooterBlock";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the whole page tree on the page instance itself. The order of AddParsedSubObject
        /// calls is the order the parts render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.user_shopadmin_aspx @__ctrl) {
            // Runs before any child is created, so culture settings take effect before the
            // controls are built.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            // Render order that follows: doctype and html tag, head, top control, left control, a
            // resource literal, ltrAdsList, the repeater, the table close and pager div, the form,
            // closing markup, the footer, then the final tags.
            @__ctrl1 = new System.Web.UI.LiteralControl(@"

<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">

<html xmlns=""http://www.w3.org/1999/xhtml"" >
");
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl(@"
<body>
	");
            @__parser.AddParsedSubObject(@__ctrl3);
            ASP.public_maintop_ascx @__ctrl4 = this.@__BuildControluserTopBlock();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new System.Web.UI.LiteralControl(@"
<div class=""con961"">
	<!--left block-->
	");
            @__parser.AddParsedSubObject(@__ctrl5);
            ASP.user_userlft_ascx @__ctrl6 = this.@__BuildControluserLeftBlock();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Resource slice written just before ltrAdsList. Its last argument, false, marks the
            // slice as not ASCII-only, unlike the two head slices.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(19056, 699, false));
            System.Web.UI.WebControls.Literal @__ctrl7 = this.@__BuildControlltrAdsList();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t        "));
            System.Web.UI.WebControls.Repeater @__ctrl8 = this.@__BuildControlrpMyadsList();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Closes the table the repeater rows render into and opens the myPager div that wraps
            // the form.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t    </table>\r\n\t    <div id=\"myPager\">\r\n\t    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl9 = this.@__BuildControlmyform();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = new System.Web.UI.LiteralControl(@"
        </div>
	    <!--广告列表 结束-->
	</div>
	<!--mCenter block end-->
	");
            @__parser.AddParsedSubObject(@__ctrl10);
            // The footer renders after the center block closes and before the last closing div.
            ASP.public_mainfooter_ascx @__ctrl11 = this.@__BuildControluserFooterBlock();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = new System.Web.UI.LiteralControl(@"
</div>
</body>
</html>");
            @__parser.AddParsedSubObject(@__ctrl12);
        }

        /// <summary>
        /// Per-request setup run by the page framework. It first lets the base class initialize,
        /// then prepares the string resource, builds the tree, adds the dependencies and turns on
        /// request validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The string resource pointer has to be in place before __BuildControlTree creates the
            // resource-based literals, which take their text from it.
            this.SetStringResourcePointer(ASP.user_shopadmin_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Adds the shared dependency list built once in the constructor to this instance.
            this.AddWrappedFileDependencies(ASP.user_shopadmin_aspx.@__fileDependencies);
            // Turns on request validation. When Form, QueryString or Cookies are read later, input
            // that looks like markup makes the read throw HttpRequestValidationException.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Fixed value that identifies this page type, which ASP.NET uses in view state validation.
        /// Changing it makes view state posted from pages rendered before the change fail to
        /// validate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 557375120;
        }
        
        /// <summary>
        /// Hands the request to the base Page pipeline, which builds the tree and runs load,
        /// postback events such as PageChanged, binding and render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
