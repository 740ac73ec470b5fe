<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="tbLcen.aspx.cs" Inherits="ZaldaRio.error.tbLcen" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <title>无标题页</title>    
    <style type="text/css">
    *{margin:0; padding:0}
    </style>
</head>
<body>
    <asp:Literal ID="ltrLc" runat="server"></asp:Literal>
</body>
</html>
