<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="top.aspx.cs" Inherits="ZaldaRio.siteManage.top" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>后台管理系统</title>
    <style type="text/css">
        body{ margin:0; }
        ul{ margin:0; padding:6px; list-style:none; }
        li{ display:inline; margin-right:12px; }
    </style>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Literal ID="ltrDaohan" runat="server"></asp:Literal>
    </form>
</body>
</html>
