<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="newsAdd.aspx.cs" Inherits="ZaldaRio.user.newsAdd" ValidateRequest="false" %>
<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/user/userLft.ascx" TagName="userLft" TagPrefix="uc2" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc3" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
<title><%=strWebTitle %></title>
<link rel="stylesheet" type="text/css" href="../templates/css/addNews.css" />
<link href="../jquery.alerts/jquery.alerts.css" rel="stylesheet" type="text/css" media="screen" />
<script src="../jquery.alerts/alert.js" type="text/javascript" charset="gb2312"></script>
</head>
<body>
	<uc1:mainTop ID="userTopBlock" runat="server" />
<div class="con961">
	<!--left block-->
	<uc2:userLft ID="userLeftBlock" runat="server" />
	<!--left block end-->
	<!--mCenter block-->
	<div id="mRight790">
	    <div id="sTitleBg">
	        发布活动/新闻 （会员发布的信息需审核）
	    </div>
	    <div id="sConbg">
	        <form id="uInfoForm" runat="server">
	           <table border="0" class="uInfoTable" width="720">
	            <tr>
	                <td class="style1">标题：</td><td><asp:TextBox ID="tbTitle" runat="server" CssClass="tskInputBox" Width="400px"></asp:TextBox> <asp:HiddenField ID="hfdId" runat="server" /></td>
	            </tr>
	            <tr>
	                <td class="style1">分类：</td><td><asp:DropDownList ID="ddlLst" runat="server"></asp:DropDownList></td>
	            </tr>
	            <tr>
	                <td class="style1">发布人：</td><td><asp:TextBox ID="tbAdder" runat="server" CssClass="tskInputBox"></asp:TextBox></td>
	            </tr>
	            <tr>
	                <td class="style1">来源：</td><td><asp:TextBox ID="tblaiyuan" runat="server" CssClass="tskInputBox"></asp:TextBox></td>
	            </tr>
	            <tr>
	                <td class="style1">详细内容：</td><td><asp:TextBox ID="source" runat="server" CssClass="xheditor {tools:'mfull'}" TextMode="MultiLine" Width="500px" Height="300px"></asp:TextBox></td>
	            </tr>
	             <tr>
	                <td class="style1">&nbsp;</td><td><br />
                        <asp:Button ID="btnOk" runat="server" Text=" 发布 " CssClass="submitBtn" OnClick="btnOk_Click" /><br /><br /></td>
	            </tr>
	           </table>
	        </form>
	    </div>
	    <div><img src="../templates/memberImg/mcenter/zhanghuAdmin_27.gif" alt="" /></div>
	</div>
	<!--mCenter block end-->
	<uc3:mainFooter ID="userFooterBlock" runat="server" />
</div>
</body>
</html>
