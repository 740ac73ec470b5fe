<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="../mainTop.ascx.cs" Inherits="ZaldaRio.mainTop" %>
<div id="header">
    <div id="logo"><a href="/" title="<%=strWebtitle %>"><img src="<%=strWebLogo %>" alt="<%=webName %>" border="0" /></a></div>
    <ul id="nav">
        <asp:Repeater ID="rpNvList" runat="server">
            <ItemTemplate>
                <li id="<%# Eval("d_navId") %>"><a href="<%# gum.publics.getLink1or2(Eval("d_link").ToString(), Eval("d_link2").ToString()) %>"><%# Eval("d_name") %></a></li>
                <%# Container.ItemIndex == 0 ? "<li id=\"union\"><a href=\"/hot/\">团购</a></li>" : "" %>
            </ItemTemplate>
        </asp:Repeater>
    </ul>
    <div id="navKeys">
        <asp:Repeater ID="rpDhxKey" runat="server">
            <ItemTemplate><a href="<%# Eval("h_link") %>"><%# Eval("h_keyName") %></a> </ItemTemplate>
        </asp:Repeater>
    </div>
</div>
