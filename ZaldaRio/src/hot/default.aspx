<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="default.aspx.cs" Inherits="ZaldaRio.hot._default" %>
<%@ OutputCache Duration="100" VaryByParam="*" %>

<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc2" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>有花热推产品</title>
</head>
<body>
    <!--topblock-->
    <uc1:mainTop ID="mainTop" runat="server" />
<div id="sorts">
        		<ul>
        		    <asp:Repeater ID="rpSortsList" runat="server">
        		        <ItemTemplate>
                            <li <%# getClass(Eval("sid").ToString()) %>>
        				    <a href="default.aspx?id=<%# Eval("sid") %>"><%# Eval("sorts") %></a>
        				    </li>
        		        </ItemTemplate>
        		    </asp:Repeater>
        		</ul>
        		<div class="clear"></div>
</div>

    <!--pros-->
    <ul class="list">
            <asp:Repeater ID="rpProList" runat="server">
                <ItemTemplate>
				    <li class="buy">
				    <p><a href="<%# Eval("siteurl") %>" target="_blank" title="<%# Eval("title") %>"><%# gum.publics.ShortTitle(Eval("title").ToString(), 40) %></a></p>
				    <div class="buy_cen"><a href="<%# Eval("siteurl") %>" target="_blank"><img src="<%# gum.publics.getPic(gum.publics.replaceStr(Eval("image").ToString())) %>" /></a>
				    <div class="buy_state">
				    <span class="orig_price">原价<del><%# Eval("value") %>元</del></span>
							    <span class="orig_price">折扣 <strong><%# Eval("rebate") %></strong>折</span>
							    <span class="buy_ed"><strong><%# Eval("bought") %></strong>人已购买</span>
				    </div>
				    </div>
				    <a href="<%# Eval("siteurl") %>" class="buy_bt tag_buy" target="_blank"><span class="one">￥</span><span class="one"><%# Eval("price") %></span></a>
		        </li>
                </ItemTemplate>
            </asp:Repeater>
		</ul>
		<!--pros end-->
		<div class="clear"><br /></div>
		<form id="form1" runat="server">
                    <div id="PlPage">
                        共有<asp:Label ID="labCount" runat="server" ForeColor="#FF3300" Width="12px"></asp:Label>页 当前<asp:Label ID="labNowPage" runat="server" ForeColor="Brown">1</asp:Label>页
                        <asp:LinkButton ID="lnkbtnFirst" runat="server" CausesValidation="False" Font-Underline="False" ForeColor="Black" Width="43px" OnClick="lnkbtnFirst_Click">首页</asp:LinkButton>
                        <asp:LinkButton ID="lnkbtnFront" runat="server" CausesValidation="False" Font-Underline="False" ForeColor="Black" Width="62px" OnClick="lnkbtnFront_Click">上一页</asp:LinkButton>
                        <asp:LinkButton ID="lnkbtnNext" runat="server" CausesValidation="False" Font-Underline="False" ForeColor="Black" Width="61px" OnClick="lnkbtnNext_Click">下一页</asp:LinkButton>
                        <asp:LinkButton ID="lnkbtnLast" runat="server" CausesValidation="False" Font-Overline="False" Font-Underline="False" ForeColor="Black" Width="38px" OnClick="lnkbtnLast_Click">尾页</asp:LinkButton>
                    </div>
           </form>
    <div id="con998">
    <div id="btmLine"></div>
    <!--footer-->
	<uc2:mainFooter ID="footerCon" runat="server" />
	<!--footer end-->
</div>
</body>
</html>
