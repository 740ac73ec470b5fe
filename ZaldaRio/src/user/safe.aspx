<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="safe.aspx.cs" Inherits="ZaldaRio.user.safe" %>
<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/user/safeLft.ascx" TagName="safeLft" TagPrefix="uc2" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc3" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
<title><%=strWebTitle %></title>
<link rel="stylesheet" type="text/css" href="../templates/css/userSafe.css" />
</head>
<body>
	<uc1:mainTop ID="userTopBlock" runat="server" />
<div class="con961">
	<!--left block-->
	<uc2:safeLft ID="userLeftBlock" runat="server" />
	<!--left block end-->
	<!--mCenter block-->
	<div id="mRight790">
	    <div id="sTitleBg">帐户安全</div>
	    <div id="sConbg">
	        <table border="0" class="uInfoTable" width="720">
	            <tr>
	                <td class="style1">安全等级：</td><td><%=strSafePic %> <%=strSafeTxt %></td>
	            </tr>
	            <tr>
	                <td class="style1">用户名：</td><td><asp:Literal ID="ltrUser" runat="server"></asp:Literal></td>
	            </tr>
	            <tr>
	                <td class="style1">电话：</td><td><asp:Literal ID="ltrTel" runat="server"></asp:Literal></td>
	            </tr>
	            <tr>
	                <td class="style1">登录次数：</td><td><asp:Literal ID="ltrLoginTimes" runat="server"></asp:Literal></td>
	            </tr>
	            <tr>
	                <td class="style1">注册时间：</td><td><asp:Literal ID="ltrRegTime" runat="server"></asp:Literal></td>
	            </tr>
	            <tr>
	                <td class="style1">&nbsp;</td><td><a href="uPwd.aspx">修改登录密码</a> | <a href="uInfo.aspx">修改基本信息</a></td>
	            </tr>
	        </table>
	    </div>
	    <div><img src="../templates/memberImg/mcenter/zhanghuAdmin_27.gif" alt="" /></div>
	</div>
	<!--mCenter block end-->
	<uc3:mainFooter ID="userFooterBlock" runat="server" />
</div>
</body>
</html>
