<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="myScPro.aspx.cs" Inherits="ZaldaRio.user.myScPro" %>
<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/user/userLft.ascx" TagName="userLft" TagPrefix="uc2" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc3" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
<title><%=strWebTitle %></title>
<link rel="stylesheet" type="text/css" href="../templates/css/shopShoucang.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/leftNav19Hover.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/userMngIndex.css" />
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
	    <div id="sTitleBg">收藏的产品</div>
	    <div id="sConbg">
	    <!--广告列表-->
	    <table border="0" cellpadding="0" cellspacing="0" id="tabDaiyan" class="uInfoTable">
	        <tr>
	            <th>产品名称</th>
	            <th>原价 / 现价</th>
	            <th>状态</th>
	            <th>操作</th>
	        </tr>
	        <asp:Literal ID="ltrAdsList" runat="server"></asp:Literal>
	        <asp:Repeater ID="rpMyadsList" runat="server">
	            <ItemTemplate>
	                <tr>
	                    <td><a href="/pro/cdetail.aspx?id=<%# Eval("p_id") %>" target="_blank"><%# HttpUtility.HtmlEncode(gum.publics.ShortTitle(Eval("p_title").ToString(), 15)) %></a></td>
	                    <td>￥<%# gum.gumUser.getMoney(Eval("p_yuanjia").ToString()) %> / ￥<%# gum.gumUser.getMoney(Eval("p_money").ToString()) %> </td>
	                    <td><%# gum.publics.getState(Eval("p_show").ToString(), "sjxj", "") %></td>
	                    <td><a href="javascript:void(0)" onclick="gumConfirm('您确认要删除吗？','确认提示框','?action=delete&id=<%# Eval("p_id") %>')">删除</a></td>
	                </tr>	           
	            </ItemTemplate>
	            <AlternatingItemTemplate>
	                <tr class="oushu">
	                    <td><a href="/pro/cdetail.aspx?id=<%# Eval("p_id") %>" target="_blank"><%# HttpUtility.HtmlEncode(gum.publics.ShortTitle(Eval("p_title").ToString(), 15)) %></a></td>
	                    <td>￥<%# gum.gumUser.getMoney(Eval("p_yuanjia").ToString()) %> / ￥<%# gum.gumUser.getMoney(Eval("p_money").ToString()) %> </td>
	                    <td><%# gum.publics.getState(Eval("p_show").ToString(), "sjxj", "") %></td>
	                    <td><a href="javascript:void(0)" onclick="gumConfirm('您确认要删除吗？','确认提示框','?action=delete&id=<%# Eval("p_id") %>')">删除</a></td>
	                </tr>
	            </AlternatingItemTemplate>
	        </asp:Repeater>
	    </table>
	    <!--广告列表 结束-->
	    </div>
	    <div><img src="../templates/memberImg/mcenter/zhanghuAdmin_27.gif" alt="" /></div>
	</div>
	<!--mCenter block end-->
	<uc3:mainFooter ID="userFooterBlock" runat="server" />
</div>
</body>
</html>
