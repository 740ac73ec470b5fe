<%@ WebHandler Language="C#" CodeBehind="getTskClass.ashx.cs" Class="Ajax.getTskClass" %>
