<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="default.aspx.cs" Inherits="ZaldaRio.nuzhuang._default" %>

<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc2" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <title><%=webName %></title>
</head>
<body>
<uc1:mainTop ID="tpNvzhuang" runat="server" />
<!--banner-->
<div id="indexBanner">
    <ul>
        <asp:Repeater ID="rpIndexBanner" runat="server">
            <ItemTemplate>
                <li><a href="<%# gum.publics.retunAdsLink2(gum.publics.returnZt(Eval("b_endTime").ToString()), Eval("b_link2").ToString(), Eval("b_link").ToString()) %>" target="_blank" rel="nofollow" title="<%# Eval("b_title") %>"><img alt="" src="<%# gum.publics.retunAdsPic(gum.publics.returnZt(Eval("b_endTime").ToString()), gum.publics.replaceStr(Eval("b_pic2").ToString()), gum.publics.replaceStr(Eval("b_pic").ToString())) %>" /></a></li>
            </ItemTemplate>
        </asp:Repeater>
    </ul>
</div>
<!--惊爆产品-->
<div id="jbcp">
    <a href="<%=strJjkUrl %>"><img src="<%=strJjkImg %>" alt="<%=strJjkTitle %>" width="80" /></a>
    <p>
        <a href="<%=strJjkUrl %>" title="<%=strJjkTitle %>"><%=strJjkTitle %></a><br />
        <span>原价：￥<%=strJjkYuanjia %></span><br />
        <b>￥<%=strJjkprice %></b>
    </p>
</div>
<!--女装精选-->
<ul id="nzjx">
    <asp:Repeater ID="rpNzjinxuang" runat="server">
        <ItemTemplate>
            <li><a href="/pro/pro_<%# Eval("p_id") %>.html" title="<%# Eval("p_title") %>"><img src="<%# gum.publics.getPic(Eval("p_imgs").ToString()) %>" alt="" /></a>
                <p><a href="/pro/pro_<%# Eval("p_id") %>.html" title="<%# Eval("p_title") %>"><%# gum.publics.ShortTitle(Eval("p_title").ToString(), 16) %></a></p>
                <div>￥<%# gum.gumUser.getMoney(Eval("p_money").ToString()) %> 最近成交<%# Eval("p_hits") %>笔</div>
            </li>
        </ItemTemplate>
    </asp:Repeater>
</ul>
<!--商城分类-->
<div id="sorts">
    <asp:Repeater ID="rpbigSortLst" runat="server">
        <ItemTemplate>
            <div class="item">
                <h3><a href="/pro/list.aspx?bigid=<%# Eval("t_id") %>" rel="nofollow"><%# Eval("t_className") %></a></h3>
                <p>
                    <asp:Repeater ID="rpSmlSortLst" runat="server">
                        <ItemTemplate>
                            <a href="/pro/list.aspx?smlid=<%# Eval("t_id") %>" class="<%# Eval("t_color") %>" rel="nofollow"><%# Eval("t_name") %></a>
                        </ItemTemplate>
                    </asp:Repeater>
                </p>
            </div>
        </ItemTemplate>
    </asp:Repeater>
</div>
<!--热门搜索-->
<ul id="hotKeys">
    <asp:Literal ID="ltrHotKeySearchList" runat="server"></asp:Literal>
</ul>
<!--block7-->
<div class="nzBlock">
    <h2><%=strBlck7Name %></h2> <a href="<%=strBlck7Lnk %>" rel="nofollow">更多</a>
    <ul>
        <asp:Repeater ID="rpshishangNzSgst" runat="server">
            <ItemTemplate>
                <li><a href="/pro/pro_<%# Eval("p_id") %>.html" title="<%# Eval("p_title") %>"><img src="<%# gum.publics.getPic(Eval("p_imgs").ToString()) %>" alt="" /></a>
                    <p><a href="/pro/pro_<%# Eval("p_id") %>.html" title="<%# Eval("p_title") %>"><%# gum.publics.ShortTitle(Eval("p_title").ToString(), 16) %></a></p>
                    <div><del>￥<%# gum.gumUser.getMoney(Eval("p_yuanjia").ToString()) %></del> ￥<%# gum.gumUser.getMoney(Eval("p_money").ToString()) %></div>
                </li>
            </ItemTemplate>
        </asp:Repeater>
    </ul>
</div>
<!--block8-->
<div class="nzBlock">
    <h2><%=strBlck8Name %></h2> <a href="<%=strBlck8Lnk %>" rel="nofollow">更多</a>
    <ul>
        <asp:Repeater ID="rpQunLst" runat="server">
            <ItemTemplate>
                <li><a href="/pro/pro_<%# Eval("p_id") %>.html" title="<%# Eval("p_title") %>"><img src="<%# gum.publics.getPic(Eval("p_imgs").ToString()) %>" alt="" /></a>
                    <p><a href="/pro/pro_<%# Eval("p_id") %>.html" title="<%# Eval("p_title") %>"><%# gum.publics.ShortTitle(Eval("p_title").ToString(), 16) %></a></p>
                    <div><del>￥<%# gum.gumUser.getMoney(Eval("p_yuanjia").ToString()) %></del> ￥<%# gum.gumUser.getMoney(Eval("p_money").ToString()) %></div>
                </li>
            </ItemTemplate>
        </asp:Repeater>
    </ul>
</div>
<!--block9-->
<div class="nzBlock">
    <h2><%=strBlck9Name %></h2> <a href="<%=strBlck9Lnk %>" rel="nofollow">更多</a>
    <ul>
        <asp:Repeater ID="rpCxCsLst" runat="server">
            <ItemTemplate>
                <li><a href="/pro/pro_<%# Eval("p_id") %>.html" title="<%# Eval("p_title") %>"><img src="<%# gum.publics.getPic(Eval("p_imgs").ToString()) %>" alt="" /></a>
                    <p><a href="/pro/pro_<%# Eval("p_id") %>.html" title="<%# Eval("p_title") %>"><%# gum.publics.ShortTitle(Eval("p_title").ToString(), 16) %></a></p>
                    <div><del>￥<%# gum.gumUser.getMoney(Eval("p_yuanjia").ToString()) %></del> ￥<%# gum.gumUser.getMoney(Eval("p_money").ToString()) %></div>
                </li>
            </ItemTemplate>
        </asp:Repeater>
    </ul>
</div>
<!--block10-->
<div class="nzBlock">
    <h2><%=strBlck10Name %></h2> <a href="<%=strBlck10Lnk %>" rel="nofollow">更多</a>
    <ul>
        <asp:Repeater ID="rpJzpzLst" runat="server">
            <ItemTemplate>
                <li><a href="/pro/pro_<%# Eval("p_id") %>.html" title="<%# Eval("p_title") %>"><img src="<%# gum.publics.getPic(Eval("p_imgs").ToString()) %>" alt="" /></a>
                    <p><a href="/pro/pro_<%# Eval("p_id") %>.html" title="<%# Eval("p_title") %>"><%# gum.publics.ShortTitle(Eval("p_title").ToString(), 16) %></a></p>
                    <div><del>￥<%# gum.gumUser.getMoney(Eval("p_yuanjia").ToString()) %></del> ￥<%# gum.gumUser.getMoney(Eval("p_money").ToString()) %></div>
                </li>
            </ItemTemplate>
        </asp:Repeater>
    </ul>
</div>
<!--block11-->
<div class="nzBlock">
    <h2><%=strBlck11Name %></h2> <a href="<%=strBlck11Lnk %>" rel="nofollow">更多</a>
    <ul>
        <asp:Repeater ID="rpZyzzLst" runat="server">
            <ItemTemplate>
                <li><a href="/pro/pro_<%# Eval("p_id") %>.html" title="<%# Eval("p_title") %>"><img src="<%# gum.publics.getPic(Eval("p_imgs").ToString()) %>" alt="" /></a>
                    <p><a href="/pro/pro_<%# Eval("p_id") %>.html" title="<%# Eval("p_title") %>"><%# gum.publics.ShortTitle(Eval("p_title").ToString(), 16) %></a></p>
                    <div><del>￥<%# gum.gumUser.getMoney(Eval("p_yuanjia").ToString()) %></del> ￥<%# gum.gumUser.getMoney(Eval("p_money").ToString()) %></div>
                </li>
            </ItemTemplate>
        </asp:Repeater>
    </ul>
</div>
<!--friends link-->
<div id="frndLnk">
    <h2>友情链接</h2>
    <a href="/about/friends.aspx" rel="nofollow">查看更多</a>
    <ul>
        <asp:Repeater ID="rpFriendsLogoLink" runat="server">
            <ItemTemplate>
                <a href="<%# Eval("f_LinkUrl") %>" target="_blank"><img src="<%# Eval("f_logo") %>" border="0" width="124" height="42" alt="<%# Eval("f_LinkName") %>" /></a>
            </ItemTemplate>
        </asp:Repeater>
    </ul>
    <div id="txtLnk">
        <asp:Literal ID="ltrFriendsTxtLnkMsg" runat="server"></asp:Literal>
        <asp:Repeater ID="rpFriendsTxtLink" runat="server">
            <ItemTemplate>
                <a href="<%# Eval("f_LinkUrl") %>" target="_blank"><%# Eval("f_LinkName") %></a>
            </ItemTemplate>
        </asp:Repeater>
    </div>
</div>
<div id="footer">
    <uc2:mainFooter ID="ftNuzhuang" runat="server" />
</div>
</body>
</html>
