<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="friends.aspx.cs" Inherits="ZaldaRio.about.friends" %>

<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc2" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title><%=strWebTitle %></title>
</head>
<body>
    <uc1:mainTop ID="mainTop" runat="server" />
    <div id="con998">
        <div id="frndLnk">
            <h2>友情链接</h2>
            <asp:Literal ID="ltrFriendsTxtLnkMsg" runat="server"></asp:Literal>
            <ul>
                <asp:Repeater ID="rpFriendsLnk" runat="server">
                    <ItemTemplate>
                        <li><a href="<%# Eval("f_LinkUrl") %>" target="_blank"><%# Eval("f_LinkName") %></a></li>
                    </ItemTemplate>
                </asp:Repeater>
            </ul>
        </div>
        <uc2:mainFooter ID="footerCon" runat="server" />
    </div>
</body>
</html>
