<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="uPwd.aspx.cs" Inherits="ZaldaRio.user.uPwd" %>
<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/user/userLft.ascx" TagName="userLft" TagPrefix="uc2" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc3" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
<title><%=strWebTitle %></title>
<link rel="stylesheet" type="text/css" href="../templates/css/userSafe.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/leftNav5Hover.css" />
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
	        会员登录密码修改
            <asp:Literal ID="ltrMsgShow" runat="server"></asp:Literal>
	    </div>
	    <div id="sConbg">
	        <div id="pwdMdfyTip">
	            <img src="../templates/memberImg/mcenter/pIco.gif" />
	            <div id="txt">
	                安全提醒：<br />
	                请妥善保管密码！<%=strSiteName %>工作人员不会以任何理由向您索取密码。
	            </div>
	        </div>
	        <!--密码修改-->
	        <form id="uInfoForm" runat="server">
	           <table border="0" class="uInfoTable" width="720">
	            <tr>
	                <td class="style1">用户名：</td><td><b><%=HttpUtility.HtmlEncode(gum.gumUser.getCookie("user")) %></b></td>
	            </tr>	           
	            <tr>
	                <td class="style1">当前密码：</td><td><asp:TextBox ID="tbOldPwd" runat="server" TextMode="Password" CssClass="tskInputBox" Width="200px"></asp:TextBox> <span id="spanOldPwd">请输入当前密码</span></td><td></td>
	            </tr>
	            <tr>
	                <td class="style1">设置新密码：</td><td><asp:TextBox ID="tbNewPwd" runat="server" TextMode="Password" CssClass="tskInputBox" Width="200px"></asp:TextBox> <span id="spanNewPwd">密码长度为6-16个字符</span></td>
	            </tr>
	            <tr>
	                <td class="style1">确认新密码：</td><td><asp:TextBox ID="tbNewPwd2" runat="server" TextMode="Password" CssClass="tskInputBox" Width="200px"></asp:TextBox> <span id="spanNewPwd2">再输入一次您的密码</span></td>
	            </tr>	           
	             <tr>
	                <td class="style1">&nbsp;</td><td><br />
                        <asp:Button ID="btnOk" runat="server" Text=" 修改 " CssClass="submitBtn" OnClick="btnOk_Click" /><br /><br /></td>
	            </tr>
	           </table>
	        </form>
	        <!--密码修改 结束--> 
	    </div>
	    <div><img src="../templates/memberImg/mcenter/zhanghuAdmin_27.gif" alt="" /></div>
	</div>
	<!--mCenter block end-->
	<uc3:mainFooter ID="userFooterBlock" runat="server" />
</div>
</body>
</html>
