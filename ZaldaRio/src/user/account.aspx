<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="account.aspx.cs" Inherits="ZaldaRio.user.account" %>
<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/user/AccountLft.ascx" TagName="AccountLft" TagPrefix="uc2" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc3" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
<title><%=strWebTitle %></title>
<link rel="stylesheet" type="text/css" href="../templates/css/usermyAccount.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/leftNav1Hover.css" />
<script type="text/javascript" src="../js/jquery.js"></script>
<script type="text/javascript" src="../js/userCenter.js"></script>
</head>
<body>
	<uc1:mainTop ID="userTopBlock" runat="server" />
	<div class="con961">
	<!--left block-->
	<uc2:AccountLft ID="userLeftBlock" runat="server" />
	<!--left block end-->
	<!--mCenter block-->
	<div id="mRight790">
	    <div id="sTitleBg">我的帐户</div>
	    <div id="sConbg">
	        <ul>
	                <li>用户名：<span class="orange"><%=HttpUtility.HtmlEncode(strUser) %></span></li>
	                <li>帐户金额：<span class="orange">￥<%=strUserMny %></span></li>
	                <li>不可用金额：￥<%=strCannotUseMny %></li>
	        </ul>
	        <table border="0" cellpadding="0" cellspacing="0">
	            <tr>
	                <td>支付方式：</td>
	                <td><asp:Repeater ID="payTools" runat="server"><ItemTemplate><%# Eval("p_payName") %> <%# getDunHao(Container.ItemIndex) %></ItemTemplate></asp:Repeater></td>
	            </tr>	             
	        </table>
	    </div>
	    <div><img src="../templates/memberImg/mcenter/account_08.gif" /></div>
	    <!--快速学会使用帐本 结束-->
	</div>
	<!--mCenter block end-->
	<uc3:mainFooter ID="userFooterBlock" runat="server" />
</div>
</body>
</html>
