<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="userMoneyDetail.aspx.cs" Inherits="ZaldaRio.siteManage.userMoneyDetail" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../Public/manage.css" rel="Stylesheet" />
    <link href="../Public/manageMain.css" rel="stylesheet" type="text/css" />  
    <link href="../Public/publicCS.css" rel="Stylesheet" />
</head>
<body>
    <form id="form1" runat="server">
        <div>
            <table width="100%" border="0" cellspacing="0" cellpadding="0" align="center">
                <tr>
                    <th width="100%" colspan="2" style="text-align: center;">
                        【<asp:Literal ID="ltrUser" runat="server"></asp:Literal>】<!--用户端单一账户可以为空-->
                        <div class="searchcss">
                            游戏记录查询：<asp:TextBox ID="tbSearch" runat="server"></asp:TextBox>
                            <asp:Button ID="Button1" runat="server" Text="搜 索" CssClass="button" 
                                Height="24px" onclick="Button1_Click" /> <asp:Button ID="Button2" runat="server" Text="增减款" CssClass="button" 
                                Height="24px" onclick="Button2_Click" />
                        </div>
                    </th>
                </tr>
                <tr>
                    <td>
                        <table width="98%" border="0" align="center" cellspacing="1" bordercolor="#FFFFFF" cellpadding="5">
                            <asp:Repeater runat="server" ID="dlNewsList">
                                <HeaderTemplate>
                                    <tr class="table_title">
                                        <td width="3%" height="30" align="center">
                                            游戏单号
                                        </td>
                                        <td width="6%" height="30" align="center">
                                            资金类型
                                        </td>
                                        <td width="10%" height="30" align="center">
                                            变动金额
                                        </td>
                                        <td width="10%" height="30" align="center">
                                            操作人
                                        </td>
                                        <td width="50" align="center">
                                            备注
                                        </td>
                                        <td width="20%" height="30" align="center">
                                            操作时间
                                        </td>
                                        <!--<td width="20%" align="center">
                                            编辑
                                        </td>-->
                                    </tr>
                                </HeaderTemplate>
                                <ItemTemplate>
                        <tr>
                            <td>
                                <%#Eval("m_id") %>
                            </td>
                            <td>
                                <%#gum.publics.getShowTxt(Eval("m_type").ToString(), "inOut")%>
                            </td>
                            <td>
                                ￥<%#gum.gumUser .getMoney (Eval("m_money").ToString ())%>
                            </td>
                            <td>
                                <%#Eval("m_maker") %>
                            </td>
                            <td>
                                <%#Eval("m_info") %>
                            </td>
                            <td>
                                <%#Eval("m_date") %>
                            </td>
                            <!--<td>
                                <a href="Mdfymoney.aspx?id=<%#Eval("m_id") %>">修改</a> |
                                <input id="select" name="select" type="checkbox" value="<%#Eval("m_id")%>" /></td>-->
                        </tr>
                    </ItemTemplate>
                            </asp:Repeater>
                <tr>
                    <td class="td1" colspan="6" align="center">
                        <webdiyer:AspNetPager ID="AspNetPager1" runat="server" CssClass="formfield" CustomInfoClass="formbutton"
                            CustomInfoHTML="第<font color='red'><b>%CurrentPageIndex%</b></font>页 共%PageCount%页 %StartRecordIndex%-%EndRecordIndex%"
                            CustomInfoTextAlign="Center" FirstPageText="首页" HorizontalAlign="Center"
                            InputBoxClass="inpt" LastPageText="尾页" NextPageText="下一页" PageSize="30" PrevPageText="前一页"
                            ShowCustomInfoSection="Left" ShowInputBox="Always" ShowNavigationToolTip="True"
                            SubmitButtonClass="bt2" SubmitButtonText="GO" OnPageChanged="AspNetPager1_PageChanged">
                        </webdiyer:AspNetPager>
                    </td>
                </tr>
                <asp:Literal ID="ltrNonews" runat="server"></asp:Literal></table>
                    </td>
                </tr>
            </table>
        </div>
    </form>
</body>
</html>
