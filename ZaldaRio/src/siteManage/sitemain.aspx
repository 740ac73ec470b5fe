<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="index.aspx.cs" Inherits="ZaldaRio.siteManage.sitemain" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>后台管理系统 Vertion LG.1.0</title>
    <style type="text/css">
        html,body{ margin:0; padding:0; height:100%; }
    </style>
</head>
<body>
<table cellpadding="0" cellspacing="0" border="0" width="100%" style="height:100%">
    <tr>
        <td colspan="2" style="height:24px; padding:0 8px">
            <asp:Literal ID="ltrManager" runat="server"></asp:Literal>
            【<a href="out.aspx" target="_top">退出</a>】
        </td>
    </tr>
    <tr>
        <td colspan="2" style="height:36px">
            <iframe name="frmtop" id="frmtop" src="top.aspx" frameborder="0" scrolling="no" style="width:100%; height:36px"></iframe>
        </td>
    </tr>
    <tr>
        <td style="width:180px; vertical-align:top">
            <iframe name="frmleft" id="frmleft" src="left.aspx" frameborder="0" style="width:180px; height:100%; min-height:560px"></iframe>
        </td>
        <td style="vertical-align:top">
            <iframe name="frmright" id="frmright" src="main.aspx" frameborder="0" style="width:100%; height:100%; min-height:560px"></iframe>
        </td>
    </tr>
</table>
</body>
</html>
