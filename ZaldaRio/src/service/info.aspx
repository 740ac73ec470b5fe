<%@ Page Language="C#" CodeBehind="info.aspx.cs" AutoEventWireup="true" Inherits="ZaldaRio.service.info" %>

<%@ Register Src="../Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="../service/newsLft.ascx" TagName="newsLft" TagPrefix="uc2" %>
<%@ Register Src="../Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc3" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>
        <%=strWebTitle %></title>
        <meta content="<%=strTitle %>" name="keywords" />
<meta name="description" content="<%=strDiscription %>" />
</head>
<body>
    <uc1:mainTop ID="mainTop" runat="server" />
    <!--top end------------------------------------------------------------------------->
    <div id="con998">
        <div id="yourPosition">
            <div>当前位置：<a href="/">首页</a> > <%=strClassName %> > <span><%=strTitle %></span></div>
        </div>
        <!--left---------->
        <uc2:newsLft ID="helpLeft" runat="server" />
        <!--left end------>
        <!--right-->
        <div id="rightBlock">
            <!--block-->
            <div class="rightBg">
                <div class="rightTitleBg">
                    <h2>
                        <%=strClassName %></h2>
                    <span>本类共有 <b>
                        <asp:Literal runat="server" ID="ltrCount"></asp:Literal></b> 条新闻。</span>
                </div>
                <div class="rightConBg">
                     <h3><%=strTitle %></h3>
                     <div class="txt">
                        <div id="fabuZhe">
                        发布者：<%=adder %>
                        来源：<%=source %>
                        时间：<%=addTime %>
                        </div>
                        <div><%=strContent %></div>
                     <%=strUpDownNews %>
                     </div>
                </div>
            </div>
        </div>
        <!--footer-------->
        <uc3:mainFooter ID="footerCon" runat="server" />
        <!--footer end-->
    </div>
</body>
</html>
