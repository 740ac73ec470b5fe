<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="accountLft.ascx.cs" Inherits="ZaldaRio.user.AccountLft" %>
<div id="mLeftBlock">
    <ul class="leftNav">
        <li><a href="/user/Default.aspx">会员中心首页</a></li>
        <li><a href="/user/account.aspx">我的帐户</a></li>
        <asp:Literal ID="ltrSj" runat="server"></asp:Literal>
        <li><a href="/user/myCustomer.aspx">我的会员</a></li>
        <li><a href="/user/safe.aspx">帐户安全</a></li>
        <li><a href="/user/out.aspx">退出</a></li>
    </ul>
</div>
