<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="uMsg_view.aspx.cs" Inherits="ZaldaRio.user.uMsg_view" %>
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
	    <div id="sTitleBg">站内信</div>
	    <div id="sConbg">
	    <!--温馨提示-->
	    <div id="mNoteMsg"><b>温馨提示：</b><%=strWebName %>工作人员不会以任何形式任何理由主动向您索要密码。！</div>
	    <!--温馨提示-->
	    <div id="mAtitleBtmLine" class="marginT">
	        <ul>
	            <li id="showNow"><a href="uMsg.aspx">收信箱<asp:Literal ID="ltrCountSjx" runat="server"></asp:Literal></a></li>
	            <li><a href="uOutMsg.aspx">发信箱<asp:Literal ID="ltrCountFjx" runat="server"></asp:Literal></a></li>
	        </ul>
	        <div class="clear"></div>
	        <div id="addMsgBtn"><a href="uMsgWrite.aspx?id=<%=getOutId %>"><img src="../templates/memberImg/mcenter/replyMsgBtn.jpg" alt="回复" /></a></div>
	    </div>
	       <table border="0" id="uMsgTable" cellpadding="0" cellspacing="0">
	        <tr>
	            <th>
	                <img src="<%=mPhoto %>" alt="" width="48" />
	                <div>
	                    <a href="#"><%=HttpUtility.HtmlEncode(mUser) %></a><br />
                        <asp:Literal ID="ltrTime" runat="server"></asp:Literal>
	                </div>
	                <span><a href="javascript:history.back(-1)">返回</a> <a href="javascript:void(0)" onclick="gumConfirm('您确认要删除吗？','确认提示框','uMsg.aspx?action=delpro&delId=<%=HttpUtility.HtmlAttributeEncode(HttpUtility.JavaScriptStringEncode(Request["id"])) %>')">删除</a></span>
	            </th>
	        </tr>
	        <tr>
	            <td>
	                <h3><%=HttpUtility.HtmlEncode(mUser) %></h3>
                    <asp:Literal ID="ltrContents" runat="server"></asp:Literal>
	            </td>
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
