<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="adsProMdfy.aspx.cs" Inherits="ZaldaRio.user.adsProMdfy" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/user/userLft.ascx" TagName="userLft" TagPrefix="uc2" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc3" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
<title><%=strWebTitle %></title>
<link rel="stylesheet" type="text/css" href="../templates/css/addNews.css" />
<link rel="stylesheet" type="text/css" href="../templates/css/leftNav4Hover.css" />
<link href="../jquery.alerts/jquery.alerts.css" rel="stylesheet" type="text/css" media="screen" />
<script src="../jquery.alerts/alert.js" type="text/javascript" charset="gb2312"></script>
<script type="text/javascript">
function loadSml(v) {
    var sml = document.getElementById("smallSort");
    sml.options.length = 0;
    sml.options.add(new Option("==请选择小类==", ""));
    sml.disabled = true;
    if (v == "") return;
    var x = new XMLHttpRequest();
    x.open("GET", "/Ajax/getTskClass.ashx?id=" + encodeURIComponent(v) + "&type=da_taskSort", true);
    x.onreadystatechange = function () {
        if (x.readyState == 4 && x.status == 200 && x.responseText != "") {
            var rows = x.responseText.split("$");
            for (var i = 0; i < rows.length; i++) { var p = rows[i].split("|"); sml.options.add(new Option(p[1], p[0])); }
            sml.disabled = false;
        }
    };
    x.send(null);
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
	    <div id="sTitleBg">
	        广告产品修改 （温馨提示：修改后需重新审核）
	    </div>
	    <div id="sConbg">
	        <!--基本信息-->
	        <form id="uInfoForm" runat="server" enctype="multipart/form-data">
	           <table border="0" class="uInfoTable" width="720">
	                 
	            <tr>
	                <td class="style1">产品名称：</td><td><asp:TextBox ID="tbTitle" runat="server" CssClass="tskInputBox" Width="330px"></asp:TextBox></td><td></td>
	            </tr>
	            <tr>
	                <td class="style1">链接地址：</td><td><asp:TextBox ID="tbShortTitle" runat="server" CssClass="tskInputBox" Width="400px"></asp:TextBox></td><td></td>
	            </tr>
	            <tr>
	                <td class="style1">产品分类：</td><td>
                        <asp:DropDownList ID="bigSort" runat="server" onchange="loadSml(this.value)"></asp:DropDownList>
					      - <asp:DropDownList ID="smallSort" runat="server"></asp:DropDownList>
                    </td>
	            </tr>
	            
	            <tr>
	                <td class="style1">店铺分类：</td><td>
	                    <asp:DropDownList ID="ddlClass" runat="server"></asp:DropDownList> &nbsp;&nbsp;<span><a href="sProKinds.aspx?action=add">添加</a></span>
	                </td>
	            </tr>
	            <tr>
	                <td class="style1">现价：</td><td>
	                   <asp:TextBox ID="tbYhjia" runat="server" CssClass="tskInputBox"></asp:TextBox> &nbsp;<span>在线购买价！</span>
	                </td>
	            </tr>
	            <tr>
	                <td class="style1">原价：</td><td colspan="2"><asp:TextBox ID="tbYuanjia" runat="server" CssClass="tskInputBox"></asp:TextBox> &nbsp;<span>产品原价！</span></td>
	            </tr>	           
	            <tr>
	                <td class="style1">库存：</td><td colspan="2"><asp:TextBox ID="tbKucun" runat="server" CssClass="tskInputBox"></asp:TextBox> &nbsp;<span>店铺库存，请填数字！</span></td>
	            </tr>
	            <tr>
	                <td class="style1">已售出：</td><td colspan="2"><asp:TextBox ID="tbSells" runat="server" CssClass="tskInputBox"></asp:TextBox> &nbsp;<span>请填数字！</span></td>
	            </tr>
	            <tr <%=strHide %>>
	                <td class="style1">首页图片：</td><td>
	                <asp:FileUpload ID="fiupModify" runat="server" Width="255px" CssClass="tskInputBox" />
	                <asp:HiddenField ID="hfoldPic" runat="server" /><asp:HiddenField ID="hfdid" runat="server" />
	                </td>
	            </tr>
	            <tr>
	                <td class="style1">大图地址：</td><td>
                        <asp:TextBox ID="tbPicAddress" runat="server" CssClass="tskInputBox" Width="400px"></asp:TextBox>
	                </td>
	            </tr>
	            <tr>
	                <td class="style1">详情介绍：</td><td><asp:TextBox ID="source" runat="server" CssClass="xheditor {tools:'mfull'}" TextMode="MultiLine" Width="500px" Height="200px"></asp:TextBox>	                                
	                </td>
	            </tr>
	           
	             <tr>
	                <td class="style1">&nbsp;</td><td><br />
                        <asp:Literal ID="ltrMsgShow" runat="server"></asp:Literal>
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
