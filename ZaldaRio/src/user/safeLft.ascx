<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="safeLft.ascx.cs" Inherits="ZaldaRio.user.safeLft" %>
<div id="mLeftBlock">
    <ul class="leftNav">
        <li><a href="Default.aspx">会员中心首页</a></li>
        <li><a href="safe.aspx">帐户安全</a></li>
        <li><a href="uInfo.aspx">基本信息修改</a></li>
        <li><a href="uPwd.aspx">登录密码修改</a></li>
        <li><a href="smyFrnds.aspx">我的好友店铺</a></li>
        <asp:Literal ID="ltrShp" runat="server"></asp:Literal>
    </ul>
    <asp:Panel ID="plSj" runat="server">
    <ul class="leftNav">
        <li><a href="sInfo.aspx">店铺基本信息</a></li>
        <li><a href="sStyle.aspx">生成/更新店铺</a></li>
        <li><a href="sAds.aspx">店铺广告管理</a></li>
        <li><a href="sProKinds.aspx">店铺商品/服务分类</a></li>
        <li><a href="sFndLink.aspx">店铺友情链接</a></li>
        <li><a href="sMsg.aspx">店铺留言</a></li>
    </ul>
    </asp:Panel>
    <ul class="leftNav">
        <li><a href="out.aspx">退出</a></li>
    </ul>
</div>
