<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="default.aspx.cs" Inherits="ZaldaRio.shop1._default" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head>
<title><%=HttpUtility.HtmlEncode(strWebtitle) %></title>
<meta name="keywords" content="<%=HttpUtility.HtmlAttributeEncode(strKeyword) %>" />
<meta name="description" content="<%=HttpUtility.HtmlAttributeEncode(strDiscription) %>" />
<script type="text/javascript">
function addFriends(msg, title, url) {
    if (confirm(msg)) {
        location.href = url;
    }
}
</script>
</head>
<body>
<div id="shopHeader">
    <div id="shopLogo"><img src="<%=strLogo %>" alt="" /></div>
    <h1><asp:Literal ID="ltrShopName" runat="server"></asp:Literal></h1>
    <a href="javascript:void(0)" onclick="addFriends('您确认要收藏该店铺吗？','确认提示框','/addItems.aspx?action=shopAddSc&shpId=<%=HttpUtility.UrlEncode(getUid) %>')">收藏本店</a>
    <a href="javascript:void(0)" onclick="addFriends('您确认要加该会员为好友吗？','确认提示框','/addItems.aspx?action=add&uid=<%=HttpUtility.UrlEncode(getUid) %>')">加为好友</a>
</div>
<div id="shopBanner"><%=strbanner %></div>
<div id="shopLeft">
    <div class="box">
        <h2>店铺公告</h2>
        <asp:Literal ID="ltrGgao" runat="server"></asp:Literal>
    </div>
    <div class="box">
        <h2>人气产品</h2>
        <ul>
            <asp:Repeater ID="rpRxList" runat="server">
                <ItemTemplate>
                    <li><div class="pic"><a href="/pro/pro_<%# Eval("p_id") %>.html" target="_blank"><img src="<%# gum.publics.getPic(Eval("p_imgs").ToString()) %>" width="70" border="0" /></a></div>
                        <div class="name"><a href="/pro/pro_<%# Eval("p_id") %>.html" target="_blank" title="<%# HttpUtility.HtmlAttributeEncode(Eval("p_title").ToString()) %>"><%# HttpUtility.HtmlEncode(gum.publics.ShortTitle(Eval("p_title").ToString(), 16)) %></a></div>
                        <div class="price"><strong><%# gum.gumUser.getMoney(Eval("p_money").ToString()) %></strong>元</div>
                        <div class="sold">已售出<strong><%# Eval("p_hits") %></strong>件</div>
                    </li>
                </ItemTemplate>
            </asp:Repeater>
        </ul>
    </div>
    <div class="box">
        <h2>店铺动态</h2>
        <ul>
            <asp:Literal ID="ltrGgNews" runat="server"></asp:Literal>
            <asp:Repeater ID="rpNwsLst" runat="server">
                <ItemTemplate>
                    <li><a target="_blank" title="<%# HttpUtility.HtmlAttributeEncode(Eval("n_title").ToString()) %>" href="/service/newsdetail_<%# Eval("n_id") %>.html"><%# HttpUtility.HtmlEncode(gum.publics.ShortTitle(Eval("n_title").ToString(), 13)) %></a></li>
                </ItemTemplate>
            </asp:Repeater>
        </ul>
    </div>
    <div class="box">
        <h2>产品分类</h2>
        <ul>
            <asp:Literal ID="ltrNoKinds" runat="server"></asp:Literal>
            <asp:Repeater ID="rpuShopProSorts" runat="server">
                <ItemTemplate>
                    <li class="cat"><a href="/pro/list.aspx?smlid=<%# Eval("s_proId") %>"><%# HttpUtility.HtmlEncode(Eval("s_name").ToString()) %></a></li>
                </ItemTemplate>
            </asp:Repeater>
        </ul>
    </div>
    <div class="box">
        <h2>销售排行</h2>
        <ul>
            <asp:Repeater ID="rpXsPaihan" runat="server">
                <ItemTemplate>
                    <li><div class="pic"><a href="/pro/pro_<%# Eval("p_id") %>.html" target="_blank"><img src="<%# gum.publics.getPic(Eval("p_imgs").ToString()) %>" width="28" /></a></div>
                        <div class="desc"><a href="/pro/pro_<%# Eval("p_id") %>.html" title="<%# HttpUtility.HtmlAttributeEncode(Eval("p_title").ToString()) %>" target="_blank"><%# HttpUtility.HtmlEncode(gum.publics.ShortTitle(Eval("p_title").ToString(), 28)) %></a></div>
                        <div class="price"><%# gum.gumUser.getMoney(Eval("p_money").ToString()) %>元</div>
                        <div class="sale">已售出 <strong><%# Eval("p_hits") %></strong> 笔</div>
                    </li>
                </ItemTemplate>
            </asp:Repeater>
        </ul>
    </div>
    <div class="box">
        <h2>好友店铺</h2>
        <ul>
            <asp:Literal ID="ltrFrdsShop" runat="server"></asp:Literal>
            <asp:Repeater ID="rpFrdsShop" runat="server">
                <ItemTemplate>
                    <li><a href="/<%# Eval("m_id") %>/"><%# HttpUtility.HtmlEncode(gum.gumUser.getCmyName(Eval("m_cmyName").ToString(), Eval("m_userName").ToString(), Eval("m_cmyShortName").ToString())) %></a></li>
                </ItemTemplate>
            </asp:Repeater>
        </ul>
    </div>
    <div class="box">
        <h2>友情链接</h2>
        <ul>
            <asp:Literal ID="ltrLnk" runat="server"></asp:Literal>
            <asp:Repeater ID="rpUfriends" runat="server">
                <ItemTemplate>
                    <li><a href="<%# HttpUtility.HtmlAttributeEncode(Eval("s_linkUrl").ToString()) %>" target="_blank" title="<%# HttpUtility.HtmlAttributeEncode(Eval("s_linkTitle").ToString()) %>"><%# HttpUtility.HtmlEncode(Eval("s_linkTitle").ToString()) %></a></li>
                </ItemTemplate>
            </asp:Repeater>
        </ul>
    </div>
</div>
<div id="shopRight">
    <div class="box">
        <h2>推荐产品</h2>
        <ul>
            <asp:Repeater ID="rptjProLst" runat="server">
                <ItemTemplate>
                    <li><div class="pic"><a href="/pro/pro_<%# Eval("p_id") %>.html" target="_blank"><img src="<%# gum.publics.getPic(Eval("p_imgs").ToString()) %>" border="0" /></a></div>
                        <div class="name"><a href="/pro/pro_<%# Eval("p_id") %>.html" target="_blank" title="<%# HttpUtility.HtmlAttributeEncode(Eval("p_title").ToString()) %>"><%# HttpUtility.HtmlEncode(gum.publics.ShortTitle(Eval("p_title").ToString(), 36)) %></a></div>
                        <div class="yjprice">原价：<del><%# gum.gumUser.getMoney(Eval("p_yuanjia").ToString()) %></del> 元</div>
                        <div class="pricecs">折扣价 <%# gum.gumUser.getMoney(Eval("p_money").ToString()) %> 元</div>
                        <div class="sales-amountx">已售出<strong><%# Eval("p_hits") %></strong>件</div>
                    </li>
                </ItemTemplate>
            </asp:Repeater>
        </ul>
    </div>
    <div class="box">
        <h2>所有产品</h2>
        <ul>
            <asp:Repeater ID="rpProLst" runat="server">
                <ItemTemplate>
                    <li><div class="pic"><a target="_blank" href="/pro/pro_<%# Eval("p_id") %>.html"><img src="<%# gum.publics.getPic(Eval("p_imgs").ToString()) %>" /></a></div>
                        <div class="desc"><a target="_blank" href="/pro/pro_<%# Eval("p_id") %>.html" title="<%# HttpUtility.HtmlAttributeEncode(Eval("p_title").ToString()) %>"><%# HttpUtility.HtmlEncode(gum.publics.ShortTitle(Eval("p_title").ToString(), 38)) %></a></div>
                        <div class="price"><span>一口价</span> <strong><%# gum.gumUser.getMoney(Eval("p_money").ToString()) %>元</strong></div>
                        <div class="sales-amount">最近30天售出<em><%# Eval("p_hits") %></em>笔</div>
                    </li>
                </ItemTemplate>
            </asp:Repeater>
        </ul>
    </div>
    <div class="box">
        <h2>店铺介绍</h2>
        <asp:Literal ID="ltrShopInfo" runat="server"></asp:Literal>
    </div>
    <div class="box">
        <h2>店铺留言</h2>
        <table>
            <asp:Literal ID="ltrNoMsg" runat="server"></asp:Literal>
            <asp:Repeater ID="rpMsgLst" runat="server">
                <ItemTemplate>
                    <tr><td><div><span class="LvMsgUser"><a href="/<%# Eval("s_writeUserid") %>/"><%# HttpUtility.HtmlEncode(Eval("m_userName").ToString()) %></a></span> <span class="lvMsgTime"><%# HttpUtility.HtmlEncode(Eval("s_time").ToString()) %></span></div>
                        <p class="msgTxt"><%# HttpUtility.HtmlEncode(Eval("s_info").ToString()) %></p>
                        <p class="msgRply"><%# gum.gumUser.getShopMsgRly(Eval("s_reply").ToString()) %></p></td></tr>
                </ItemTemplate>
            </asp:Repeater>
        </table>
        <form id="msgForm" action="/publicBlock/msgSave.aspx" method="post">
            <input type="hidden" name="ownerId" value="<%=HttpUtility.HtmlAttributeEncode(getUid) %>" />
            <p><textarea name="msgTxt" rows="5" cols="50"></textarea></p>
            <p><input type="submit" value="提交留言" /></p>
        </form>
    </div>
</div>
</body>
</html>
