<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="uMsg.aspx.cs" Inherits="ZaldaRio.user.uMsg" %>
<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/user/userLft.ascx" TagName="userLft" TagPrefix="uc2" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc3" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
<title><%=strWebTitle %></title>
<link rel="stylesheet" type="text/css" href="../templates/css/userSafe.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/leftNav13Hover.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/uMsg.css" />
<link href="../jquery.alerts/jquery.alerts.css" rel="stylesheet" type="text/css" media="screen" />
<script src="../jquery.alerts/alert.js" type="text/javascript" charset="gb2312"></script>
<script type="text/javascript">
function delSelected() {
    var ids = [];
    var boxes = document.getElementsByName("select");
    for (var i = 0; i < boxes.length; i++) { if (boxes[i].checked) ids.push(boxes[i].value); }
    if (ids.length > 0 && confirm("您确认要删除吗？")) location.href = "uMsg.aspx?action=delpro&delId=" + ids.join(",");
}
</script>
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
	    <!--帐户明细-->
	    <div id="mAtitleBtmLine" class="marginT">
	        <ul>
	            <li id="showNow">收信箱<asp:Literal ID="ltrCountSjx" runat="server"></asp:Literal></li>
	            <li><a href="uOutMsg.aspx">发信箱<asp:Literal ID="ltrCountFjx" runat="server"></asp:Literal></a></li>
	        </ul>
	        <div class="clear"></div>
	        <div id="addMsgBtn"><a href="uMsgWrite.aspx">写站内信</a></div>
	    </div>
	    <table border="0" id="uMsgTable" cellpadding="0" cellspacing="0">
	        <tr>
	            <th>发信人</th>
	            <th>标题</th>
	            <th>时间</th>
	            <th><a href="javascript:void(0)" onclick="delSelected()">删除选中</a></th>
	        </tr>
	        <asp:Literal ID="ltrNodataMsg" runat="server"></asp:Literal>
	        <asp:Repeater ID="rpMycount" runat="server">
	            <ItemTemplate>
	                <tr class="<%# getIfRead(Eval("m_ifread").ToString()) %>">
	                    <td><%# HttpUtility.HtmlEncode(Convert.ToString(gum.gumUser.getInfo(Eval("m_outUserId").ToString(), "memberName"))) %></td>
	                    <td class="tb align"><a href="uMsg_view.aspx?id=<%# Eval("m_id") %>"><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("m_title"))) %></a></td>
	                    <td><%# Eval("m_sendtime") %></td>
	                    <td><input id="select" name="select"  type="checkbox" value="<%# Eval("m_id") %>" /></td>
	                </tr>	           
	            </ItemTemplate>
	            <AlternatingItemTemplate>
	                <tr class="oushu <%# getIfRead(Eval("m_ifread").ToString()) %>">
	                    <td><%# HttpUtility.HtmlEncode(Convert.ToString(gum.gumUser.getInfo(Eval("m_outUserId").ToString(), "memberName"))) %></td>
	                    <td class="tb align"><a href="uMsg_view.aspx?id=<%# Eval("m_id") %>"><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("m_title"))) %></a></td>
	                    <td><%# Eval("m_sendtime") %></td>
	                    <td><input id="select" name="select"  type="checkbox" value="<%# Eval("m_id") %>" /></td>
	                </tr>
	            </AlternatingItemTemplate>
	        </asp:Repeater>
	    </table>
	    <div id="myPager">
	    <form id="myform" runat="server">
	            <webdiyer:AspNetPager ID="AspNetPager1" runat="server" CssClass="formfield" CustomInfoClass="formbutton"
                    CustomInfoHTML="第<font color='red'><b>%CurrentPageIndex%</b></font>页 共%PageCount%页 %StartRecordIndex%-%EndRecordIndex%"
                    CustomInfoTextAlign="Center" FirstPageText="首页" HorizontalAlign="Center" InputBoxClass="inpt"
                    LastPageText="尾页" NextPageText="下一页" PageSize="10" PrevPageText="前一页"
                    ShowCustomInfoSection="Left" ShowInputBox="Always" ShowNavigationToolTip="true"
                    SubmitButtonClass="bt2" SubmitButtonText="GO" OnPageChanged="AspNetPager1_PageChanged">
                </webdiyer:AspNetPager>
        </form>
        </div>
	    <!--帐户明细 结束-->
	       
	    </div>
	    <div><img src="../templates/memberImg/mcenter/zhanghuAdmin_27.gif" alt="" /></div>
	</div>
	<!--mCenter block end-->
	<uc3:mainFooter ID="userFooterBlock" runat="server" />
</div>
</body>
</html>
