<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="setVipStar.aspx.cs" Inherits="ZaldaRio.siteManage.setVipStar" %>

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
            <td colspan="2" height="25" class="td_title" style="text-align:center">【<asp:Literal ID="ltrUser" runat="server"></asp:Literal>】 设为VIP会员或办事明星
                <asp:Literal ID="showMsg" runat="server"></asp:Literal>
            </td>
        </tr>
        <tr>
            <td width="20%">类型：</td>
            <td class="tdheight">
                <asp:RadioButton ID="rbVip" runat="server" GroupName="vipStar" Checked="true" /> VIP会员（<asp:Literal ID="ltrVip" runat="server"></asp:Literal> 元/月）
                <asp:RadioButton ID="rbStar" runat="server" GroupName="vipStar" /> 办事明星（<asp:Literal ID="ltrStar" runat="server"></asp:Literal> 元/月）
            </td>
        </tr>
        <tr>
            <td>从帐户扣款：</td>
            <td class="tdheight">
                <asp:RadioButton ID="rbYes" runat="server" GroupName="koukuan" Checked="true" /> 是 <asp:RadioButton ID="rbNo" runat="server" GroupName="koukuan" /> 否
            </td>
        </tr>
        <tr>
            <td>时长：</td>
            <td class="tdheight">
                <asp:DropDownList ID="ddlTime" runat="server"></asp:DropDownList>
                <asp:HiddenField ID="hfdId" runat="server" />
            </td>
        </tr>
        <tr>        
            <td>备注说明：</td>
            <td class="tdheight">
                <asp:TextBox ID="tbNote" runat="server" Width="473px" TextMode="MultiLine" Height="138px"></asp:TextBox></td>
        </tr>
        <tr>
            <td>操作权密码：</td>
            <td>
                <asp:TextBox ID="tbPwd" runat="server" TextMode="Password"></asp:TextBox>
                <asp:Literal ID="ltrPwd" runat="server"></asp:Literal>
                <asp:HiddenField ID="HiddenField1" runat="server" />
            </td>
        </tr>    
        <tr>
            <td>&nbsp;</td>
            <td class="forumRow tdheight">
                <asp:Button ID="Button1" runat="server" Text=" 执行操作 " CssClass="button" Width="100px" OnClick="Button1_Click" />
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
