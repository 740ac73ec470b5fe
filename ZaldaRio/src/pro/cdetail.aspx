<%@ Page Language="C#" AutoEventWireup="true" Inherits="ZaldaRio.pro.cdetail" %>

<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc2" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head>
 <title><%=strWebTitle %></title>
<meta name="keywords" content="<%=strProTitle %>" />
<meta name="description" content="<%=strDiscription %>" />
<script type="text/javascript">
function addFriends(msg, title, url) {
    if (confirm(msg)) {
        location.href = url;
    }
}
</script>
</head>
<body>
<uc1:mainTop ID="mainTop" runat="server" />
<!--topblock-->
<!--conBlock-->
<div id="con998">
	<!--hotKeySearch-->
	<asp:Literal ID="ltrHotKeySearchList" runat="server"></asp:Literal>
	<!--conLft-->
	<div id="conLft">
		<!--shopInfo-->
		<div class="conLftBer">
			<h2>商家信息</h2>
			<div>
				<div><img src="<%=strSjPhoto %>" width="170" height="120" alt="" /></div>
				<p>
					<ul>
						<li>店名：<asp:Literal ID="ltrCmyName" runat="server"></asp:Literal></li>
					</ul>
				</p>
			</div>
		</div>
		<!--shopInfo end-->
		<!--热门收藏排行-->
		<div class="conLftBer marginT">
			<h2>产品分类</h2>
			<dl class="proSorts">
			  <asp:Repeater ID="rpbigSortLst" runat="server">
			      <ItemTemplate>
				        <dt><%# Eval("t_className") %></dt>
				            <asp:Repeater ID="rpSmlSortLst" runat="server">
				                <ItemTemplate>
					                <dd><a href="list.aspx?smlid=<%# Eval("t_id") %>"><%# Eval("t_name") %></a></dd>
					             </ItemTemplate>
				            </asp:Repeater>
				  </ItemTemplate>
			  </asp:Repeater>
			</dl>
			<div class="clear"><br /></div>
		</div>
		<!--热门收藏排行 end-->
		<!--相关产品-->
		<div class="conLftBer marginTB">
			<h2>相关产品</h2>
            <asp:Literal ID="ltrNoxiangguang" runat="server"></asp:Literal>
			<ul class="prolist2">
			    <asp:Repeater ID="rpXiangguangLst" runat="server">
			        <ItemTemplate>
				        <li><img src="<%# gum.publics.getPic(Eval("p_imgs").ToString()) %>" width="40" height="40" />
					        <div><a href="?id=<%# Eval("p_id") %>"><%# gum.publics.ShortTitle(Eval("p_title").ToString(), 12) %></a><br />
						        <span>￥<%# gum.gumUser.getMoney(Eval("p_yuanjia").ToString()) %></span> <b>￥<%# gum.gumUser.getMoney(Eval("p_money").ToString()) %></b>
						        <p>人气：<%# Eval("p_hits") %></p>
					        </div>
					        <p class="clear"></p>
				        </li>
			        </ItemTemplate>
			    </asp:Repeater>
			</ul>
			<div class="clear"></div>
		</div>
		<!--相关产品 end ads-->
		<div class="marginTB"></div>
		<!--热门收藏排行-->
		<div class="conLftBer marginTB">
			<h2>女装导购网新闻</h2>
			<ul class="prolist">
			   <asp:Repeater ID="rpNewsLsts" runat="server">
			       <ItemTemplate>
				        <li><span><%# Container.ItemIndex + 1 %>.</span><a href="/service/newsdetail_<%# Eval("n_id") %>.html" title="<%# Eval("n_title") %>"><%# gum.publics.ShortTitle(Eval("n_title").ToString(), 17) %></a></li>
				   </ItemTemplate>
			   </asp:Repeater>
			</ul>
		</div>
		<!--热门收藏排行 end-->
	</div>
	<!--conLft end-->
	<!--conRgt-->
	<div id="conRgt">
		<!--proCanshu-->
		<div id="proCanshu">
			<h2 title="<%=strProTitle %>"><%=gum.publics.ShortTitle(strProTitle, 40) %></h2>
				<div class="showpic fl">
					<div class="bigpic fl">
						<div id="J_zoom">
							<img src="<%=strProPic %>" width="310" alt="" />
						</div>
						<!--产品参数-->
						<div id="proInfos">
							价 格：<b>￥<%=strPrice %></b><br /><br />
							原 价：<span class="lineDelete normalClor">￥<asp:Literal ID="ltrYjia" runat="server"></asp:Literal></span> &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; 节省了：<span class="normalClor">￥<asp:Literal ID="ltrJiesheng" runat="server"></asp:Literal></span><br />
							库 存：<%=strKucun %><input type="hidden" value="<%=strKucun %>" id="kucun" />
							<div id="ctenLine" class="marginT">
								分 类：<a href="#"><%=PelnolorBll.taskSortClassBll.getInfo(strBigId, "className") %></a>/<a href="#"><%=PelnolorBll.taskSortBll.getInfo(strSmlid, "className") %></a> &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; 所在地：<asp:Literal ID="ltrCity" runat="server"></asp:Literal>
							</div>
							<div id="YellowBg">
								该产品本月已有 <b>
                                    <asp:Literal ID="ltrSells" runat="server"></asp:Literal></b> 人购买！
							</div>
			                <form id="buyForm" action="#" method="post">
							    <div id="buyBder" class="marginTB">
								    <div id="buyBtn">
                                        <asp:Literal ID="ltrBuyBtn" runat="server"></asp:Literal></div>
								    <span id="shoucan"><a href="javascript:void(0)" onclick="addFriends('您确认要收藏该产品吗？','确认提示框','../Public/addItems.aspx?action=proAddSc&shpId=<%=HttpUtility.UrlEncode(Request["id"]) %>')">收藏</a></span>
							    </div>
							</form>
						</div>
					</div>
				</div>
				<div class="clear"></div>
		</div>
		<!--proCanshu end-->
		<!--detail-->
		<div id="proDetail">
			<h2>产品详情</h2>
			<asp:Literal ID="ltrDetail" runat="server"></asp:Literal>
		</div>
		<!--评论-->
		<div id="proMsg">
			<h2>发表评论</h2>
			<asp:Literal ID="ltrNoInfo" runat="server"></asp:Literal>
			<form id="msgForm" action="cdetail.aspx?id=<%=HttpUtility.UrlEncode(Request["id"]) %>&action=msgSave" method="post">
				<input type="hidden" name="proId" value="<%=HttpUtility.HtmlAttributeEncode(Request["id"]) %>" />
				<p>标题：<input type="text" name="msgTitle" /></p>
				<p>内容：<textarea name="msgTxt" rows="5" cols="50"></textarea></p>
				<p>评分：<input type="radio" name="msgScore" value="1" />1 <input type="radio" name="msgScore" value="2" />2 <input type="radio" name="msgScore" value="3" />3 <input type="radio" name="msgScore" value="4" />4 <input type="radio" name="msgScore" value="5" />5</p>
				<p><input type="submit" value="提交" /></p>
			</form>
		</div>
		<!--help-->
		<div id="hlpInfo">
			<h2>购物帮助</h2>
				 <ul class="hlpLst">
				 <asp:Repeater ID="rpHlpInfoList" runat="server">
				     <ItemTemplate>
				         <li>·<a href="/help/help<%# Eval("h_id") %>.html" title='<%# Eval("h_title") %>'><%# gum.publics.ShortTitle(Eval("h_title").ToString(), 22) %></a></li>
				     </ItemTemplate>
				 </asp:Repeater>
				 </ul>
		</div>
		<!--商家其它信息-->
		<div id="otherPro">
			<h2>商家其它产品</h2>
			<asp:Literal ID="ltrNoOtherYhj" runat="server"></asp:Literal>
				<ul class="proLst">
				    <asp:Repeater ID="rpOtherYhjLst" runat="server">
				        <ItemTemplate>
					        <li>
						        <a href="?id=<%# Eval("p_id") %>"><img src="<%# gum.publics.getPic(Eval("p_imgs").ToString()) %>" width="147" />
						        <p><%# gum.publics.ShortTitle(Eval("p_title").ToString(), 10) %></p>
						        <div>
							        <span>￥<%# gum.gumUser.getMoney(Eval("p_yuanjia").ToString()) %></span><br />
							        <p>现价：￥<%# gum.gumUser.getMoney(Eval("p_money").ToString()) %></p>
						        </div>
						        </a>
					        </li>
					    </ItemTemplate>
				    </asp:Repeater>
				</ul>
				<div class="clear"></div>
		</div>
	</div>
	<!--conRgt end-->
	<div class="clear"></div>
<!--footer-->
<uc2:mainFooter ID="footerCon" runat="server" />
<!--footer end-->
</div>
</body>
</html>
