<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="sFndLink.aspx.cs" Inherits="ZaldaRio.user.sFndLink" %>
<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/user/safeLft.ascx" TagName="safeLft" TagPrefix="uc2" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc3" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
<title><%=strWebTitle %></title>
<link rel="stylesheet" type="text/css" href="../templates/css/userSafe.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/leftNav12Hover.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/shopAds.css" />
<link href="../jquery.alerts/jquery.alerts.css" rel="stylesheet" type="text/css" media="screen" />
<script src="../jquery.alerts/alert.js" type="text/javascript" charset="gb2312"></script>
<script type="text/javascript">function gumConfirm(msg, title, url) { if (confirm(msg)) location.href = url; }</script>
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
	        店铺友情链接管理 【<a href="?action=add">添加链接</a>】
	    </div>
	    <div id="sConbg">
	        <!--添加修改广告-->
	        <asp:Panel ID="pnlAdd" runat="server">
	        <form id="uInfoForm" runat="server">
	           <table border="0" class="uInfoTable" width="720" id="addBLock">	
	           <tr>
	            <th colspan="2">
                    <asp:Literal ID="ltrType" runat="server"></asp:Literal>
                    <a href="?action=close"><img src="../templates/images/close2.jpg" id="closeAd" alt="关闭" /></a>
                    </th>
	           </tr>                       
	            <tr>
	                <td class="style1">链接词：</td><td><asp:TextBox ID="tbAdsName" runat="server" CssClass="tskInputBox"></asp:TextBox> <asp:HiddenField ID="hfdId" runat="server" /></td>
	            </tr>	             
	            <tr>
	                <td class="style1">链接地址：</td><td><asp:TextBox ID="tbAdsLink" runat="server" CssClass="tskInputBox" Width="250px"></asp:TextBox> <span>例：http://www.shop.example/ </span></td>
	            </tr>	
	             <tr>
	                <td class="style1">&nbsp;</td><td>
                        <div id="showMsg"></div>
                        <asp:Button ID="btnOk" runat="server" Text=" 添加 " CssClass="submitBtn" OnClick="btnOk_Click" /><br /><br /></td>
	            </tr>
	           </table>
	       </form>
	       </asp:Panel>
	        <!--添加修改广告-->
	        <!--链接列表-->
	        <table border="0" cellpadding="0" cellspacing="0" id="tabDaiyan" class="uInfoTable">
	            <tr>
	                <th>链接词</th>
	                <th>链接地址</th>
	                <th>操作</th>
	            </tr>
	        <asp:Literal ID="ltrAdsList" runat="server"></asp:Literal>
	        <asp:Repeater ID="rpMyadsList" runat="server">
	            <ItemTemplate>
	                <tr>
	                    <td><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("s_linkTitle"))) %></td>
	                    <td><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("s_linkUrl"))) %></td>
	                    <td><a href="?action=add&id=<%# Eval("s_id") %>">修改</a> | <a href="javascript:void(0)" onclick="gumConfirm('您确认要删除吗？','确认提示框','?action=delete&id=<%# Eval("s_id") %>')">删除</a></td>
	                </tr>	           
	            </ItemTemplate>
	            <AlternatingItemTemplate>
	                <tr class="oushu">
	                    <td><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("s_linkTitle"))) %></td>
	                    <td><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("s_linkUrl"))) %></td>
	                    <td><a href="?action=add&id=<%# Eval("s_id") %>">修改</a> | <a href="javascript:void(0)" onclick="gumConfirm('您确认要删除吗？','确认提示框','?action=delete&id=<%# Eval("s_id") %>')">删除</a></td>
	                </tr>
	            </AlternatingItemTemplate>
	        </asp:Repeater>
	    </table>
	    <!--链接列表 结束-->
	    </div>
	    <div><img src="../templates/memberImg/mcenter/zhanghuAdmin_27.gif" alt="" /></div>
	</div>
	<!--mCenter block end-->
	<uc3:mainFooter ID="userFooterBlock" runat="server" />
</div>
</body>
</html>
