<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="notice.aspx.cs" Inherits="ZaldaRio.siteManage.notice" ValidateRequest="false" %>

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
            <td colspan="2" height="25" class="td_title" style="text-align:center">官方公告
                <asp:Literal ID="showMsg" runat="server"></asp:Literal>
            </td>
        </tr>
        <tr>
            <td width="20%">
                公告内容：</td>
            <td class="tdheight">
                <asp:TextBox ID="tbNote" runat="server" Width="473" TextMode="MultiLine" Height="138"></asp:TextBox> <span class="grey left15">
                <br />
                请注意：公告内容尽可能简洁明了，字数不要太多哦！</span> <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ErrorMessage="公告内容不能为空！" ControlToValidate="tbNote"></asp:RequiredFieldValidator></td>
        </tr> 
              <tr>
            <td width="20%">
                是否滚动：</td>
            <td class="tdheight">
                <asp:RadioButton ID="rbYes" runat="server" GroupName="scroll" /> 是 <asp:RadioButton ID="rbNo" runat="server" GroupName="scroll" /> 否
               </td>
        </tr>   
        <tr>
            <td>
                &nbsp;
            </td>
            <td class="forumRow tdheight">
                <asp:Button ID="Button1" runat="server" Text=" 更新 " CssClass="button" OnClick="Button1_Click" />
            </td>
        </tr>
    </table>
   
    </form>
</body>
</html>
