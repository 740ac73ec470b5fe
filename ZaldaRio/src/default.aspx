<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="_default.aspx.cs" Inherits="ZaldaRio._default" %>

<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc2" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head>
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
<title><%=strWebTitle %></title>
<meta name="keywords" content="<%=strKeyWords %>" />
<meta name="description" content="<%=strDiscription %>" />
</head>
<body>
<uc1:mainTop ID="mainTop" runat="server" />
<!--head end-->
<!--ads-->
<div id="topAds">
     <div class="marginTB"><%=gum.getAds.getAdsById(1, 1017, 0) %></div>
     <div class="marginTB"><%=gum.getAds.getAdsById(2, 1017, 0) %></div>
     <div class="marginTB"><%=gum.getAds.getAdsById(3, 1017, 0) %></div>
     <div class="marginTB"><%=gum.getAds.getAdsById(4, 1017, 0) %></div>
     <div class="marginTB"><%=gum.getAds.getAdsById(5, 1017, 0) %></div>
</div>
<!--block1-->
<div id="block1">
	<!--商城分类-->
	<div id="sorts">
		<asp:Repeater ID="rpbigSortLst" runat="server">
			<ItemTemplate>
				 <!--bigSort-->
					<div class="item">
					<h3><b>&nbsp;</b><a href="pro/list.aspx?bigid=<%# Eval("t_id") %>" rel="nofollow"><%# Eval("t_className") %></a></h3>
						<ul>
							<li class="sy11_sort_l"><strong><%# Eval("t_className") %></strong>
								<asp:Repeater ID="rpSmlSortLst" runat="server">
									<ItemTemplate>
				                        <a href="pro/list.aspx?smlid=<%# Eval("t_id") %>" class="<%# Eval("t_color") %>" rel="nofollow"><%# Eval("t_name") %></a>
									</ItemTemplate>
								</asp:Repeater>
							</li>
						</ul>
					</div>
				  <!--bigSort end-->
			</ItemTemplate>
		</asp:Repeater>
	</div>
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
	<!--blck1Rgt-->
	<div id="blck1Rgt">
		<!--news-->
		<div id="indexNews">
				<ul>
					<li><asp:Literal ID="ltrRmhd" runat="server"></asp:Literal></li>
					<li><asp:Literal ID="ltrHyfx" runat="server"></asp:Literal></li>
					<li><asp:Literal ID="ltrWzdt" runat="server"></asp:Literal></li>
				</ul>
				<p class="clear"></p>
				<div class="show">
					<dl class="newsLst">
					    <asp:Literal ID="ltrGgNews" runat="server"></asp:Literal>
					    <asp:Repeater ID="rpGgNewsLst" runat="server">
					        <ItemTemplate>
						        <dd <%# gum.publics.ifRed(Eval("n_red").ToString()) %>>·<a href="service/newsdetail_<%# Eval("n_id") %>.html" title="<%# Eval("n_title") %>"><%# gum.publics.ShortTitle(Eval("n_title").ToString(), 16) %></a></dd>
					        </ItemTemplate>
					    </asp:Repeater>
					</dl>
				</div>
				<div>
					<dl class="newsLst">
					    <asp:Literal ID="ltrCmyDt" runat="server"></asp:Literal>
					    <asp:Repeater ID="rpCmyDtLst" runat="server">
					        <ItemTemplate>
						        <dd <%# gum.publics.ifRed(Eval("n_red").ToString()) %>><span>·[<%# gum.gumUser.getInfo(Eval("n_usid").ToString(), "memberName") %>]</span> <a href="service/newsdetail_<%# Eval("n_id") %>.html" title="<%# Eval("n_title") %>"><%# gum.publics.ShortTitle(Eval("n_title").ToString(), 11) %></a></dd>
					        </ItemTemplate>
					    </asp:Repeater>
					</dl>
				</div>
				<div>
					<dl class="newsLst">
						<asp:Literal ID="ltrhyZx" runat="server"></asp:Literal>
					    <asp:Repeater ID="rpHyzxLst" runat="server">
					        <ItemTemplate>
						        <dd <%# gum.publics.ifRed(Eval("n_red").ToString()) %>>·<a href="service/newsdetail_<%# Eval("n_id") %>.html" title="<%# Eval("n_title") %>"><%# gum.publics.ShortTitle(Eval("n_title").ToString(), 16) %></a></dd>
					        </ItemTemplate>
					    </asp:Repeater>
					</dl>
				</div>
		</div>
		<!--news end-->
		<!--惊爆产品-->
		<div id="jbcp">
			<div id="jbcpImg">
				<div>
					<a href="<%=HttpUtility.HtmlEncode(strJjkUrl) %>" title=""><img src="<%=HttpUtility.HtmlEncode(strJjkImg) %>" alt="<%=HttpUtility.HtmlEncode(strJjkTitle) %>" width="80" /></a>
				</div>
				<p>
					<a href="<%=HttpUtility.HtmlEncode(strJjkUrl) %>" title="<%=HttpUtility.HtmlEncode(strJjkTitle) %>"><%=HttpUtility.HtmlEncode(gum.publics.ShortTitle(strJjkTitle, 8)) %></a><br />
					<span>原价：￥<%=strJjkYuanjia %></span><br />
					<b>￥<%=strJjkprice %></b>
				</p>
			</div>
		</div>
		<!--惊爆产品 end-->
	</div>
	<!--blck1Rgt end-->
</div>
<!--block1-->

<!--时尚女装-->
<div id="ssnz">
	<!--titlebg-->
	<div id="ssnzTitlebg">
		<h2><%=strBlck1Name %></h2>
		<div><asp:Literal ID="ltrHotKeySearchList" runat="server"></asp:Literal></div>
		<a href="<%=strBlck1Lnk %>" title="" rel="nofollow">更多</a>
	</div>
	<!--titlebg end-->
	<!--ssnzLft-->
	<div id="ssnzLft">
		<!--ads-->
     <div><%=gum.getAds.getAdsById(6, 216, 212) %></div>
		<!--ads end-->
		<!--news-->
		<div id="newsBg">
			<ul class="newsLst">
			    <asp:Repeater ID="rpNewNzLst" runat="server">
			        <ItemTemplate>
				        <li><a href="pro/pro_<%# Eval("p_id") %>.html" title="<%# Eval("p_title") %>"><span>[￥<%# gum.gumUser.getMoney(Eval("p_money").ToString()) %>]</span><%# gum.publics.ShortTitle(Eval("p_title").ToString(), 12) %></a></li>
			        </ItemTemplate>
			    </asp:Repeater>
			</ul>
		</div>
		<!--news end-->
		<!--热门店铺-->
		<div id="hotShops">
			<div id="hotspTtle">热门店铺</div>
			<dl>
			<asp:Repeater ID="rpHotShopLst" runat="server">
			    <ItemTemplate>
				<dd>
					<a href="<%# Eval("s_shopLink") %>" title="<%# Eval("s_shopName") %>" target="_blank"><img src="<%# Eval("s_shopImg") %>" width="67" height="48" alt="" /></a>
					<div>
						<h3><a href="<%# Eval("s_shopLink") %>" title="<%# Eval("s_shopName") %>" target="_blank"><%# gum.publics.ShortTitle(Eval("s_shopName").ToString(), 6) %></a></h3>
						<p><a href="<%# Eval("s_shopLink") %>" title="<%# Eval("s_shopInfo") %>" target="_blank"><%# gum.publics.ShortTitle(Eval("s_shopInfo").ToString(), 22) %></a></p>
					</div>
				</dd>
			    </ItemTemplate>
			</asp:Repeater>
			</dl>
		</div>
		<!--热门店铺 end-->
	</div>
	<!--ssnzLft end-->
	<!--ssnzRgt-->
	<div id="ssnzRgt">
		<ul>
		    <asp:Repeater ID="rpshishangNzSgst" runat="server">
		        <ItemTemplate>
			        <li class="marB">
				        <a href="pro/pro_<%# Eval("p_id") %>.html" title="<%# Eval("p_title") %>"><img src="<%# gum.publics.getPic(Eval("p_imgs").ToString()) %>" border="0" width="190" /></a>
				        <div><span>￥</span><%# gum.gumUser.getMoney(Eval("p_money").ToString()) %></div>
			        </li>
		        </ItemTemplate>
		    </asp:Repeater>
		</ul>
		<div class="clear"></div>
	</div>
	<!--ssnzRgt end-->
</div>
<!--时尚女装 结束-->
<!--鞋包专区-->
<div id="shoesbao">
	<!--title-->
	<div id="shoeTitleBg">
		<h2><%=strBlck2Name %></h2>
		<p><asp:Literal ID="ltrBBtj" runat="server"></asp:Literal> <a href="<%=strBlck2Lnk %>" rel="nofollow">更多</a></p>
	</div>
	<!--title-->
	<!--left-->
	<div id="shoeleft">
		<!--news-->
		<div id="shoeNews">
			<!--ads-->
			<div align="center">
			    <%=gum.getAds.getAdsById(8, 199, 102) %>
			</div>
			<!--ads end-->
			<ul class="newsLst">
				<asp:Repeater ID="rpXiebaoLst" runat="server">
				    <ItemTemplate>
				        <li><a href="pro/pro_<%# Eval("p_id") %>.html" title="<%# Eval("p_title") %>"><span>[￥<%# gum.gumUser.getMoney(Eval("p_money").ToString()) %>]</span><%# gum.publics.ShortTitle(Eval("p_title").ToString(), 11) %></a></li>
				    </ItemTemplate>
				</asp:Repeater>
			</ul>
		</div>
		<!--news end-->
		<!--推荐店-->
		<div class="marginT">热门店铺</div>
		<div id="suggestshop">
			<ul>
			    <asp:Repeater ID="rpShopLst2" runat="server">
			        <ItemTemplate>
				        <li><a href="<%# Eval("s_shopLink") %>" title="<%# Eval("s_shopInfo") %>" target="_blank"><%# gum.publics.ShortTitle(Eval("s_shopName").ToString(), 7) %></a> <%# gum.publics.getTshopDenji(Eval("s_shopDenji").ToString()) %></li>
				     </ItemTemplate>
			    </asp:Repeater>
			</ul>
			<!--shop logo-->
			<div id="shopLgo">
				<dl>
					<dd><%=gum.getAds.getAdsById(9, 90, 50) %></dd>
					<dd><%=gum.getAds.getAdsById(10, 90, 50) %></dd>
					<dd><%=gum.getAds.getAdsById(11, 90, 50) %></dd>
					<dd><%=gum.getAds.getAdsById(12, 90, 50) %></dd>
					<dd><%=gum.getAds.getAdsById(13, 90, 50) %></dd>
					<dd><%=gum.getAds.getAdsById(14, 90, 50) %></dd>
				</dl>
				<div class="clear"></div>
			</div>
		</div>
		<!--推荐店 end-->
	</div>
	<!--left end-->
	<!--right-->
	<div id="shoeRgt">
		<ul class="shoeLst">
		    <asp:Repeater ID="rpXieLst" runat="server">
		        <ItemTemplate>
			        <li><a href="pro/pro_<%# Eval("p_id") %>.html" title="<%# Eval("p_title") %>"><img src="<%# gum.publics.getPic(Eval("p_imgs").ToString()) %>" border="0" alt="" /></a>
			             <div><span>￥</span><%# gum.gumUser.getMoney(Eval("p_money").ToString()) %></div>
			        </li>
		        </ItemTemplate>
		    </asp:Repeater>
		</ul>
		<div class="clear"></div>
		<!--baobao-->
		<div id="baobaoTitle">
			<h2><%=strBlck3Name %></h2>
			<p><asp:Literal ID="ltrBaoBaoTj" runat="server"></asp:Literal></p>
			<div><a href="<%=strBlck3Lnk %>" rel="nofollow">更多</a></div>
		</div>
		<ul class="shoeLst">
		    <asp:Repeater ID="rpBaobaoLst" runat="server">
		        <ItemTemplate>
			        <li><a href="pro/pro_<%# Eval("p_id") %>.html" title="<%# Eval("p_title") %>"><img src="<%# gum.publics.getPic(Eval("p_imgs").ToString()) %>" border="0" alt="" /></a>
			            <p><span>￥</span><%# gum.gumUser.getMoney(Eval("p_money").ToString()) %></p>
			        </li>
		        </ItemTemplate>
		    </asp:Repeater>
		</ul>
		<div class="clear"></div>
	</div>
	<!--right end-->
</div>
<!--鞋包专区 end-->
<div id="midleads"><%=gum.getAds.getAdsById(15, 1017, 91) %></div>
<!--ads end-->
<!--fufu-->
<div class="mrfufu">
	<!--title-->
	<div class="mrffTitle">
		<h2><%=strBlck4Name %></h2>
		<p><asp:Literal ID="ltrHtMrff" runat="server"></asp:Literal></p>
		<div><a href="<%=strBlck4Lnk %>" rel="nofollow">更多 &gt;&gt;</a></div>
	</div>
	<!--title end-->
	<!--ads-->
	<div class="mrAds"><%=gum.getAds.getAdsById(17, 214, 219) %></div>
	<!--ads end-->
	<!--pros-->
	<ul>
	    <asp:Repeater ID="rpMrffLst" runat="server">
	        <ItemTemplate>
		        <li>
			        <a href="pro/pro_<%# Eval("p_id") %>.html" title="<%# Eval("p_title") %>"><img src="<%# gum.publics.getPic(Eval("p_imgs").ToString()) %>" width="128" height="121" alt="" /><br />
			        <p><%# gum.publics.ShortTitle(Eval("p_title").ToString(), 16) %></p></a>
			        <div><span>￥<%# gum.gumUser.getMoney(Eval("p_yuanjia").ToString()) %></span> ￥<%# gum.gumUser.getMoney(Eval("p_money").ToString()) %></div>
		        </li>
	        </ItemTemplate>
	    </asp:Repeater>
	</ul>
	<div class="clear"></div>
	<!--pros end-->
</div>
<!--fufu- end-->
<!--fufu-->
<div class="mrfufu">
	<!--title-->
	<div class="mrffTitle">
		<h2><%=strBlck5Name %></h2>
		<p><asp:Literal ID="ltrhkXscz" runat="server"></asp:Literal></p>
		<div><a href="<%=strBlck5Lnk %>" rel="nofollow">更多 &gt;&gt;</a></div>
	</div>
	<!--title end-->
	<!--ads-->
	<div class="mrAds"><%=gum.getAds.getAdsById(18, 214, 219) %></div>
	<!--ads end-->
	<!--pros-->
	<ul>
		<asp:Repeater ID="rpCzxxLst" runat="server">
	        <ItemTemplate>
		        <li>
			        <a href="pro/pro_<%# Eval("p_id") %>.html" title="<%# Eval("p_title") %>"><img src="<%# gum.publics.getPic(Eval("p_imgs").ToString()) %>" width="128" height="121" alt="" /><br />
			        <p><%# gum.publics.ShortTitle(Eval("p_title").ToString(), 16) %></p></a>
			        <div><span>￥<%# gum.gumUser.getMoney(Eval("p_yuanjia").ToString()) %></span> ￥<%# gum.gumUser.getMoney(Eval("p_money").ToString()) %></div>
		        </li>
	        </ItemTemplate>
		</asp:Repeater>
	</ul>
	<div class="clear"></div>
	<!--pros end-->
</div>
<!--fufu- end-->
<!--jinmeiShipin-->
<div id="jmsp">
	<div id="jmspTitleBg">
		<h2><%=strBlck6Name %></h2>
		<p><asp:Literal ID="ltrhkJmsp" runat="server"></asp:Literal></p>
		<div><a href="<%=strBlck6Lnk %>" rel="nofollow">更多 &gt;&gt;</a></div>
	</div>
	<!--list-->
	<ul class="jmShipin">
	    <asp:Repeater ID="rpJmshipin" runat="server">
	        <ItemTemplate>
		        <li><a href="pro/pro_<%# Eval("p_id") %>.html" title="<%# Eval("p_title") %>"><img src="<%# gum.publics.getPic(Eval("p_imgs").ToString()) %>" width="135" height="133" alt="" />
			        <p><%# gum.publics.ShortTitle(Eval("p_title").ToString(), 16) %></p></a>
			        <div>最近成交<%# Eval("p_hits").ToString() %>笔</div>
			        <span>￥<b><%# gum.gumUser.getMoney(Eval("p_money").ToString()) %></b></span>
		        </li>
	        </ItemTemplate>
	    </asp:Repeater>
	</ul>
	<div class="clear"></div>
	<!--list end-->
</div>
<!--jinmeiShipin end-->
<!--资讯-->
<div id="zixunLst">
	<div id="zxtitlebg">
		<h2>资讯中心</h2>
	</div>
	<ul>
		<li><h2><asp:Literal ID="ltrFszxName" runat="server"></asp:Literal></h2>
			<div class="bigImg"><%=gum.getAds.getAdsById(19, 240, 90) %></div>
			<dl class="newsLst">
				<asp:Literal ID="ltrFsZx" runat="server"></asp:Literal>
				<asp:Repeater ID="rpFsNews" runat="server">
				    <ItemTemplate>
				        <dd <%# gum.publics.ifRed(Eval("n_red").ToString()) %>>·<a href="service/newsdetail_<%# Eval("n_id") %>.html" title="<%# Eval("n_title") %>"><%# gum.publics.ShortTitle(Eval("n_title").ToString(), 16) %></a></dd>
				    </ItemTemplate>
				</asp:Repeater>
			</dl>
		</li>
		<li><h2><asp:Literal ID="ltrLxsp" runat="server"></asp:Literal></h2>
			<div class="bigImg"><%=gum.getAds.getAdsById(20, 240, 90) %></div>
			<dl class="newsLst">
				<asp:Literal ID="ltrShipiNews" runat="server"></asp:Literal>
				<asp:Repeater ID="rpShipinNews" runat="server">
				    <ItemTemplate>
				        <dd <%# gum.publics.ifRed(Eval("n_red").ToString()) %>>·<a href="service/newsdetail_<%# Eval("n_id") %>.html" title="<%# Eval("n_title") %>"><%# gum.publics.ShortTitle(Eval("n_title").ToString(), 16) %></a></dd>
				    </ItemTemplate>
				</asp:Repeater>
			</dl>
		</li>
		<li><h2><asp:Literal ID="ltrXbzx" runat="server"></asp:Literal></h2>
			<div class="bigImg"><%=gum.getAds.getAdsById(22, 240, 90) %></div>
			<dl class="newsLst">
				<asp:Literal ID="ltrShoesNews" runat="server"></asp:Literal>
				<asp:Repeater ID="rpShoesNews" runat="server">
				    <ItemTemplate>
				        <dd <%# gum.publics.ifRed(Eval("n_red").ToString()) %>>·<a href="service/newsdetail_<%# Eval("n_id") %>.html" title="<%# Eval("n_title") %>"><%# gum.publics.ShortTitle(Eval("n_title").ToString(), 16) %></a></dd>
				    </ItemTemplate>
				</asp:Repeater>
			</dl>
		</li>
		<li class="noline">
			<h2><asp:Literal ID="ltrQtzx" runat="server"></asp:Literal></h2>
			<div class="bigImg"><%=gum.getAds.getAdsById(21, 240, 90) %></div>
			<dl class="newsLst">
				<asp:Literal ID="ltrOtherNews" runat="server"></asp:Literal>
				<asp:Repeater ID="rpOtherNews" runat="server">
				    <ItemTemplate>
				        <dd <%# gum.publics.ifRed(Eval("n_red").ToString()) %>>·<a href="service/newsdetail_<%# Eval("n_id") %>.html" title="<%# Eval("n_title") %>"><%# gum.publics.ShortTitle(Eval("n_title").ToString(), 16) %></a></dd>
				    </ItemTemplate>
				</asp:Repeater>
			</dl>
		</li>
	</ul>
</div>
<!--资讯 结束-->

<!--friends link-->
	<div id="frndLnk">
		<div id="frndLnkTitleBg">
			<h2>友情链接</h2>
			<a href="/about/friends.aspx" rel="nofollow">查看更多</a>
		</div>
		<ul>
			<asp:Repeater ID="rpFriendsLogoLink" runat="server">
			    <ItemTemplate>
				    <a href="<%# Eval("f_LinkUrl") %>" target="_blank"><img src="<%# Eval("f_logo") %>" border="0" width="124" height="42" alt="<%# Eval("f_LinkName") %>" /></a>
			    </ItemTemplate>
			</asp:Repeater>
		</ul>
		<p class="clear"></p>
		<div id="txtLnk">
			<asp:Literal ID="ltrFriendsTxtLnkMsg" runat="server"></asp:Literal>
			<asp:Repeater ID="rpFriendsTxtLink" runat="server">
			    <ItemTemplate>
				    <a href="<%# Eval("f_LinkUrl") %>" target="_blank"><%# Eval("f_LinkName") %></a>
				</ItemTemplate>
			</asp:Repeater>
		</div>
	</div>
	<!--friends link end-->
<!--footer-->
<uc2:mainFooter ID="footerCon" runat="server" />
<!--footer end-->

</body>
</html>
