<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="default.aspx.cs" Inherits="ZaldaRio.register._default" %>

<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc2" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title><%=webTitle %></title>
</head>
<body>
<uc1:mainTop ID="mainTop" runat="server" />
<div class="con970">
    <div id="regBox">
        <h3>会员注册</h3>
        <form id="addform" runat="server">
            <asp:Literal ID="ltrMsgShow" runat="server"></asp:Literal>
            <ul>
                <li><div>用户名：</div><asp:TextBox ID="tbUser" runat="server"></asp:TextBox></li>
                <li><div>密　码：</div><asp:TextBox ID="pass" runat="server" TextMode="Password"></asp:TextBox></li>
                <li><div>确认密码：</div><asp:TextBox ID="pass1" runat="server" TextMode="Password"></asp:TextBox></li>
                <li><div>邮　箱：</div><asp:TextBox ID="mail" runat="server"></asp:TextBox></li>
                <li><div>验证码：</div><asp:TextBox ID="tbCode" runat="server" MaxLength="4"></asp:TextBox> <asp:Image ID="Image1" runat="server" ImageUrl="~/images.aspx" AlternateText="验证码" /></li>
                <li><asp:CheckBox ID="cbAgree" runat="server" /> 我已阅读并同意《<%=webName %>会员服务条款》</li>
                <li>
                    <asp:Image ID="Image2" runat="server" AlternateText="暂停注册" />
                    <asp:ImageButton ID="ImageButton1" runat="server" AlternateText="注册" OnClick="ImageButton1_Click" />
                </li>
            </ul>
        </form>
    </div>
    <div id="regMsg">
        <dl>
            <dd><b>注意事项：</b></dd>
            <asp:Literal ID="ltrZysx" runat="server"></asp:Literal>
        </dl>
    </div>
</div>
<div class="con970">
    <uc2:mainFooter ID="footerCon" runat="server" />
</div>
</body>
</html>
