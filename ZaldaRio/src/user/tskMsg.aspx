<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="tskMsg.aspx.cs" Inherits="ZaldaRio.user.tskMsg" %>
<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/user/userLft.ascx" TagName="userLft" TagPrefix="uc2" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc3" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
<title><%=strWebTitle %></title>
<link rel="stylesheet" type="text/css" href="../templates/css/sjfl.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/Buyer.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/shopMsg.css" />
<style type="text/css">		
.slTime{width:220px;vertical-align:top;color:#9B9B9B;}
.sLine3 strong{font-weight:900;font-size:14px;line-height:30px;}

.sLine1{margin-top:10px;}
.sLine1 .lTime{ float:left; display:block;color:#999999;}
.sLine1 .lDelete{float: right;	display:block; margin-right:20px;color:#FF6600;}
.sLine2{width:100%;height:100px;line-height:22px;border-bottom:2px dotted #ccc;margin-top:30px;font-weight:900;}

.sLine3{margin-top:10px;border:1px solid #ccc;padding:10px;}
.inputArea{ width:100%; border:2px solid #aaa; height:180px;}
.submitBtn{ background:#fff; border:1px solid #aaa; margin-top:20px;}
</style>
<link href="../jquery.alerts/jquery.alerts.css" rel="stylesheet" type="text/css" media="screen" />
<script src="../jquery.alerts/alert.js" type="text/javascript" charset="gb2312"></script>
<script type="text/javascript">function gumConfirm(msg, title, url) { if (confirm(msg)) location.href = url; }</script>
</head>
<body>
<div class="con961">
	<uc1:mainTop ID="userTopBlock" runat="server" />
	<!--left block-->
	<uc2:userLft ID="userLeftBlock" runat="server" />
	<!--left block end-->
	<!--mCenter block-->
	<div id="mRight790">
	    <div id="sTitleBg">
            <asp:Literal ID="ltrTskName" runat="server"></asp:Literal>
        </div>
        <div id="myshangjiaMsg">
		    <table width="98%" border="0" cellpadding="0" cellspacing="0" class="myTable">
		      <tr>
			    <th width="" scope="col"><img src="../templates/Buyer/images/buers-vb-right_03.gif" width="448" height="9"></th>
			    <th width="60" scope="col"><img src="../templates/Buyer/images/buers-vb-right_04.gif" width="60" height="9"></th>
		      </tr>
		      <tr>
			    <td class="bordRight">标题</td>
			    <td class="bordRight">操作</td>
		      </tr>
		      <asp:Literal ID="ltrAdsList" runat="server"></asp:Literal>
              <asp:Repeater ID="rpMsgList" runat="server">
                  <ItemTemplate>
                      <tr>
                        <td class="uPic"><img src="<%# HttpUtility.HtmlAttributeEncode(gum.gumUser.getPhoto(Eval("m_photo").ToString())) %>" alt="" width="170" height="120" class="userPhoto" /><br /><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("m_userName"))) %> <br /><%# gum.gumUser.getXin(Eval("m_jifeng").ToString()) %></td>
                        <td class="slTime">
                            <div class="sLine1"><span class="lTime">留言时间：<%# HttpUtility.HtmlEncode(Convert.ToString(Eval("t_addtime"))) %></span> <span class="lDelete"><a href="javascript:void(0)" onclick="gumConfirm('您确认要删除吗？','确认提示框','?action=delete&id=<%# Eval("t_id") %>&tskid=<%# Eval("t_tskId") %>')">删除留言</a></span></div>
                            <div class="sLine2"><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("t_info"))) %></div>
                            <div class="sLine3"><b>店主回复</b><br />
                                <form action="?action=reply&tskid=<%# Eval("t_tskId") %>" method="post">
                                    <textarea name="slRply" class="inputArea"><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("t_reply"))) %></textarea> <input type="hidden" name="hdnId" value="<%# Eval("t_id") %>" /> <input type="submit" value=" 回复 " class="submitBtn" />                                    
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
