<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="smyFrnds.aspx.cs" Inherits="ZaldaRio.user.smyFrnds" %>
<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/user/safeLft.ascx" TagName="safeLft" TagPrefix="uc2" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc3" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
<title><%=strWebTitle %></title>
<link rel="stylesheet" type="text/css" href="../templates/css/userSafe.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/leftNav14Hover.css" />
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
	<div>
	    <div>
	    <table>
	        <asp:Literal ID="ltrAdsList" runat="server"></asp:Literal>
	        <asp:Repeater ID="rpMyadsList" runat="server">
	            <ItemTemplate>
	                <tr>
	                    <td><%# Eval("m_cmyShortName") %></td>
	                    <td><a href="/<%# Eval("m_id") %>/" target="_blank">/<%# Eval("m_id") %>/</a></td>
	                    <td><a href="javascript:void(0)" onclick="gumConfirm('您确认要删除吗？','确认提示框','?action=delete&id=<%# Eval("m_id") %>')">删除</a></td>
	                </tr>	           
	            </ItemTemplate>
	            <AlternatingItemTemplate>
	                <tr class="oushu">
	                    <td><%# Eval("m_cmyShortName") %></td>
	                    <td><a href="/<%# Eval("m_id") %>/" target="_blank">/<%# Eval("m_id") %>/</a></td>
	                    <td><a href="javascript:void(0)" onclick="gumConfirm('您确认要删除吗？','确认提示框','?action=delete&id=<%# Eval("m_id") %>')">删除</a></td>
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
