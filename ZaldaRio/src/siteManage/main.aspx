<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="main.aspx.cs" Inherits="ZaldaRio.siteManage.main" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../Public/manage.css" rel="Stylesheet" />
    <link href="../Public/manageMain.css" rel="stylesheet" type="text/css" />
    <script src="../js/jquery.js" type="text/javascript"></script>
    <link href="../Public/publicCS.css" rel="Stylesheet" />
</head>
<body>
    <table cellpadding="3" cellspacing="1" border="0" width="100%" align="center">
        <tr>
            <td height="23" colspan="2">
                <asp:Literal ID="ltrSystemMsg" runat="server"></asp:Literal>
                 <!--分站--->
                       
    <!--分站--->
            </td>
        </tr>
        <tr>
            <td height="23" colspan="2">
                <asp:Literal ID="ltrOtherMsg" runat="server"></asp:Literal>
            </td>
        </tr>
        <tr>
            <td class="forumRowHighlight" height="23" colspan="2">
                本系统由示例开发团队（<a href="http://www.vendor.example/" target="_blank">www.vendor.example</a>）开发！ 欢迎 <b>您</b>
                <asp:Literal ID="ltrCmpy" runat="server"></asp:Literal>
                使用，系统语言C# &nbsp;&nbsp;如使用中有何疑问，欢迎致信：<a href="http://www.vendor.example/user/uMsgWrite.aspx?id=1" target="_blank">support</a>
            </td>
        </tr>
        <tr>
            <td width="50%" height="23">
                当前域名：<%= getDomain %></td>
            <td width="50%" class="forumRow">
                服务器IP：<%= getIp %></td>
        </tr>
        <tr>
            <td width="40%" height="23">
                服务器时间：<%= getTime %>
            </td>
            <td width="60%" class="forumRow">
                客户端浏览器：<%= serverWindows %>
            </td>
        </tr>
    </table>
</body>
</html>
