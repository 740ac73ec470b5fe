<%@ Control Language="C#" ClassName="helpLft" AutoEventWireup="true" CodeBehind="../QuateTra/help/helpLft.ascx.cs" Inherits="QuateTra.help.helpLft" %>

<div id="leftBlock">
		<div class="helpLftTitleBg">
			<h2>帮助导航</h2>
		</div>
		<div class="helpLftBg">
			<ul>
			    <asp:Repeater ID="rpHlClass" runat="server">
			        <ItemTemplate>
				        <li><a href="/help/?#<%# Eval("h_id") %>"><%# Eval("h_HelpClass") %></a></li>
				    </ItemTemplate>
			    </asp:Repeater>
			</ul>
		</div>
</div>
