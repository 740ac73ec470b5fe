<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="index.aspx.cs" Inherits="ZaldaRio.muying._default" %>

<%@ Register Src="~/Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="~/Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc2" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <title><%=webname %></title>
</head>
<body>
    <div>
<uc1:mainTop ID="tpNvzhuang" runat="server" />
        <!--navBlock end-->
    </div>
    <div>
        <iframe frameborder="0" marginheight="0" marginwidth="0" border="0" id="alimamaifrm"
            name="alimamaifrm" scrolling="no" height="1445px" width="100%" src="<%=myPid %>">
        </iframe>
    </div>
    <div id="footer">
        <uc2:mainFooter ID="ftNuzhuang" runat="server" />
    </div>
</body>
</html>
