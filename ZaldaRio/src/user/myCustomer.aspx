<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="myCustomer.aspx.cs" Inherits="ZaldaRio.user.myCustomer" %>
<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/user/userLft.ascx" TagName="userLft" TagPrefix="uc2" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc3" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
<title><%=strWebTitle %></title>
<link rel="stylesheet" type="text/css" href="../templates/css/userCustomer.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/leftNav13Hover.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/addNews.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/shopAds.css" />
<link href="../jquery.alerts/jquery.alerts.css" rel="stylesheet" type="text/css" media="screen" />
<script src="../jquery.alerts/alert.js" type="text/javascript" charset="gb2312"></script>
<script type="text/javascript">
function showNote(id, txt) { document.getElementById(id).innerHTML = txt; }
function checkuser(v) { showNote("showArea", (v.length < 2 || v.length > 16) ? "用户名须为2-16个中英文、数字或下划线" : ""); }
function checkpwd() { var v = document.getElementById("pass").value; showNote("showArea3", (v.length < 6 || v.length > 16) ? "密码须为6-16个字符" : ""); }
function checkpwd2() { showNote("showArea4", document.getElementById("pass").value != document.getElementById("pass1").value ? "两次密码输入不一致" : ""); }
function checkemail() { showNote("showArea2", document.getElementById("mail").value.indexOf("@") < 1 ? "请填写正确的邮箱" : ""); }
</script>
</head>
<body>
	<uc1:mainTop ID="userTopBlock" runat="server" />
<div class="con961">
	<!--left block-->
	<uc2:userLft ID="userLeftBlock" runat="server" />
	<!--left block end-->
	<!--mCenter block-->	
	<form id="addform" runat="server">
	<div id="mRight790">
	    <div id="sTitleBg">我的会员 【<a href="?action=add">开设会员</a>】</div>
	    <div id="sConbg">
	        <p>推广链接：<input class="bodyInputtr" type="text" id="shareurl" size="60" value="<%=gum.GumCitySite.csUrl %>/register/sjReg.htm?uid=<%=HttpUtility.HtmlEncode(gum.gumUser.getCookie("usid")) %>" />
                  <input class="bodyInputtr" type="hidden" id="qqshareurl" value="<%=gum.GumCitySite.csUrl %>/register/sjReg.htm?uid=<%=HttpUtility.HtmlEncode(gum.gumUser.getCookie("usid")) %>" /></p>
	        <asp:Panel ID="pnlAdd" runat="server">
	           <table border="0" class="uInfoTable" width="720">
	            <tr>
	                <td class="style1">用 户 名：</td><td><asp:TextBox ID="tbUser" runat="server" CssClass="tskInputBox" Width="180px" onblur="checkuser(this.value)"></asp:TextBox>&nbsp; <span id="showArea" class="regNote">2-16个中英文、数字或下划线</span></td>
	            </tr>	            
	             <tr>
	                <td class="style1">登录密码：</td><td><asp:TextBox ID="pass" runat="server" CssClass="tskInputBox" Width="180px" onblur="checkpwd()" TextMode="Password"></asp:TextBox> &nbsp;<span id="showArea3" class="regNote">6-16个字符，建议使用英文加数字组合</span></td>
	            </tr>
	            <tr>
	                <td class="style1">密码确认：</td><td><asp:TextBox ID="pass1" runat="server" CssClass="tskInputBox" Width="180px" TextMode="Password" onblur="checkpwd2()"></asp:TextBox>&nbsp; <span id="showArea4" class="regNote">确认您上面的密码</span></td>
	            </tr>
	            <tr>
	                <td class="style1">公司名称：</td><td><asp:TextBox ID="tbCmyName" runat="server" Width="180px" CssClass="tskInputBox"></asp:TextBox></td>
	            </tr>	
	            <tr>
	                <td class="style1">联 系 人：</td><td><asp:TextBox ID="tbLxr" runat="server" Width="180px" CssClass="tskInputBox"></asp:TextBox></td>
	            </tr>
	            <tr>
	                <td class="style1">联系电话：</td><td><asp:TextBox ID="tbTel" runat="server" Width="180px" CssClass="tskInputBox"></asp:TextBox></td>
	            </tr>
	            <tr>
	                <td class="style1">电子邮箱：</td><td><asp:TextBox ID="mail" runat="server" Width="180px" CssClass="tskInputBox" onblur="checkemail()"></asp:TextBox> &nbsp;<span id="showArea2" class="regNote">请填写您常用的邮箱</span></td>
	            </tr>
	            <tr>
	                <td class="style1">所需费用：</td><td><asp:Literal ID="ltrNedMny" runat="server"></asp:Literal> 元</td>
	            </tr>
	            <tr><td class="style1">帐户余额：</td><td><asp:Literal ID="ltrMymny" runat="server"></asp:Literal> 元</td></tr>
	             <tr>
	                <td class="style1">&nbsp;</td><td>
                        <p class="red" id="msgShow"></p>
                     <asp:Literal ID="ltrMsgShow" runat="server"></asp:Literal>
                        <asp:Button ID="ImageButton1" runat="server" Text=" 开设 " CssClass="submitBtn" OnClientClick="checkpwd2();checkemail();checkpwd();checkuser(tbUser.value)" OnClick="btnOk_Click" /><br /><br /></td>
	            
	            </tr>
	           </table>
	       </asp:Panel>
	    <!--帐户明细-->
	    <table border="0" cellpadding="0" cellspacing="0" id="tabDaiyan" class="uInfoTable">
	        <tr>
	            <th>用户名</th>
	            <th>公司名称</th>
	            <th>联系人</th>
	            <th>电话</th>
	            <th>登录次数</th>
	            <th>注册时间</th>
	        </tr>
	        <asp:Literal ID="ltrNodataMsg" runat="server"></asp:Literal>
	        <asp:Repeater ID="rpMycount" runat="server">
	            <ItemTemplate>
	                <tr>
	                    <td><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("m_userName"))) %></td>
	                    <td><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("m_cmyName"))) %></td>
	                    <td><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("m_realName"))) %></td>
	                    <td><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("m_telephone"))) %></td>
	                    <td><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("m_loginTimes"))) %></td>
	                    <td><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("m_regTime"))) %></td>
	                </tr>	           
	            </ItemTemplate>
	            <AlternatingItemTemplate>
	                <tr class="oushu">
	                    <td><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("m_userName"))) %></td>
	                    <td><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("m_cmyName"))) %></td>
	                    <td><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("m_realName"))) %></td>
	                    <td><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("m_telephone"))) %></td>
	                    <td><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("m_loginTimes"))) %></td>
	                    <td><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("m_regTime"))) %></td>
	                </tr>
	            </AlternatingItemTemplate>
	        </asp:Repeater>
	    </table>
	    <div id="myPager">
	            <webdiyer:AspNetPager ID="AspNetPager1" runat="server" CssClass="formfield" CustomInfoClass="formbutton"
                    CustomInfoHTML="第<font color='red'><b>%CurrentPageIndex%</b></font>页 共%PageCount%页 %StartRecordIndex%-%EndRecordIndex%"
                    CustomInfoTextAlign="Center" FirstPageText="首页" HorizontalAlign="Center" InputBoxClass="inpt"
                    LastPageText="尾页" NextPageText="下一页" PageSize="10" PrevPageText="前一页"
                    ShowCustomInfoSection="Left" ShowInputBox="Always" ShowNavigationToolTip="true"
                    SubmitButtonClass="bt2" SubmitButtonText="GO" OnPageChanged="AspNetPager1_PageChanged">
                </webdiyer:AspNetPager>
        </div>
	    <!--帐户明细 结束-->
	    </div>
	</div>
	</form>
	<!--mCenter block end-->
	<uc3:mainFooter ID="userFooterBlock" runat="server" />
</div>
</body>
</html>
