<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="userLft.ascx.cs" Inherits="ZaldaRio.user.userLft" %>
<div id="mLeftBlock">
    <ul class="leftNav">
        <li><a href="Default.aspx">会员中心首页</a></li>
        <li><a href="uInfo.aspx">基本信息修改</a></li>
        <li><a href="uPwd.aspx">登录密码修改</a></li>
        <li><a href="safe.aspx">帐户安全</a></li>
        <li><a href="account.aspx">我的帐户</a></li>
        <li><a href="uMsg.aspx">站内信</a></li>
        <li><a href="adsProAdd.aspx">淘客产品发布</a></li>
        <li><a href="ProAdmin.aspx">淘客产品管理</a></li>
        <asp:Literal ID="ltrIfAdsPro" runat="server"></asp:Literal>
        <li><a href="news.aspx">活动/新闻管理</a></li>
        <li><a href="newsAdd.aspx">发布活动/新闻</a></li>
        <li><a href="myScPro.aspx">收藏的产品</a></li>
        <li><a href="myScShop.aspx">收藏的店铺</a></li>
        <li><a href="myCustomer.aspx">我的会员</a></li>
        <li><a href="sInfo.aspx">店铺管理</a></li>
    </ul>
    <asp:Panel ID="shopAd" runat="server">
    <ul class="leftNav">
        <li><a href="shopAdmin.aspx">热门店铺推荐</a></li>
        <li><a href="tShopAdd.aspx">添加热门店铺</a></li>
    </ul>
    </asp:Panel>
    <ul class="leftNav">
        <li><a href="out.aspx">退出</a></li>
    </ul>
</div>
