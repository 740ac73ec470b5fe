<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="sMsg.aspx.cs" Inherits="ZaldaRio.user.sMsg" %>
<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/user/safeLft.ascx" TagName="safeLft" TagPrefix="uc2" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc3" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
<title><%=strWebTitle %></title>
<link rel="stylesheet" type="text/css" href="../templates/css/userSafe.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/leftNav11Hover.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/shopMsg.css" />
<link href="../jquery.alerts/jquery.alerts.css" rel="stylesheet" type="text/css" media="screen" />
<script src="../jquery.alerts/alert.js" type="text/javascript" charset="gb2312"></script>
<script type="text/javascript">function gumConfirm(msg, title, url) { if (confirm(msg)) location.href = url; }</script>
</head>
<body>
	<uc1:mainTop ID="userTopBlock" runat="server" />
<div class="con961">
	<!--left block-->
	<uc2:safeLft ID="userLeftBlock" runat="server" />
	<!--left block end-->
	<!--mCenter block-->
	<div id="mRight790">
	    <div id="sTitleBg">店铺留言</div>
        <div id="myshangjiaMsg">
		    <table width="98%" border="0" cellpadding="0" cellspacing="0" class="myTable">
		      <tr>
			    <td class="bordRight">留言人</td>
			    <td class="bordRight">留言内容</td>
		      </tr>
		      <asp:Literal ID="ltrAdsList" runat="server"></asp:Literal>
              <asp:Repeater ID="rpMsgList" runat="server">
                  <ItemTemplate>
                      <tr>
                        <td class="uPic"><img src="<%# HttpUtility.HtmlAttributeEncode(gum.gumUser.getPhoto(gum.gumUser.getInfo(Eval("s_writeUserid").ToString(),"photo"))) %>" alt="" width="168" class="userPhoto" /><br /><%# HttpUtility.HtmlEncode(gum.gumUser.getInfo(Eval("s_writeUserid").ToString(),"memberName")) %> <br /><%# gum.gumUser.getXin(gum.gumUser.getInfo(Eval("s_writeUserid").ToString(),"jifeng")) %></td>
                        <td class="slTime">
                            <div class="sLine1"><span class="lTime">留言时间：<%# Eval("s_time") %></span> <span class="lDelete"><a href="javascript:void(0)" onclick="gumConfirm('您确认要删除吗？','确认提示框','?action=delete&id=<%# Eval("s_id") %>')">删除留言</a></span></div>
                            <div class="sLine2"><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("s_info"))) %></div>
                            <div class="sLine3"><b>店主回复</b><br />
                                <form action="?action=reply" method="post">
                                    <textarea name="slRply" class="inputArea"><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("s_reply"))) %></textarea> <input type="hidden" name="hdnId" value="<%# Eval("s_id") %>" /> <input type="submit" value=" 回复 " class="submitBtn" />                                    
                                </form>
                            </div>
                        </td>
                      </tr>
                  </ItemTemplate>
              </asp:Repeater>
            </table>
            <div id="myPager">
	    <form id="myform" runat="server">
	            <webdiyer:AspNetPager ID="AspNetPager1" runat="server" CssClass="formfield" CustomInfoClass="formbutton"
                    CustomInfoHTML="第<font color='red'><b>%CurrentPageIndex%</b></font>页 共%PageCount%页 %StartRecordIndex%-%EndRecordIndex%"
                    CustomInfoTextAlign="Center" FirstPageText="首页" HorizontalAlign="Center" InputBoxClass="inpt"
                    LastPageText="尾页" NextPageText="下一页" PageSize="5" PrevPageText="前一页"
                    ShowCustomInfoSection="Left" ShowInputBox="Always" ShowNavigationToolTip="true"
                    SubmitButtonClass="bt2" SubmitButtonText="GO" OnPageChanged="AspNetPager1_PageChanged">
                </webdiyer:AspNetPager>
        </form>
        </div>
	    </div>
	    <div><img src="../templates/memberImg/mcenter/zhanghuAdmin_27.gif" alt="" /></div>
	</div>
	<!--mCenter block end-->
	<uc3:mainFooter ID="userFooterBlock" runat="server" />
</div>
</body>
</html>
