<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="memberAgreement.aspx.cs" Inherits="ZaldaRio.siteManage.memberAgreement" ValidateRequest="false" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../Public/manage.css" rel="Stylesheet" />
    <link href="../Public/manageMain.css" rel="stylesheet" type="text/css" />
    <link href="../Public/publicCS.css" rel="Stylesheet" />
<script type="text/javascript" src="../js/jquery.js"></script>
<script type="text/javascript" src="../editor/xheditor-1.1.9-zh-cn.min.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <table cellpadding="3" cellspacing="1" border="0" width="100%" align="center">
        <tr>
            <td colspan="2" height="25" class="td_title" style="text-align:center">站底信息设置
                <asp:Literal ID="showMsg" runat="server"></asp:Literal>
            </td>
        </tr>
        <tr>
            <td width="20%">站底信息：</td>
            <td class="forumRow tdheight">
                <asp:TextBox ID="source" runat="server" CssClass="xheditor {tools:'mfull'}" TextMode="MultiLine" Width="800px" Height="500px"></asp:TextBox>       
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
