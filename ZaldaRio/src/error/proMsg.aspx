<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="proMsg.aspx.cs" Inherits="ZaldaRio.error.proMsg" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../templates/css/detail.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <!--Score-->
    <div id="pinlmsg">
		<div id="zhScore">
			<div id="dftxt">已有<asp:Literal ID="ltrCountScore" runat="server"></asp:Literal>位顾客对该产品进行了打分，综合分为：</div>
			<img src="../templates/images/scoreLine.jpg" id="scoreLine" />			
			<div id="scrTxt"><span>
                <asp:Literal ID="ltrZhfeng" runat="server"></asp:Literal></span> 
                <asp:Literal ID="ltrStar" runat="server"></asp:Literal></div>
			
		</div>
		<!--Score end-->
		<!--msg-->
		<div class="rgtBorder">
			<table width="98%" border="0" cellpadding="0" cellspacing="0">
                <asp:Literal ID="ltrMsgNo" runat="server"></asp:Literal>
			   <asp:Repeater ID="rpMsgLst" runat="server"><ItemTemplate>
			      <tr>
				    <td rowspan="3" bgcolor="#f8f8f8" width="135" valign="middle" align="center" class="btmline">
					    <div class="msgPhoto">
						    <a href="<%# gum.gumUser.getShopAddress(Eval("m_id").ToString(), Eval("m_shopTitle").ToString()) %>"><img src="<%# gum.gumUser.getPhoto(Eval("m_photo").ToString()) %>" width="68" /><br />
						    <%# System.Web.HttpUtility.HtmlEncode(Convert.ToString(Eval("m_userName"))) %></a>
					    </div>					
				    </td>
				    <td height="20" valign="bottom">&nbsp;&nbsp;<b><%# System.Web.HttpUtility.HtmlEncode(Convert.ToString(Eval("t_title"))) %></b></td>
			      </tr>
			      <tr>
				    <td height="30">&nbsp;&nbsp;<div class="pfLine"><span>发表于：<%# Eval("t_addtime") %></span>个人评分：<%# gum.publics.getSmlStar(Eval("t_score").ToString()) %></div></td>
			      </tr>
			      <tr>
				    <td height="80" class="btmline"><div class="msgTxt"><%# System.Web.HttpUtility.HtmlEncode(Convert.ToString(Eval("t_info"))) %>
					    <p><%# gum.gumUser.getShopMsgRly(Eval("t_reply").ToString()) %></p>
				    </div></td>
			      </tr>
			     </ItemTemplate></asp:Repeater>
			  <tr>
			  	<td colspan="2">
			  	
			  	</td>
			  </tr>
			</table>			
		</div>
		<!--msg end-->
		</div>
		<span id="getMsgCount">
            <asp:Literal ID="ltrProMsgCount" runat="server"></asp:Literal>
		</span>
</body>
</html>
