<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="list.aspx.cs" Inherits="ZaldaRio.pro.list" %>

<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc2" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title><%=strWebTitle %></title>
</head>
<body>
<!--topblock-->
	<uc1:mainTop ID="mainTop" runat="server" />
<div id="conBlock">
	<!--conLft-->
	<div id="conLft">
		<div id="sortLst">
			<dl>
				    <asp:Repeater ID="rpbigSortLst" runat="server">
				        <ItemTemplate>
				        <dt><a href="?bigId=<%# Eval("t_id") %>"><%# Eval("t_className") %>(<asp:Literal ID="ltrCount" runat="server"></asp:Literal>)</a></dt>
				            <asp:Repeater ID="rpSmlSortLst" runat="server">
				                <ItemTemplate>
					                <dd><a href="?smlId=<%# Eval("t_id") %>"><%# Eval("t_name") %></a></dd>
					             </ItemTemplate>
				            </asp:Repeater>
				        </ItemTemplate>
				    </asp:Repeater>
			</dl>
			<div class="clear"><br /></div>
		</div>
	</div>
	<!--conLft end-->
	<!--conRgt-->
	<div id="conRgt">
		<!--proCanshu-->
	    <asp:Panel ID="plCs" runat="server">
		    <div id="proCanshu">
			    <h2>按条件选择</h2>
			    <div id="kinds">
				    <div id="lefts">
                        <asp:Literal ID="ltrBigName" runat="server"></asp:Literal>：
				    </div>
				    <div id="rights">
				       <asp:Repeater ID="rpSmlLsts" runat="server">
				           <ItemTemplate>
					            <a href="?smlid=<%# Eval("t_id") %>"><%# Eval("t_name") %></a>
					        </ItemTemplate>
				       </asp:Repeater>
				    </div>
				    <div class="clear"></div>
			    </div>
		    </div>
		    <div id="canshudi" class="marginB"></div>
		</asp:Panel>
		<!--proCanshu end-->
		<!--proLst-->
		<div id="listTitleBg">
			<ul>
				<li id="flcp">产品列表</li>
			</ul>
			<span>共帮您找到<b><asp:Literal ID="ltrYhjCount" runat="server"></asp:Literal></b>个</span>
			<form id="searchForm" action="list.aspx" method="get">
				<input type="text" name="skey" value="<%=HttpUtility.HtmlAttributeEncode(Request["skey"]) %>" />
				<input type="submit" value="搜索" />
			</form>
			<dl id="paixu">
				<dd><a href="?order=byRenqi&bigId=<%=HttpUtility.UrlEncode(Request["bigid"]) %>&smlId=<%=HttpUtility.UrlEncode(Request["smlId"]) %>&skey=<%=HttpUtility.UrlEncode(Request["skey"]) %>">人气</a></dd>
				<dd><a href="?order=byBuy&bigId=<%=HttpUtility.UrlEncode(Request["bigid"]) %>&smlId=<%=HttpUtility.UrlEncode(Request["smlId"]) %>&skey=<%=HttpUtility.UrlEncode(Request["skey"]) %>">销量</a></dd>
				<dd><a href="?order=byTime&bigId=<%=HttpUtility.UrlEncode(Request["bigid"]) %>&smlId=<%=HttpUtility.UrlEncode(Request["smlId"]) %>&skey=<%=HttpUtility.UrlEncode(Request["skey"]) %>">最新</a></dd>
				<dd><a href="?order=byPrice&bigId=<%=HttpUtility.UrlEncode(Request["bigid"]) %>&smlId=<%=HttpUtility.UrlEncode(Request["smlId"]) %>&skey=<%=HttpUtility.UrlEncode(Request["skey"]) %>">价格</a></dd>
			</dl>
			<div>
				<div>
					<dl>
						<dd><a href="?sprice1=0&sprice2=50&bigId=<%=HttpUtility.UrlEncode(Request["bigid"]) %>&smlId=<%=HttpUtility.UrlEncode(Request["smlId"]) %>">0-50元</a></dd>
						<dd><a href="?sprice1=50&sprice2=100&bigId=<%=HttpUtility.UrlEncode(Request["bigid"]) %>&smlId=<%=HttpUtility.UrlEncode(Request["smlId"]) %>">50-100元</a></dd>
						<dd><a href="?sprice1=100&sprice2=300&bigId=<%=HttpUtility.UrlEncode(Request["bigid"]) %>&smlId=<%=HttpUtility.UrlEncode(Request["smlId"]) %>">100-300元</a></dd>
						<dd><a href="?sprice1=300&sprice2=500&bigId=<%=HttpUtility.UrlEncode(Request["bigid"]) %>&smlId=<%=HttpUtility.UrlEncode(Request["smlId"]) %>">300-500元</a></dd>
						<dd><a href="?sprice1=500&bigId=<%=HttpUtility.UrlEncode(Request["bigid"]) %>&smlId=<%=HttpUtility.UrlEncode(Request["smlId"]) %>">500元以上</a></dd>
					</dl>
				</div>
			</div>
		</div>
		<!--prolsts-->
        <asp:Literal ID="ltrNoYhjs" runat="server"></asp:Literal>
		<ul class="yhjLsts">
				    <asp:Repeater ID="rpYhjSuggest" runat="server">
				        <ItemTemplate>
					        <li>
						        <a href="pro_<%# Eval("p_id") %>.html" title="<%# Eval("p_title") %>"><img src="<%# gum.publics.getPic(Eval("p_imgs").ToString()) %>" width="167"  /><br />
						        <%# gum.publics.ShortTitle(Eval("p_title").ToString(),12) %></a><br />
						        <span class="ovLne">原价：￥<%# gum.gumUser.getMoney(Eval("p_yuanjia").ToString()) %></span><br />
						        现价：<b>￥<%# gum.gumUser.getMoney(Eval("p_money").ToString()) %></b>
					        </li>
					        <%# getClass(Container.ItemIndex + 1) %>
				        </ItemTemplate>
				    </asp:Repeater>
				</ul>
				<p class="clear"></p>
		<!--products end-->
			<div id="shuominTxt">您好，感谢您的光临！</div>
			<!--proLists end-->
			<form id="form1" runat="server">
                    <div class="plPagelist" id="PlPage">
                        共有<asp:Label ID="labCount" runat="server" ForeColor="#FF3300" Width="12px"></asp:Label>页 当前<asp:Label ID="labNowPage" runat="server" ForeColor="Brown">1</asp:Label>页
                        <asp:LinkButton ID="lnkbtnFirst" runat="server" CausesValidation="False" Font-Underline="False" ForeColor="Black" Width="43px" OnClick="lnkbtnFirst_Click">首页</asp:LinkButton>
                        <asp:LinkButton ID="lnkbtnFront" runat="server" CausesValidation="False" Font-Underline="False" ForeColor="Black" Width="62px" OnClick="lnkbtnFront_Click">上一页</asp:LinkButton>
                        <asp:LinkButton ID="lnkbtnNext" runat="server" CausesValidation="False" Font-Underline="False" ForeColor="Black" Width="61px" OnClick="lnkbtnNext_Click">下一页</asp:LinkButton>
                        <asp:LinkButton ID="lnkbtnLast" runat="server" CausesValidation="False" Font-Overline="False" Font-Underline="False" ForeColor="Black" Width="38px" OnClick="lnkbtnLast_Click">尾页</asp:LinkButton>
                    </div>
           </form>
		<!--proLst end-->
	</div>
	<!--conRgt end-->
	<div class="clear"></div>
<!--footer-->
<div id="topLine" class="marginT30"></div>
<uc2:mainFooter ID="footerCon" runat="server" />
<!--footer end-->
</div>
<!--conBlock end-->
</body>
</html>
