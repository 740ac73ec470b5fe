<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="siteInfoSet.aspx.cs" Inherits="ZaldaRio.setup.siteInfoSet" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>站点基本信息设置</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1>站点基本信息设置</h1>
        <p>网站名称：<asp:TextBox ID="tbWebName" runat="server"></asp:TextBox></p>
        <p>网站标题：<asp:TextBox ID="tbWebTitle" runat="server"></asp:TextBox></p>
        <p>管理员帐号：<asp:TextBox ID="tbAdmUser" runat="server"></asp:TextBox></p>
        <p>管理员密码：<asp:TextBox ID="tbAdmPwd" runat="server" TextMode="Password"></asp:TextBox></p>
        <p><asp:Button ID="Button1" runat="server" Text="提交" OnClick="Button1_Click" /></p>
    </form>
</body>
</html>
