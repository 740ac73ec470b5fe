<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PostMail.aspx.cs" Inherits="ZaldaRio.siteManage.PostMail" %>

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
            <td colspan="2" height="25" class="td_title" style="text-align:center">邮局设置
                <asp:Literal ID="showMsg" runat="server"></asp:Literal>
            </td>
        </tr>
        <tr>
            <td width="20%">发信邮箱帐号：</td>
            <td class="tdheight">
                <asp:TextBox ID="tbUser" runat="server" Width="200px"></asp:TextBox>
                <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ErrorMessage="帐号不能为空！" ControlToValidate="tbUser" Display="Dynamic" ValidationGroup="postSet"></asp:RequiredFieldValidator>
            </td>
        </tr>
        <tr>
            <td>邮箱密码：</td>
            <td class="tdheight">
                <asp:TextBox ID="tbPwd" runat="server" Width="200px"></asp:TextBox>
                <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ErrorMessage="密码不能为空！" ControlToValidate="tbPwd" Display="Dynamic" ValidationGroup="postSet"></asp:RequiredFieldValidator>
            </td>
        </tr>
        <tr>
            <td>SMTP服务器：</td>
            <td class="tdheight">
                <asp:TextBox ID="tbUrl" runat="server" Width="200px"></asp:TextBox>
                <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ErrorMessage="服务器不能为空！" ControlToValidate="tbUrl" Display="Dynamic" ValidationGroup="postSet"></asp:RequiredFieldValidator>
            </td>
        </tr>
        <tr>
            <td>&nbsp;</td>
            <td class="tdheight">
                <asp:Button ID="Button1" runat="server" Text=" 更新 " CssClass="button" ValidationGroup="postSet" OnClick="Button1_Click" />
            </td>
        </tr>
        <tr>
            <td colspan="2" height="25" class="td_title" style="text-align:center">发送测试邮件
                <asp:Literal ID="ltrInfos" runat="server"></asp:Literal>
            </td>
        </tr>
        <tr>
            <td>收件人邮箱：</td>
            <td class="tdheight">
                <asp:TextBox ID="tbReceive" runat="server" Width="200px"></asp:TextBox>
                <asp:Literal ID="ltrReceive" runat="server"></asp:Literal>
            </td>
        </tr>
        <tr>
            <td>&nbsp;</td>
            <td class="tdheight">
                <asp:Button ID="Button2" runat="server" Text=" 发送 " CssClass="button" OnClick="Button2_Click" />
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
