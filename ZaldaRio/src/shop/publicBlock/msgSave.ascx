<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="msgSave.ascx.cs" Inherits="shop.publicBlock.msgSave" %>
<form id="form1" runat="server">
</form>
