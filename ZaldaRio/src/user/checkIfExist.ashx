<%@ WebHandler Language="C#" Class="ZaldaRio.user.checkIfExist" %>
