<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="default.aspx.cs" Inherits="ZaldaRio.siteManage._default" EnableEventValidation="false" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>网站后台管理系统</title>
    <link href="../img/mycss.css" rel="stylesheet" type="text/css" />
    <style type="text/css">
        .grey,.grey a{
        color:Gray;
        }
    </style>
</head>
<body>
    <form id="form1" runat="server">
        <table cellpadding="3" cellspacing="1" border="0" align="center">
                      <tr>
                        <td colspan="2" align="center"><b>网站后台管理系统</b></td>
                      </tr>
                      <tr>
                        <td align="right">管理帐号：</td>
                        <td>
                            <asp:TextBox ID="txtUserName" runat="server" CssClass="userpass" Width="130px"></asp:TextBox>
                          </td>
                      </tr>
                      <tr> 
                        <td align="right">登陆密码：</td>
                        <td>
                            <asp:TextBox ID="txtUserPass" runat="server" CssClass="userpass" TextMode="Password" Width="130px"></asp:TextBox>
                        </td>
                      </tr>
                      <tr>
                        <td align="right">验证码：</td>
                        <td>
                            <asp:TextBox ID="TextBox3" runat="server" CssClass="userpass" Width="73px" MaxLength="4"></asp:TextBox>
                            <img src="../images.aspx" alt="验证码" onclick="this.src='../images.aspx?'+Math.random();" style="cursor:pointer;vertical-align:middle" />
                        </td>
                      </tr>
                      <tr>
                        <td>&nbsp;</td>
                        <td>
                            <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/img/login_3.gif" AlternateText="登 录" OnClick="ImageButton1_Click" />
                        </td>
                      </tr>
                      <tr>
                        <td colspan="2" align="center">
                      <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ErrorMessage="帐户为空！" ControlToValidate="txtUserName" Display="Dynamic"></asp:RequiredFieldValidator>                
                      <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ErrorMessage="密码为空！" ControlToValidate="txtUserPass" Display="Dynamic"></asp:RequiredFieldValidator> 
                      <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ErrorMessage="验证码为空！" ControlToValidate="TextBox3" Display="Dynamic"></asp:RequiredFieldValidator>
                          <asp:Literal ID="errMs" runat="server"></asp:Literal>
                        </td>
                      </tr>
        </table>
    </form>
</body>
</html>
