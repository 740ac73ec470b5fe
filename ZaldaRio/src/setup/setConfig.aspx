<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="setConfig.cs" Inherits="ZaldaRio.setup.setConfig" %>
