<%@ WebHandler Language="C#" CodeBehind="GetData.ashx.cs" Class="Ajax.GetData" %>
