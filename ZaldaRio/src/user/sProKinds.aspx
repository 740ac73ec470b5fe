<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="sProKinds.aspx.cs" Inherits="ZaldaRio.user.sProKinds" %>
<%@ Register Src="~/Public/mainTop.ascx" TagName="UserTop" TagPrefix="uc1" %>
<%@ Register Src="~/user/safeLft.ascx" TagName="userLeft" TagPrefix="uc1" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc2" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title><%=strWebTitle %></title>
    <link rel="stylesheet" type="text/css" href="../templates/css/userSafe.css" />
    <link rel="stylesheet" type="text/css" href="../templates/css/leftNav9Hover.css" />
    <link rel="stylesheet" type="text/css" href="../templates/css/shopAds.css" />
    <style type="text/css">
	.uInfoTable #ddlProvince,#ddlCity{width:160px;height:36px;line-height:36px;border:1px solid #bbb;color:#333;font-size:14px;font-family:'微软雅黑','宋体', Arial;}
	</style>
    <link href="../jquery.alerts/jquery.alerts.css" rel="stylesheet" type="text/css" media="screen"/>
<script src="../jquery.alerts/alert.js" type="text/javascript" charset="gb2312"></script>
<script type="text/javascript">function gumConfirm(msg, title, url) { if (confirm(msg)) location.href = url; }</script>
</head>
<body>
	<uc1:UserTop ID="userTopBlock" runat="server" />
<div class="con961">
	<!--left block-->
	<uc1:userLeft id="userLeftBlock" runat="server"></uc1:userLeft>
	<!--left block end-->
	<!--mCenter block-->
	<div id="mRight790">
	    <div id="sTitleBg">
	        店铺商品/服务分类管理 【<a href="?action=add">添加分类</a>】
	    </div>
	    <div id="sConbg">
	        <!--添加修改广告-->
	        <asp:Panel ID="pnlAdd" runat="server">
	        <form runat="server" id="uInfoForm">
	           <table border="0" class="uInfoTable" width="720" id="addBLock">	
	           <tr>
	            <th colspan="2">
                    <asp:Literal ID="ltrType" runat="server"></asp:Literal>
                    <a href="?action=close"><img src="../templates/images/close2.jpg" id="closeAd" alt="关闭" /></a>
                    </th>
	           </tr>                       
	            <tr>
	                <td class="style1">分类名：</td><td><asp:TextBox ID="tbAdsName" CssClass="tskInputBox" runat="server"></asp:TextBox> <asp:HiddenField ID="hfdId" runat="server" /></td>
	                </tr>
	                <tr>
	                <td class="style1">产品分类ID：</td><td><asp:TextBox ID="tbProSortsId" CssClass="tskInputBox" runat="server"></asp:TextBox></td>
	            </tr>
	             <tr>
	                <td class="style1">&nbsp;</td><td>
                        <div id="showMsg"></div>
                        <asp:Button ID="btnOk" runat="server"  Text=" 添加 " OnClick="btnOk_Click" CssClass="submitBtn" /><br /><br /></td>
	            </tr>
	           </table>
	       </form>
	       </asp:Panel>
	        <!--添加修改广告-->
	        <!-- 代言列表 -->

	        <div class="ff"><img src="../templates/images/notice.jpg" alt="提示信息" /></div>
	        <!--广告列表-->
	        <table border="0" cellpadding="0" cellspacing="0" id="tabDaiyan" class="uInfoTable">
	            <tr>
	                <th>ID</th>
	                <th>分类名称 </th>
	                <th>操作</th>
	                </tr>
	                <asp:Literal ID="ltrAdsList" runat="server"></asp:Literal>
	        <asp:Repeater ID="rpMyadsList" runat="server">
	            <ItemTemplate>
	                <tr>
	                    <td><%#Eval("s_id") %></td>
	                    <td><%#HttpUtility.HtmlEncode(Convert.ToString(Eval("s_name"))) %></td>
	                    <td><a href="?action=add&id=<%#Eval("s_id") %>">修改</a> | <a href="javascript:void(0)" onclick="gumConfirm('您确认要删除吗？','确认提示框','?action=delete&id=<%#Eval("s_id") %>')">删除</a></td>
	                </tr>	           
	            </ItemTemplate>
	            <AlternatingItemTemplate>
	                <tr class="oushu">
	                    <td><%#Eval("s_id") %></td>
	                    <td><%#HttpUtility.HtmlEncode(Convert.ToString(Eval("s_name"))) %></td>
	                    <td><a href="?action=add&id=<%#Eval("s_id") %>">修改</a> | <a href="javascript:void(0)" onclick="gumConfirm('您确认要删除吗？','确认提示框','?action=delete&id=<%#Eval("s_id") %>')">删除</a></td>
	                </tr>
	            </AlternatingItemTemplate>
	        </asp:Repeater>
	    </table>
	    <!--广告列表 结束-->
	    </div>
	    <div><img src="../templates/memberImg/mcenter/zhanghuAdmin_27.gif" alt="" /></div>
	</div>
	<!--mCenter block end-->
	<uc2:mainFooter id="userFooterBlock" runat="server"></uc2:mainFooter>
</div>
</body>
</html>
