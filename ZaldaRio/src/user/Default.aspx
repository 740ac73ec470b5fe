<%@ Page Language="C#" Inherits="ZaldaRio.user._default"  %>
<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTopBlock" TagPrefix="uc" %>
<%@ Register Src="~/user/userLft.ascx" TagName="userLeftBlock" TagPrefix="uc" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooterBlock" TagPrefix="uc" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    
<title><%=strWebTitle %></title>
<link rel="shortcut icon" href="icon.ico" />
<link rel="stylesheet" type="text/css" href="../templates/css/userCenter.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/userMngIndex.css" />
<script type="text/javascript" src="../js/jquery.js"></script>
<script type="text/javascript" src="../js/userCenter.js"></script>
</head>
<body>
<uc:mainTopBlock ID="userTopBlock" runat="server" />
<div class="con961">
	<!--left block-->
	<uc:userLeftBlock ID="userLeftBlock" runat="server" />
	<!--left block end-->
	<!--mCenter block-->
	<div id="mCenterBlock">
		<!--温馨提示-->
		<div id="mNoteMsg">
			<b>温馨提示：</b>警惕交易诈骗，注意帐户安全！
		</div>
		<!--温馨提示 结束-->
		<!--用户信息-->
		<div id="mUserMsg">
			<!-- user ico-->
			<img src="<%=userPhoto%>" width="150" height="106" alt="" id="mUserPhoto" />
			<!--user ico end--- user info-->
			<div id="mUserInfo">
				<h2>欢迎您！<asp:Literal ID="ltrUserName" runat="server"></asp:Literal></h2>
				<p>
			  <table width="380" border="0" cellpadding="0" cellspacing="0">
  <tr>
    <td colspan="2">您有<span><a href="uMsg.aspx"> <asp:Literal ID="ltrMyMsg" runat="server"></asp:Literal> </a></span>条未读站内信息！ </td>
    </tr>
  
  <tr>
    <td width="201">账户等级：<asp:Literal ID="ltrDenji" runat="server"></asp:Literal></td>
    <td width="179"><asp:Literal ID="ltrXinyu" runat="server"></asp:Literal></td>
  </tr>
  <tr>
   
    <td colspan="2">淘客产品（<span><a href="ProAdmin.aspx"><asp:Literal ID="ltrPro" runat="server"></asp:Literal></a></span>）</td>
  </tr>
  <tr>
    <td>其它信息：新闻信息 （<span><a href="news.aspx"><asp:Literal ID="ltrNews" runat="server"></asp:Literal></a></span>）</td>
    <td>咨询/留言 （<span><a href="bbsinfo.aspx"><asp:Literal ID="ltrZxly" runat="server"></asp:Literal></a></span>）</td>
  </tr>
</table>   
			  </p>			 
			</div>
			<!--user info end-->
            <asp:Literal ID="ltrMsgMp3" runat="server"></asp:Literal>
		</div>
		<!--用户信息 结束-->		 
		<asp:Panel ID="plShop" runat="server">
		<!--shopInfo-->
		<div id="shopInfo">
			<div><img src="../templates/memberImg/mcenter/main_51.jpg" /></div>
			<div class="mCenterBg" id="mShopIfOpenInfo">
                <asp:Literal ID="ltrShopOPenMsg" runat="server"></asp:Literal>
               
			</div>
			<div><img src="../templates/memberImg/mcenter/main_49.jpg" /></div>
		</div>
		<!--shopInfo end-->
		</asp:Panel>
		<!--helpCenter-->
		<div><img src="../templates/memberImg/mcenter/main_24.jpg" /></div>
		<div class="mCenterBg">
			<ul id="helpCenter"> 
			 	<asp:Literal ID="ltrHlpMsg" runat="server"></asp:Literal>
			 	    <asp:Repeater ID="rpHelpList" runat="server">
				        <ItemTemplate>
				        <li><a href="/help/help<%# Convert.ToString(Eval("h_id")) %>.html" target="_blank"><%# Convert.ToString(gum.publics.ShortTitle(Eval("h_title").ToString(),12)) %></a></li>
				    </ItemTemplate>
					</asp:Repeater>
			</ul>	
		</div>
		<div><img src="../templates/memberImg/mcenter/main_37.jpg" /></div>
		<!--helpCenter end-->
	</div>
	<!--mRight block end-->
	<uc:mainFooterBlock ID="userFooterBlock" runat="server" />
</div>
</body>
</html>
