<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="ZaldaRio.help._default" %>

<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/help/helpLft.ascx" TagName="helpLft" TagPrefix="uc2" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc3" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title><%=strWebTitle %></title>
</head>
<body>
    <uc1:mainTop ID="mainTop" runat="server" />
    <div id="con998">
        <div id="yourPosition">
            <div>当前位置：<a href="/">首页</a> > <span>帮助中心</span></div>
        </div>
        <!--left---------->
        <uc2:helpLft ID="helpLeft" runat="server" />
        <!--left end------>
        <!--right-->
        <div id="rightBlock">
            <asp:Repeater ID="rpHlpClassList" runat="server">
                <ItemTemplate>
                    <div class="rightBg">
                        <div class="rightTitleBg">
                            <h2><a name="<%# Eval("h_id") %>"></a><%# Eval("h_HelpClass") %></h2>
                        </div>
                        <div class="rightConBg">
                            <asp:Literal ID="ltrNoInfo" runat="server"></asp:Literal>
                            <ul>
                                <asp:Repeater ID="rpHlpInfoList" runat="server">
                                    <ItemTemplate>
                                        <li><a href="help<%# Eval("h_id") %>.html" title="<%# Eval("h_title") %>"><%# Eval("h_title") %></a></li>
                                    </ItemTemplate>
                                </asp:Repeater>
                            </ul>
                            <div class="clear"></div>
                        </div>
                    </div>
                </ItemTemplate>
            </asp:Repeater>
        </div>
        <!--footer-------->
        <uc3:mainFooter ID="footerCon" runat="server" />
        <!--footer end-->
    </div>
</body>
</html>
