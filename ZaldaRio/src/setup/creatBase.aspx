<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="creatBase.aspx.cs" Inherits="ZaldaRio.setup.creatBase" %>
