<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="sInfo.aspx.cs" Inherits="ZaldaRio.user.sInfo" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/user/safeLft.ascx" TagName="safeLft" TagPrefix="uc2" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc3" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
<title><%=strWebTitle %></title>
<link rel="stylesheet" type="text/css" href="../templates/css/userSafe.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/leftNav7Hover.css" />
</head>
<body>
	<uc1:mainTop ID="userTopBlock" runat="server" />
<div class="con961">
	<!--left block-->
	<uc2:safeLft ID="userLeftBlock" runat="server" />
	<!--left block end-->
	<!--mCenter block-->
	<div id="mRight790">
	    <div id="sTitleBg">
	        店铺基本信息修改 
            <asp:Literal ID="ltrMsgShow" runat="server"></asp:Literal>
	    </div>
	    <div id="sConbg">
	        <!--基本信息-->
	        <form id="uInfoForm" runat="server" enctype="multipart/form-data">
            <asp:HiddenField ID="hfdSp" runat="server" />
	           <table border="0" class="uInfoTable" width="720">	                       
	            <tr>
	                <td class="style1">店铺名称：</td><td><asp:TextBox ID="tbShopName" runat="server" CssClass="tskInputBox" Width="350px"></asp:TextBox><br />
	                    <span>店铺标题，店铺名称，为利于优化排名，此项写好后不可修改。</span>
	                </td>
	            </tr>
	            <tr>
	                <td class="style1" valign="top" style="padding-top:10px">店铺关键词：</td><td><asp:TextBox ID="tbKeyWords" runat="server" CssClass="txtArea" Width="345px" Height="45px" TextMode="MultiLine"></asp:TextBox>
	                <br /> <span>5-8个词用英文逗号隔开，例： 英易派学生电脑,步步高点读机  ，此项写好后不可修改。</span></td>
	            </tr>	
	            <tr>
	                <td class="style1" valign="top" style="padding-top:10px">店铺描述：</td><td><asp:TextBox ID="tbDiscription" runat="server" CssClass="txtArea" Width="345px" Height="75px" TextMode="MultiLine"></asp:TextBox><br />
	                 <span>简描述你的店铺，200字左右，此项写好后不可修改。</span>
	                </td>
	            </tr>
	            <tr>
	                <td class="style1">店铺欢迎语：</td><td><asp:TextBox ID="tbWecomeTxt" runat="server" CssClass="tskInputBox" Width="350px"></asp:TextBox><br />
	                    <span>可为空。</span>
	                </td>
	            </tr>
	            <tr style="display:none">
	                <td class="style1">店铺视频地址：</td><td><asp:TextBox ID="tbVideo" runat="server" CssClass="tskInputBox" Width="350px"></asp:TextBox><br />
	                    <span>可为空。</span>
	                </td>
	            </tr>
	            <tr>
	                <td class="style1">店铺logo：</td><td><asp:FileUpload ID="fiupModify" runat="server" Width="255px" CssClass="tskInputBox" ToolTip="" /> <asp:Literal ID="ltrModifyfile" runat="server"></asp:Literal>
                        <asp:HiddenField ID="hfoldPic" runat="server" /> <asp:HiddenField ID="hfdId" runat="server" />  <span>店铺站顶logo 尺寸：156×46像素</span></td>
	            </tr>
	            
	            <tr>
	                <td class="style1">店铺全称：</td><td><asp:TextBox ID="tbCmyName" runat="server" CssClass="tskInputBox" Width="200px"></asp:TextBox> - 简称：  <asp:TextBox ID="tbShrtCmyName" runat="server" CssClass="tskInputBox" Width="120px"></asp:TextBox>               
	                </td>
	            </tr>
	            
	            <tr style="display:none">
	                <td class="style1">店铺所在街道：</td><td><asp:TextBox ID="tbRoad" runat="server" CssClass="tskInputBox" Width="150px"></asp:TextBox>
	                    <span>例：解放东路</span> -- 写字楼：<asp:TextBox ID="tbLou" runat="server" CssClass="tskInputBox" Width="80px"></asp:TextBox> <span>例：华海3C</span>
	                </td>
	            </tr>	            
	             <tr>
	                <td class="style1" valign="top" style="padding-top:10px">店铺介绍：</td><td>
	                <asp:TextBox ID="source" runat="server" CssClass="xheditor-simple {}" TextMode="MultiLine" Width="500px" Height="200px"></asp:TextBox>
	                </td>
	            </tr>
	             <tr>
	                <td class="style1">&nbsp;</td><td><br />
                        <div id="showMsg"></div>
                        <asp:Button ID="btnOk" runat="server" Text=" 修改 " CssClass="submitBtn" OnClick="btnOk_Click" /><br /><br /><br /><br /></td>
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
