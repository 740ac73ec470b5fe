<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="tixianMdf.aspx.cs" Inherits="ZaldaRio.siteManage.tixianMdf" %>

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
            <td colspan="2" height="25" class="td_title" style="text-align:center">您现在对【<asp:Literal ID="ltrMsg" runat="server"></asp:Literal>】 提现操作处理
                <font color="red"><asp:Literal ID="ltrShowMsg" runat="server"></asp:Literal></font>
            </td>
        </tr>
        <tr>
            <td width="20%">处理状态：</td>
            <td class="tdheight">
                <asp:RadioButton ID="rb0" runat="server" GroupName="starVip" /> 未处理 <asp:RadioButton ID="rb1" runat="server" GroupName="starVip" /> 处理中 <asp:RadioButton ID="rb2" runat="server" GroupName="starVip" /> 已处理 <asp:RadioButton ID="rb3" runat="server" GroupName="starVip" /> 处理失败 <asp:RadioButton ID="rb4" runat="server" GroupName="starVip" /> 其它
            </td>
        </tr>
        <tr>
            <td>原因说明：</td>
            <td class="tdheight">
                <asp:TextBox ID="tbNote" runat="server" Width="473px" TextMode="MultiLine" Height="138px"></asp:TextBox> <span class="grey left15">
                <br />
                提示：此处用来写原因说明内容，请简洁明了写，字数不要太多哦！</span></td>
        </tr>
          <tr>
            <td>操作权密码：</td>
            <td>
                <asp:TextBox ID="tbPwd" runat="server" TextMode="Password"></asp:TextBox>
                <asp:Literal ID="ltrPwd" runat="server"></asp:Literal> <span class="grey left15">
                <br />
                提示：此密码为加款密码，有问题请咨询管理员。</span> 
                <asp:HiddenField ID="hfdId" runat="server" />
                <asp:HiddenField ID="hfdUid" runat="server" />
                <asp:HiddenField ID="hfdTxmny" runat="server" />
            </td>
        </tr>    
        <tr>
            <td>
                &nbsp;
            </td>
            <td class="forumRow tdheight">
                <asp:Button ID="Button1" runat="server" Text=" 执行操作 " CssClass="button" Width="100px" OnClick="Button1_Click" />
            </td>
        </tr>
    </table>
   
    </form>
</body>
</html>
