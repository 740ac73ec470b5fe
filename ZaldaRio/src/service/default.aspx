<%@ Page Language="C#" CodeBehind="service.aspx.cs" AutoEventWireup="true"
    Inherits="ZaldaRio.service._default" %>

<%@ Register Src="../Public/mainTop.ascx" TagName="mainTop" TagPrefix="uc1" %>
<%@ Register Src="../service/newsLft.ascx" TagName="newsLft" TagPrefix="uc2" %>
<%@ Register Src="../Public/mainFooter.ascx" TagName="mainFooter" TagPrefix="uc3" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>
        <%=strWebTitle %></title>
    <link href="../templates/css/news.css" rel="stylesheet" type="text/css" />

    <script src="../js/jquery.js" language="JavaScript" type="text/javascript"></script>

    <script src="../js/topSearchBox.js" type="text/javascript" language="javascript"></script>

</head>
<body>
    <uc1:mainTop ID="mainTop" runat="server" />
    <!--top end------------------------------------------------------------------------->
    <div id="con998">
        <div id="yourPosition">
            <img src="../templates/images/reg/pzs_06.jpg" /> <div>当前位置：<a href="/">首页</a> > <span><%=strClassName %></span></div>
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
                    <asp:Literal runat="server" ID="ltrNoInfo"></asp:Literal>
                    <ul>
                        <asp:Repeater runat="server" ID="rpNewsList">
                            <ItemTemplate>
                                <li <%#gum.publics.ifRed(Eval("n_red").ToString())%>><a href="newsdetail_<%#Eval("n_id") %>.html" title='<%#Eval("n_title") %>'>
                                    <%#Eval("n_title") %></a> <span>[<%#gum.publics.formatTime(Eval("n_date").ToString()) %>]</span></li>
                                <%#gum.publics.getNewsLine(Container.ItemIndex+1)%>
                            </ItemTemplate>
                        </asp:Repeater>
                    </ul>
                    <div class="clear">
                    </div>
                    <form id="topForm" runat="server">
                        <webdiyer:AspNetPager runat="server" ID="myAspPager"  OnPageChanged="AspNetPager1_PageChanged" CssClass="" FirstPageText="|&lt;" HorizontalAlign="Center" InputBoxClass=""
                        LastPageText="&gt;|" NextPageText="&gt;&gt;" PageSize="30" PrevPageText="&lt;&lt;"
                        ShowInputBox="Always" ShowNavigationToolTip="True" SubmitButtonClass="" SubmitButtonText="GO" CustomInfoClass="">
                        </webdiyer:AspNetPager>              
                    </form>
                </div>
                
            </div>
        </div>
        <!--footer-------->
        <uc3:mainFooter ID="footerCon" runat="server" />
        <!--footer end-->
    </div>
</body>
</html>
