<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="_out.aspx.cs" Inherits="ZaldaRio.user._out" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>退出</title>
</head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
