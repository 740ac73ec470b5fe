<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="payPwdMdy.aspx.cs" Inherits="ZaldaRio.siteManage.payPwdMdy" %>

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
            <td colspan="2" height="25" class="td_title" style="text-align:center">管理后台增减款密码管理
                <asp:Literal ID="showMsg" runat="server"></asp:Literal>
                <asp:Literal ID="ltrManager" runat="server"></asp:Literal>
                <asp:HiddenField ID="hfdId" runat="server" />
                </td>
        </tr> 
        <tr>
            <td width="20%">
                旧增减款密码：</td>
            <td class="tdheight">
                <asp:TextBox ID="tbOldPwd" runat="server" Width="200px" TextMode="Password"></asp:TextBox> <asp:Literal ID="ltrOldPwd" runat="server"></asp:Literal> <span class="grey left15">
                <br />超级管理员Master可不用输入。 </span></td>
        </tr> 
              <tr>
            <td width="20%">
                新增减款密码：</td>
            <td class="tdheight">
                <asp:TextBox ID="tbNewPwd" runat="server" Width="200px" TextMode="Password"></asp:TextBox> 
                <asp:Literal ID="ltrNewpwd" runat="server"></asp:Literal><span class="grey left15">
                <br />新增减款密码。 </span>
               </td>
        </tr>
         <tr>
            <td width="20%">
               重新输入密码：</td>
            <td class="tdheight">
                <asp:TextBox ID="tbNewPwd2" runat="server" Width="200px" TextMode="Password"></asp:TextBox> <asp:Literal ID="ltrNewPwd2" runat="server"></asp:Literal>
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
