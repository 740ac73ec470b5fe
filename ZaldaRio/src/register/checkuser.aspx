<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="checkuser.aspx.cs" Inherits="ZaldaRio.register.checkuser" %>
