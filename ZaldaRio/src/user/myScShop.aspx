<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="myScShop.aspx.cs" Inherits="ZaldaRio.user.myScShop" %>
<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/user/userLft.ascx" TagName="userLft" TagPrefix="uc2" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc3" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
<title><%=strWebTitle %></title>
<link rel="stylesheet" type="text/css" href="../templates/css/shopShoucang.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/shopAds.css" />
<link href="../jquery.alerts/jquery.alerts.css" rel="stylesheet" type="text/css" media="screen" />
<script src="../jquery.alerts/alert.js" type="text/javascript" charset="gb2312"></script>
<script type="text/javascript">function gumConfirm(msg, title, url) { if (confirm(msg)) location.href = url; }</script>
</head>
<body>
	<uc1:mainTop ID="userTopBlock" runat="server" />
<div class="con961">
	<!--left block-->
	<uc2:userLft ID="userLeftBlock" runat="server" />
	<!--left block end-->
	<!--mCenter block-->
	<div id="mRight790">
	    <div id="sTitleBg">收藏的店铺</div>
	    <div id="sConbg">
	    <table border="0" cellpadding="0" cellspacing="0" id="tabDaiyan" class="uInfoTable">
	        <tr>
	            <th>店铺</th>
	            <th>店铺地址</th>
	            <th>信用</th>
	            <th>操作</th>
	        </tr>
	        <asp:Literal ID="ltrAdsList" runat="server"></asp:Literal>
	        <asp:Repeater ID="rpMyadsList" runat="server">
	            <ItemTemplate>
	                <tr>
	                    <td><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("m_shopTitle"))) %> <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("m_cmyShortName"))) %></td>
	                    <td><a href="/<%# Eval("m_id") %>/" target="_blank">/<%# Eval("m_id") %>/</a></td>
	                    <td><%# gum.gumUser.getXin(Eval("m_jifeng").ToString()) %></td>
	                    <td><a href="javascript:void(0)" onclick="gumConfirm('您确认要删除吗？','确认提示框','?action=delete&id=<%# Eval("m_id") %>')">删除</a></td>
	                </tr>	           
	            </ItemTemplate>
	        </asp:Repeater>
	    </table>
	    </div>
	    <div><img src="../templates/memberImg/mcenter/zhanghuAdmin_27.gif" alt="" /></div>
	</div>
	<!--mCenter block end-->
	<uc3:mainFooter ID="userFooterBlock" runat="server" />
</div>
</body>
</html>
