<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="memberView.aspx.cs" Inherits="ZaldaRio.siteManage.memberView" %>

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
            <td colspan="3" height="25" class="td_title" style="text-align:center">
                会员【<asp:Literal ID="ltrUser2" runat="server"></asp:Literal>】的资料 【<a href="memberAdmin.aspx">返回</a>】
            </td>
        </tr>
        <tr>
            <td width="20%">用户名：</td>
            <td><asp:Literal ID="ltrUser" runat="server"></asp:Literal></td>
            <td rowspan="6" width="20%"><asp:Image ID="userImg" runat="server" /></td>
        </tr>
        <tr>
            <td>性别：</td>
            <td><asp:Literal ID="ltrSex" runat="server"></asp:Literal></td>
        </tr>
        <tr>
            <td>真实姓名：</td>
            <td><asp:Literal ID="ltrRealName" runat="server"></asp:Literal></td>
        </tr>
        <tr>
            <td>电话：</td>
            <td><asp:Literal ID="ltrPhone" runat="server"></asp:Literal></td>
        </tr>
        <tr>
            <td>手机：</td>
            <td><asp:Literal ID="ltrCelphone" runat="server"></asp:Literal></td>
        </tr>
        <tr>
            <td>QQ：</td>
            <td><%= strQQ %></td>
        </tr>
        <tr>
            <td>邮箱：</td>
            <td colspan="2"><asp:Literal ID="ltrEmail" runat="server"></asp:Literal></td>
        </tr>
        <tr>
            <td>城市：</td>
            <td colspan="2"><asp:Literal ID="ltrCity" runat="server"></asp:Literal></td>
        </tr>
        <tr>
            <td>支付宝：</td>
            <td colspan="2"><asp:Literal ID="ltrAlipay" runat="server"></asp:Literal></td>
        </tr>
        <tr>
            <td>地址：</td>
            <td colspan="2"><asp:Literal ID="ltrAddCode" runat="server"></asp:Literal></td>
        </tr>
        <tr>
            <td>出生日期：</td>
            <td colspan="2"><asp:Literal ID="ltrBornDate" runat="server"></asp:Literal></td>
        </tr>
        <tr>
            <td>信用等级：</td>
            <td colspan="2"><asp:Literal ID="ltrDenji" runat="server"></asp:Literal></td>
        </tr>
        <tr>
            <td>帐号状态：</td>
            <td colspan="2"><asp:Literal ID="ltrState" runat="server"></asp:Literal></td>
        </tr>
        <tr>
            <td>店铺网址：</td>
            <td colspan="2"><asp:Literal ID="ltrRckAndShop" runat="server"></asp:Literal></td>
        </tr>
        <tr>
            <td>简称：</td>
            <td colspan="2"><asp:Literal ID="ltrSchool" runat="server"></asp:Literal></td>
        </tr>
        <tr>
            <td>店铺名称：</td>
            <td colspan="2"><asp:Literal ID="ltrShopTitle" runat="server"></asp:Literal></td>
        </tr>
        <tr>
            <td>店铺关键词：</td>
            <td colspan="2"><asp:Literal ID="ltrInSchoolDate" runat="server"></asp:Literal></td>
        </tr>
        <tr>
            <td>店铺公告：</td>
            <td colspan="2"><asp:Literal ID="ltrCainen" runat="server"></asp:Literal></td>
        </tr>
        <tr>
            <td>店铺描述：</td>
            <td colspan="2"><asp:Literal ID="ltrJobInfo" runat="server"></asp:Literal></td>
        </tr>
        <tr>
            <td>个人介绍：</td>
            <td colspan="2"><asp:Literal ID="ltrIntroduce" runat="server"></asp:Literal></td>
        </tr>
        <tr>
            <td>认证：</td>
            <td colspan="2">
                <asp:Button ID="Button1" runat="server" Text="身份认证" CssClass="button" OnClick="Button1_Click" />
                <asp:Button ID="Button2" runat="server" Text="支付宝认证" CssClass="button" OnClick="Button2_Click" />
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
