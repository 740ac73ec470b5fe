<%@ Control Language="C#" ClassName="newsLft" AutoEventWireup="true" CodeBehind="newsLft.ascx.cs" Inherits="ZaldaRio.service.newsLft" %>

<div id="leftBlock">
		<div class="helpLftTitleBg">
			<h2>资讯中心</h2>
		</div>
		<div class="helpLftBg">
			<ul>
				<asp:Repeater ID="rpHlClass" runat="server">
				    <ItemTemplate>
				        <li><span>>>></span> <a href="<%# Eval("n_url") %>"><%# Eval("n_ClassName") %></a></li>
				    </ItemTemplate>
				</asp:Repeater>
			</ul>
		</div>
</div>
