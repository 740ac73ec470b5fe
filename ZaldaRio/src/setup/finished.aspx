<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="finished.aspx.cs" Inherits="ZaldaRio.setup.finished" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>安装完成</title>
</head>
<body>
    <form id="Form1" runat="server">
        <h1>安装完成</h1>
        <p>网站前台：<asp:Literal ID="ltrQt" runat="server"></asp:Literal></p>
        <p>网站后台：<asp:Literal ID="ltrHt" runat="server"></asp:Literal></p>
        <p>后台帐号：<asp:Literal ID="ltrHtUser" runat="server"></asp:Literal></p>
        <p>后台密码：<asp:Literal ID="ltrHtPwd" runat="server"></asp:Literal></p>
        <p><asp:Button ID="Button1" runat="server" Text="关闭" OnClick="Button1_Click" /></p>
    </form>
</body>
</html>
