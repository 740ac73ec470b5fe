<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="sStyle.aspx.cs" Inherits="ZaldaRio.user.sStyle" %>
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
	    <div id="sTitleBg">
	        生成/更新店铺
            <asp:Literal ID="ltrMsgShow" runat="server"></asp:Literal>
	    </div>
	    <div id="sConbg">
	        <table border="0" class="uInfoTable" width="720">
	            <tr>
	                <td class="style1">店铺风格：</td>
	                <td><a href="?action=getShop&amp;type=1">生成店铺（风格一）</a> | <a href="?action=getShop&amp;type=3">生成店铺（风格二）</a></td>
	            </tr>
	            <tr>
	                <td class="style1">&nbsp;</td>
	                <td><span>发布的产品不少于5个、店铺基本信息填写完整后，才能生成店铺。</span></td>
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
