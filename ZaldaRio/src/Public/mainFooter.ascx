<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="mainFooter.ascx.cs" Inherits="ZaldaRio.Public.mainFooter" %>
<div id="footer">
    <asp:Literal ID="ltrAddress" runat="server"></asp:Literal>
</div>
