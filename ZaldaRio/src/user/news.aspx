<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="news.aspx.cs" Inherits="ZaldaRio.user.news" %>
<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/user/userLft.ascx" TagName="userLft" TagPrefix="uc2" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc3" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
<title><%=strWebTitle %></title>
<link rel="stylesheet" type="text/css" href="../templates/css/addNews.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/leftNav12Hover.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/shopAds.css" />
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
	    <div id="sTitleBg">
	        活动/新闻管理 【<a href="newsAdd.aspx">发布活动/新闻</a>】
	    </div>
	    <div id="sConbg">
	    <!--广告列表-->
	    <table border="0" cellpadding="0" cellspacing="0" id="tabDaiyan" class="uInfoTable">
	        <tr>
	            <th>标题</th>
	            <th>分类</th>
	            <th>状态</th>
	            <th>时间</th>
	            <th>操作</th>
	        </tr>
	        <asp:Literal ID="ltrAdsList" runat="server"></asp:Literal>
	        <asp:Repeater ID="rpMyadsList" runat="server">
	            <ItemTemplate>
	                <tr>
	                    <td><a href="<%# gum.GumCitySite.csUrl %>/service/info.aspx?id=<%# Eval("n_id") %>" target="_blank"><%# gum.publics.ShortTitle(Eval("n_title").ToString(), 12) %></a></td>
	                    <td><%# gum.publics.getNewsClass(Eval("n_classid").ToString()) %></td>
	                    <td><%# gum.publics.getNewsState(Eval("n_online").ToString(), Eval("n_why").ToString()) %></td>
	                    <td><%# Eval("n_date") %></td>
	                    <td><%# getBtns(Eval("n_id").ToString(), Eval("n_online").ToString()) %></td>
	                </tr>	           
	            </ItemTemplate>
	            <AlternatingItemTemplate>
	                <tr class="oushu">
	                    <td><a href="<%# gum.GumCitySite.csUrl %>/service/info.aspx?id=<%# Eval("n_id") %>" target="_blank"><%# gum.publics.ShortTitle(Eval("n_title").ToString(), 12) %></a></td>
	                    <td><%# gum.publics.getNewsClass(Eval("n_classid").ToString()) %></td>
	                    <td><%# gum.publics.getNewsState(Eval("n_online").ToString(), Eval("n_why").ToString()) %></td>
	                    <td><%# Eval("n_date") %></td>
	                    <td><%# getBtns(Eval("n_id").ToString(), Eval("n_online").ToString()) %></td>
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
	    <div><img src="../templates/memberImg/mcenter/zhanghuAdmin_27.gif" alt="" /></div>
	</div>
	<!--mCenter block end-->
	<uc3:mainFooter ID="userFooterBlock" runat="server" />
</div>
</body>
</html>
