<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AdsModify.aspx.cs" Inherits="ZaldaRio.user.AdsModify" %>
<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/user/AccountLft.ascx" TagName="AccountLft" TagPrefix="uc2" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc3" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
<title><%=strWebTitle %></title>
<link rel="stylesheet" type="text/css" href="../templates/css/addNews.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/leftNav10Hover.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/shopAds.css" />
<link href="../jquery.alerts/jquery.alerts.css" rel="stylesheet" type="text/css" media="screen" />
<script src="../jquery.alerts/alert.js" type="text/javascript" charset="gb2312"></script>
</head>
<body>
	<uc1:mainTop ID="userTopBlock" runat="server" />
	<div class="con961">
	<!--left block-->
	<uc2:AccountLft ID="userLeftBlock" runat="server" /> 
	<!--left block end-->
	<form id="formPay" runat="server" enctype="multipart/form-data">
	<!--mCenter block-->
	<div id="mRight790">
	    <div id="sTitleBg">广告修改</div>
	    <div id="sConbg">
	        <table border="0" class="uInfoTable" width="720">
                        <tr>
                        <td>广告位置：</td><td><asp:Literal ID="ltrPosition" runat="server"></asp:Literal></td>
                        </tr>
                        <tr>
                        <td>广告名称：</td><td>
                            <asp:TextBox ID="tbAdsName" runat="server" CssClass="tskInputBox"></asp:TextBox><asp:HiddenField ID="hdfPic" runat="server" /> <span class="grey">广告名称字数请控制在6个汉字左右，谢谢！</span><asp:HiddenField ID="hdfMny" runat="server" /></td>
                        </tr>
                        <tr>
                        <td>广告尺寸：</td><td><asp:Literal ID="ltrSize" runat="server"></asp:Literal><asp:HiddenField ID="hfdId" runat="server" /></td>
                        </tr>
                        <tr>
                        <td>广告费用：</td><td>￥<asp:Literal ID="ltrMny" runat="server"></asp:Literal>元/天</td>
                        </tr>
                        <tr>
                        <td>广告图片：</td><td><asp:FileUpload ID="FileUpload1" runat="server" CssClass="tskInputBox" /> <span class="grey">格式：gif 或 jpg 或 swf，请处理好上传</span></td>
                        </tr>
                        <tr>
                        <td>广告链接：</td><td><asp:TextBox ID="tbLinks" runat="server" CssClass="tskInputBox" Width="300px"></asp:TextBox> 
                        <asp:RequiredFieldValidator ID="rfv" runat="server" ErrorMessage="链接地址不能为空！" ControlToValidate="tbLinks"></asp:RequiredFieldValidator></td>
                      </tr>                     
                      <tr>
                        <td>&nbsp;</td><td><asp:Button ID="submit1" runat="server" Text=" 修改 " CssClass="submitBtn" OnClick="submit1_Click" /></td>
                      </tr>
                      <tr>
                        <td>原广告图片：</td><td><asp:Literal ID="ltrYpic" runat="server"></asp:Literal></td>
                      </tr>
                          
            </table>		
		</div>
	</div>
	<!--mCenter block end-->
	</form>
	<uc3:mainFooter ID="userFooterBlock" runat="server" />
 
</div>
</body>
</html>
