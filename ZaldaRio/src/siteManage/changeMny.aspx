<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="changeMny.aspx.cs" Inherits="ZaldaRio.siteManage.changeMny" %>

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
            <td colspan="2" height="25" class="td_title" style="text-align:center">【<asp:Literal ID="ltrUser" runat="server"></asp:Literal>】 帐户余额增减操作
                <asp:Literal ID="showMsg" runat="server"></asp:Literal>
            </td>
        </tr>
        <tr>
            <td width="20%">操作类型：</td>
            <td class="tdheight">
                <asp:RadioButton ID="rbYes" runat="server" GroupName="addMny" Checked="true" /> 收入 <asp:RadioButton ID="rbNo" runat="server" GroupName="addMny" /> 支出 <span class="grey left15">
                <br />
                注意：请慎重选择哦，收入是增加余额，支付是减少余额！</span>
               </td>
        </tr>
        <tr>
            <td>金额：</td>
            <td>
                <asp:TextBox ID="tbMny" runat="server"></asp:TextBox> 元 
                <asp:Literal ID="ltrMny" runat="server"></asp:Literal> 
                <asp:Literal ID="ltrDetail" runat="server"></asp:Literal><span class="grey left15">
                <br />
                注意：金额必须大于等于1，可以为小数，例：50.5</span> 
                <asp:HiddenField ID="hfdId" runat="server" />
            </td>
        </tr>
        <tr>        
            <td width="20%">
                备注说明：</td>
            <td class="tdheight">
                <asp:TextBox ID="tbNote" runat="server" Width="473px" TextMode="MultiLine" Height="138px"></asp:TextBox> <span class="grey left15">
                <br />
                请注意：内容尽可能简洁明了，字数不要太多哦！</span></td>
        </tr>
          <tr>
            <td>操作权密码：</td>
            <td>
                <asp:TextBox ID="tbPwd" runat="server" TextMode="Password"></asp:TextBox>
                <asp:Literal ID="ltrPwd" runat="server"></asp:Literal> <span class="grey left15">
                <br />
                提示：此密码为加款密码，有问题请咨询管理员。</span> 
                <asp:HiddenField ID="HiddenField1" runat="server" />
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
