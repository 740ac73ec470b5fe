<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="uInfo.aspx.cs" Inherits="ZaldaRio.user.uInfo" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/user/userLft.ascx" TagName="userLft" TagPrefix="uc2" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc3" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
<title><%=strWebTitle %></title>
<link rel="stylesheet" type="text/css" href="../templates/css/userSafe.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/leftNav1Hover.css" />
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
	        会员基本信息修改
	    </div>
	    <div id="sConbg">
	        <!--基本信息-->
	        <form id="uInfoForm" runat="server" enctype="multipart/form-data">
	           <table border="0" class="uInfoTable" width="720">
	            <tr>
	                <td class="style1">用户名：</td><td><b><%=HttpUtility.HtmlEncode(gum.gumUser.getCookie("user")) %></b> </td>
	            </tr>
	            <tr>
	                <td class="style1">头像：</td><td><asp:FileUpload ID="fiupModify" runat="server" Width="255px" CssClass="tskInputBox" ToolTip="图片尺寸为：170×120 像素" /> <span>尺寸：170×120像素</span><asp:Literal ID="ltrModifyfile" runat="server"></asp:Literal>
                        <asp:HiddenField ID="hfoldPic" runat="server" /></td><td></td>
	            </tr>
	             <tr>
	                <td class="style1">性别：</td><td>
                        <asp:RadioButton ID="rbMan" runat="server" GroupName="sex" /> 男 <asp:RadioButton ID="rbWoman" runat="server" GroupName="sex" /> 女</td><td></td>
	            </tr>
	            <tr>
	                <td class="style1">真实姓名：</td><td><asp:TextBox ID="tbRealName" runat="server" CssClass="tskInputBox"></asp:TextBox></td><td></td>
	            </tr>
	            <tr>
	                <td class="style1">出生年月：</td><td><asp:TextBox ID="tbBornDate" runat="server" CssClass="tskInputBox"></asp:TextBox> <span>格式：1975-02-02</span></td>
	            </tr>
	            <tr>
	                <td class="style1">所在地：</td><td>
                        <asp:DropDownList ID="SelProvince" runat="server"></asp:DropDownList> &nbsp;
                            <asp:DropDownList ID="SelCity" runat="server"></asp:DropDownList>
                            &nbsp;
                            <asp:DropDownList ID="SelArea" runat="server"></asp:DropDownList>
	                </td>
	            </tr>
	            <tr>
	                <td class="style1">邮箱：</td><td colspan="2"><asp:TextBox ID="tbEmail" runat="server" CssClass="tskInputBox"></asp:TextBox> <span>请认真填写，它是找回密码和邮件提醒重要工具。</span></td>
	            </tr>
	            <tr>
	                <td class="style1">电话：</td><td><asp:TextBox ID="tbTel" runat="server" CssClass="tskInputBox"></asp:TextBox>  <span>格式：0769-88888888</span></td><td>
                        </td>
	            </tr>
	            <tr>
	                <td class="style1">手机：</td><td><asp:TextBox ID="tbCelPhone" runat="server" CssClass="tskInputBox"></asp:TextBox> <span>请填写国内手机</span></td><td>
	                </td>
	            </tr>
	            <tr>
	                <td class="style1">QQ：</td><td><asp:TextBox ID="tbQQ" runat="server" CssClass="tskInputBox"></asp:TextBox> </td><td>
	                </td>
	            </tr>
	             <tr>
	                <td class="style1">我的网站：</td><td><asp:TextBox ID="tbMsn" runat="server" CssClass="tskInputBox"></asp:TextBox> </td><td>
	                </td>
	            </tr>
	             <tr>
	                <td class="style1">详细地址：</td><td><asp:TextBox ID="tbAddress" runat="server" CssClass="tskInputBox" Width="320px"></asp:TextBox> </td><td>
	                </td>
	            </tr>
	             <tr>
	                <td class="style1">&nbsp;</td><td><br />
                        <asp:Button ID="btnOk" runat="server" Text=" 修改 " CssClass="submitBtn" OnClick="btnOk_Click" /><br /><br /></td>
	            </tr>
	           </table>
	        </form>
	        <!--基本信息 结束--> 
	    </div>
	    <div><img src="../templates/memberImg/mcenter/zhanghuAdmin_27.gif" alt="" /></div>
	</div>
	<!--mCenter block end-->
	<uc3:mainFooter ID="userFooterBlock" runat="server" />
</div>
</body>
</html>
