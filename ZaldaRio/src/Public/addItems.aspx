<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="addItems.aspx.cs" Inherits="ZaldaRio.Public.addItems" %>
