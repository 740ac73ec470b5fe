<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="uMsgWrite.aspx.cs" Inherits="ZaldaRio.user.uMsgWrite" %>
<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/user/userLft.ascx" TagName="userLft" TagPrefix="uc2" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc3" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
<title><%=strWebTitle %></title>
<link rel="stylesheet" type="text/css" href="../templates/css/userSafe.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/leftNav13Hover.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/uMsg.css" />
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
	    <div id="sTitleBg">站内信</div>
	    <div id="sConbg">
	    <!--温馨提示-->
	    <div id="mNoteMsg"><b>温馨提示：</b><%=strWebName %>工作人员不会以任何形式任何理由主动向您索要密码。！</div>
	    <!--温馨提示-->
	    <!--帐户明细-->
	    <div id="mAtitleBtmLine" class="marginT">
	        <ul>
	            <li><a href="uMsg.aspx">收信箱<asp:Literal ID="ltrCountSjx" runat="server"></asp:Literal></a></li>
	            <li id="showNow"><a href="uOutMsg.aspx">发信箱<asp:Literal ID="ltrCountFjx" runat="server"></asp:Literal></a></li>
	        </ul>
	        <div class="clear"></div>
	        <div id="addMsgBtn"><a href="uMsgWrite.aspx"><img src="../templates/memberImg/mcenter/addMsgBtn.jpg" /></a></div>
	    </div>
	    <form id="form2" runat="server">
	    <table border="0" cellpadding="0" cellspacing="0" class="mMsgBox">
	        <tr>
	           <th colspan="3"><asp:Literal ID="ltrIfSendMsg" runat="server"></asp:Literal></th>
	        </tr>
	        <tr>
	           <td width="100" align="right">标&nbsp;&nbsp;题：</td><td>
                   <asp:TextBox ID="tbTitle" runat="server" CssClass="lineInput" Text="请输入站内信标题"></asp:TextBox></td><td>&nbsp;</td>
	        </tr>
	        <tr>
	           <td align="right">收信人：</td><td><asp:TextBox ID="tbUser" runat="server" CssClass="lineInput" Text="请输入收信会员名"></asp:TextBox></td><td>&nbsp;</td>
	        </tr>
	        <tr>
	           <td>&nbsp;</td><td colspan="2"><asp:TextBox ID="tbTxt" runat="server" CssClass="msgTxt" TextMode="MultiLine"></asp:TextBox></td>
	        </tr>
	         <tr>
	           <td>&nbsp;</td><td>
                   <asp:ImageButton ID="ibSendBtn" runat="server" ImageUrl="~/templates/memberImg/mcenter/msgSendBtn.jpg" AlternateText="发送" OnClick="ibSendBtn_Click" /></td><td>&nbsp;</td>
	        </tr>
	        <tr>
	           <td>&nbsp;</td><td>
                   &nbsp;</td><td>&nbsp;</td>
	        </tr>
	    </table>	   
	    </form>
	    <!--帐户明细 结束-->
	       
	    </div>
	    <div><img src="../templates/memberImg/mcenter/zhanghuAdmin_27.gif" alt="" /></div>
	</div>
	<!--mCenter block end-->
	<uc3:mainFooter ID="userFooterBlock" runat="server" />
</div>
</body>
</html>
