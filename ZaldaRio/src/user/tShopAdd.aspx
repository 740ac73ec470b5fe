<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="tShopAdd.aspx.cs" Inherits="ZaldaRio.user.tShopAdd" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/user/userLft.ascx" TagName="userLft" TagPrefix="uc2" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc3" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
<title><%=strWebTitle %></title>
<link rel="stylesheet" type="text/css" href="../templates/css/addNews.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/leftNav3Hover.css" />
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
	        热门店铺推荐
	    </div>
	    <div id="sConbg">
	        <!--基本信息-->
	        <form id="uInfoForm" runat="server" enctype="multipart/form-data">
	           <table border="0" class="uInfoTable" width="720">	            
	            <tr>
	                <td class="style1">店铺名称：</td><td><asp:TextBox ID="tbTitle" runat="server" CssClass="tskInputBox" Width="330px"></asp:TextBox></td><td></td>
	            </tr>
	            <tr>
	                <td class="style1">链接地址：</td><td><asp:TextBox ID="tbShortTitle" runat="server" CssClass="tskInputBox" Width="400px"></asp:TextBox> <a class="red" id="tbkisExist"></a></td><td></td>
	            </tr>	            
	           
	           
	            <tr <%=strHide %>>
	                <td class="style1">店铺图片：</td><td>
	                <asp:FileUpload ID="fiupModify" runat="server" Width="255px" CssClass="tskInputBox" />  可为空 
                        <asp:HiddenField ID="hfdid" runat="server" /> <asp:HiddenField ID="hfdImg" runat="server" /> 
	                </td>
	            </tr>
	            <tr>
	                <td class="style1">等级：</td><td>
                        <asp:RadioButton ID="RadioButton1" runat="server" GroupName="dengji" /> <img src="../dengji/hart1.gif" /> <asp:RadioButton ID="RadioButton2" runat="server" GroupName="dengji" /> <img src="../dengji/hart2.gif" /> <asp:RadioButton ID="RadioButton3" runat="server" GroupName="dengji" /> <img src="../dengji/hart3.gif" /> <asp:RadioButton ID="RadioButton4" runat="server" GroupName="dengji" /> <img src="../dengji/hart4.gif" /> <asp:RadioButton ID="RadioButton5" runat="server" GroupName="dengji" /> <img src="../dengji/hart5.gif" /><br />
                            <asp:RadioButton ID="RadioButton6" runat="server" GroupName="dengji" /> <img src="../dengji/zuan1.gif" /> <asp:RadioButton ID="RadioButton7" runat="server" GroupName="dengji" /> <img src="../dengji/zuan2.gif" /> <asp:RadioButton ID="RadioButton8" runat="server" GroupName="dengji" /> <img src="../dengji/zuan3.gif" /> <asp:RadioButton ID="RadioButton9" runat="server" GroupName="dengji" /> <img src="../dengji/zuan4.gif" /> <asp:RadioButton ID="RadioButton10" runat="server" GroupName="dengji" /> <img src="../dengji/zuan5.gif" /><br />
                            <asp:RadioButton ID="RadioButton11" runat="server" GroupName="dengji" /> <img src="../dengji/cup1.gif" /> <asp:RadioButton ID="RadioButton12" runat="server" GroupName="dengji" /> <img src="../dengji/cup2.gif" /> <asp:RadioButton ID="RadioButton13" runat="server" GroupName="dengji" /> <img src="../dengji/cup3.gif" /> <asp:RadioButton ID="RadioButton14" runat="server" GroupName="dengji" /> <img src="../dengji/cup4.gif" /> <asp:RadioButton ID="RadioButton15" runat="server" GroupName="dengji" /> <img src="../dengji/cup5.gif" /><br />
                            <asp:RadioButton ID="RadioButton16" runat="server" GroupName="dengji" /> <img src="../dengji/s_crown_1.gif" /> <asp:RadioButton ID="RadioButton17" runat="server" GroupName="dengji" /> <img src="../dengji/s_crown_2.gif" /> <asp:RadioButton ID="RadioButton18" runat="server" GroupName="dengji" /> <img src="../dengji/s_crown_3.gif" /> <asp:RadioButton ID="RadioButton19" runat="server" GroupName="dengji" /> <img src="../dengji/s_crown_4.gif" /> <asp:RadioButton ID="RadioButton20" runat="server" GroupName="dengji" /> <img src="../dengji/s_crown_5.gif" /><br />
                            <asp:RadioButton ID="RadioButton21" runat="server" GroupName="dengji" /> <img src="../dengji/order_mall.gif" />
	                </td>
	            </tr>
	            <tr>
	                <td class="style1">详细介绍：</td><td><asp:TextBox ID="source" runat="server" TextMode="MultiLine" Width="400px" Height="150px"></asp:TextBox>	 <span>200字内</span>                  
	                </td>
	            </tr>
	           
	             <tr>
	                <td class="style1">&nbsp;</td><td><br />
                        <asp:Literal ID="ltrMsgShow" runat="server"></asp:Literal>
                        <asp:Button ID="btnOk" runat="server" Text=" 添加 " CssClass="submitBtn" OnClick="btnOk_Click" /><br /><br /></td>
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
