<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="shopAdmin.aspx.cs" Inherits="ZaldaRio.user.shopAdmin" %>
<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/user/userLft.ascx" TagName="userLft" TagPrefix="uc2" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc3" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
<title><%=strWebTitle %></title>
<link rel="stylesheet" type="text/css" href="../templates/css/addNews.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/leftNav6Hover.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/shopAds.css" />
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
	        热门店铺推荐 【<a href="tShopAdd.aspx">添加店铺</a>】
	    </div>
	    <div id="sConbg">
	    <!--广告列表-->
	    <table border="0" cellpadding="0" cellspacing="0" id="tabDaiyan" class="uInfoTable">
	        <tr>
	            <th>店铺名称</th>
	            <th>等级</th>
	            <th>链接地址</th>
	            <th>操作</th>
	        </tr>
	        <asp:Literal ID="ltrAdsList" runat="server"></asp:Literal>
	        <asp:Repeater ID="rpMyadsList" runat="server">
	            <ItemTemplate>
	                <tr>
	                    <td><%# HttpUtility.HtmlEncode(gum.publics.ShortTitle(Eval("s_shopName").ToString(), 50)) %></td>
	                    <td><%# gum.publics.getTshopDenji(Eval("s_shopDenji").ToString()) %></td>
	                    
	                    <td><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("s_shopLink"))) %></td>
	                    <td><a href="tShopAdd.aspx?id=<%# Eval("s_id") %>">修改</a></td>
	                </tr>	           
	            </ItemTemplate>
	            <AlternatingItemTemplate>
	                <tr class="oushu">
	                    <td><%# HttpUtility.HtmlEncode(gum.publics.ShortTitle(Eval("s_shopName").ToString(), 50)) %></td>
	                    <td><%# gum.publics.getTshopDenji(Eval("s_shopDenji").ToString()) %></td>
	                    
	                    <td><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("s_shopLink"))) %></td>
	                    <td><a href="tShopAdd.aspx?id=<%# Eval("s_id") %>">修改</a></td>
	                </tr>
	            </AlternatingItemTemplate>
	        </asp:Repeater>
	    </table>
	    <div id="myPager">
	    <form id="myform" runat="server">
	            <webdiyer:AspNetPager ID="AspNetPager1" runat="server" CssClass="formfield" CustomInfoClass="formbutton"
                    CustomInfoHTML="第<font color='red'><b>%CurrentPageIndex%</b></font>页 共%PageCount%页 %StartRecordIndex%-%EndRecordIndex%"
                    CustomInfoTextAlign="Center" FirstPageText="首页" HorizontalAlign="Center" InputBoxClass="inpt"
                    LastPageText="尾页" NextPageText="下一页" PageSize="20" PrevPageText="前一页"
                    ShowCustomInfoSection="Left" ShowInputBox="Always" ShowNavigationToolTip="true"
                    SubmitButtonClass="bt2" SubmitButtonText="GO" OnPageChanged="AspNetPager1_PageChanged">
                </webdiyer:AspNetPager>
        </form>
        </div>
	    <!--广告列表 结束-->
	    </div>
	</div>
	<!--mCenter block end-->
	<uc3:mainFooter ID="userFooterBlock" runat="server" />
</div>
</body>
</html>
