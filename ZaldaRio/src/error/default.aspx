<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="404.aspx.cs" Inherits="ZaldaRio.error._default" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无此页</title>
</head>
<body>
    <h1>无此页</h1>
    <p><%=HttpUtility.HtmlEncode(Request["note"]) %></p>
    <p><a href="/">返回首页</a></p>
</body>
</html>
