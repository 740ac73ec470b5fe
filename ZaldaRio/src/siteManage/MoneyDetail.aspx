<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MoneyDetail.aspx.cs" Inherits="ZaldaRio.siteManage.MoneyDetail" %>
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
                    <th width="100%" colspan="7" style="text-align: center;">
                        【<asp:Literal ID="ltrUser" runat="server"></asp:Literal>】资金明细
                    </th>
                </tr>
                <asp:Repeater runat="server" ID="dlNewsList">
                    <HeaderTemplate>
                        <tr class="table_title">
                            <td align="center">编号</td>
                            <td align="center">用户名</td>
                            <td align="center">资金类型</td>
                            <td align="center">变动金额</td>
                            <td align="center">操作人</td>
                            <td align="center">备注</td>
                            <td align="center">操作时间</td>
                        </tr>
                    </HeaderTemplate>
                    <ItemTemplate>
                        <tr>
                            <td>
                                <%# Eval("m_id") %>
                            </td>
                            <td>
                                <%# Eval("m_userName") %>
                            </td>
                            <td>
                                <%# gum.publics.getShowTxt(Eval("m_type").ToString(), "inOut") %>
                            </td>
                            <td>
                                ￥<%# gum.gumUser.getMoney(Eval("m_money").ToString()) %>
                            </td>
                            <td>
                                <%# Eval("m_maker") %>
                            </td>
                            <td>
                                <%# Eval("m_info") %>
                            </td>
                            <td>
                                <%# Eval("m_date") %>
                                <a href="MoneyDetail.aspx?action=delete&id=<%# Eval("m_id") %>" onclick="return confirm('确认要删除此记录吗？')">删除</a>
                            </td>
                        </tr>
                    </ItemTemplate>
                </asp:Repeater>
                <tr>
                    <td class="td1" colspan="7" align="center">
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
        </div>
    </form>
</body>
</html>
