<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="newsContent.aspx.cs" Inherits="ZaldaRio.Public.newsContent" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title><%=strWebTitle %></title>
</head>
<body>
    <h2><%=strClassName %></h2>
    <p>共 <asp:Literal ID="ltrCount" runat="server"></asp:Literal> 条</p>
    <h1><%=strWebTitle %></h1>
    <div id="newsContent">
        <asp:Literal ID="ltrNewsContent" runat="server"></asp:Literal>
    </div>
    <p><a href="<%=getUpAndNext("up") %>">上一条</a> <a href="<%=getUpAndNext("next") %>">下一条</a></p>
</body>
</html>
