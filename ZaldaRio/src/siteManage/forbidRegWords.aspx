<%@ Page Language="C#" AutoEventWireup="true" ValidateRequest="false" CodeBehind="forbidRegWords.aspx.cs" Inherits="ZaldaRio.siteManage.forbidRegWords" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../Public/manage.css" rel="Stylesheet" />
    <link href="../Public/manageMain.css" rel="stylesheet" type="text/css" />
    <link href="../Public/publicCS.css" rel="Stylesheet" />
</head>
<body>
    <form id="form1" runat="server">
        <table cellpadding="3" cellspacing="1" border="0" width="100%" align="center">
        <tr>
            <td colspan="2" height="25" class="td_title" style="text-align:center">会员注册用户名过滤
                <asp:Literal ID="showMsg" runat="server"></asp:Literal>
                <asp:TextBox ID="tbForbitWords" runat="server" TextMode="MultiLine" Height="171px" Width="649px"></asp:TextBox>
                <asp:Button ID="Button1" runat="server" Text=" 提交 " CssClass="button" OnClick="Button1_Click" />
            </td>
        </tr>
    </table>
   
    </form>
</body>
</html>
