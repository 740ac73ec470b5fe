<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="info.aspx.cs" Inherits="ZaldaRio.help.info" %>

<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/help/helpLft.ascx" TagName="helpLft" TagPrefix="uc2" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc3" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title><%=strWebTitle %></title>
    <meta name="description" content="<%=strDiscription %>" />
</head>
<body>
    <uc1:mainTop ID="mainTop" runat="server" />
    <div id="con998">
        <div id="yourPosition">
            <div>当前位置：<a href="/">首页</a> > <a href="/help/">帮助中心</a> > <span><%=strTitle %></span></div>
        </div>
        <!--left---------->
        <uc2:helpLft ID="helpLeft" runat="server" />
        <!--left end------>
        <!--right-->
        <div id="rightBlock">
            <div class="rightBg">
                <div class="rightTitleBg">
                    <h2><%=strTitle %></h2>
                </div>
                <div class="rightConBg">
                    <div class="txt"><%=strContent %></div>
                </div>
            </div>
            <div class="rightBg">
                <div class="rightConBg">
                    <asp:Literal ID="ltrOtherNewsListMsg" runat="server"></asp:Literal>
                    <ul>
                        <asp:Repeater ID="rpOtherNewsList" runat="server">
                            <ItemTemplate>
                                <li><a href="help<%# Eval("h_id") %>.html" title="<%# Eval("h_title") %>"><%# Eval("h_title") %></a></li>
                            </ItemTemplate>
                        </asp:Repeater>
                    </ul>
                </div>
            </div>
        </div>
        <!--footer-------->
        <uc3:mainFooter ID="footerCon" runat="server" />
        <!--footer end-->
    </div>
</body>
</html>
