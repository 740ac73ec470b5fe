<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="forget.aspx.cs" Inherits="ZaldaRio.loading.forget" %>

<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc2" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title><%=strWebTitle %></title>
</head>
<body>
<!--head-->
<uc1:mainTop ID="mainTop" runat="server" />
<!--head end-->
<div class="con970">
	<!--center block-->
	<div id="loadingCenterBlock">
		<!--loading Box-->
		<div id="loadBox">
			<div id="loadBoxBg">
					<h3>找回密码</h3>
					<form id="loadForm" runat="server">
					<ul>
						<li><div>用户名：&nbsp;</div><asp:TextBox ID="tbUwer" runat="server" CssClass="inputClass" Text="请输入用户名" onfocus="select()"></asp:TextBox> <span><span>*</span> <a href="/register/">免费注册</a></span></li>
						<li><div>邮　箱：&nbsp;</div><asp:TextBox ID="tbPwd" runat="server" class="inputClass"></asp:TextBox></li>
					    <li class="rememberLoadingCheckBox"><div>
                          <asp:ImageButton ID="imgLoadBtn" runat="server" ImageUrl="../templates/memberImg/regAndLoading/fgt.jpg" AlternateText="提交" OnClick="imgLoadBtn_Click" /></div> <div id="forgetPwd"><a href="/loading/">登录</a></div></li>
					</ul>
					</form>
			</div>
			<div id="loadMsg">
           <dl>
                <dd><b>注意事项：</b></dd>
               <asp:Literal ID="ltrZysx" runat="server"></asp:Literal>
           </dl>
     </div>
		</div>
		<!--loading Box end-->
	</div>
	<!--center block end-->
</div>

 <div class="con970">
        <!--footer-->
        <uc2:mainFooter ID="userFooter" runat="server" />
        <!--footer end-->
    </div>
</body>
</html>
