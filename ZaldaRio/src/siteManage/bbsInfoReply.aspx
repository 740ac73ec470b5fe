<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="bbsInfoReply.aspx.cs" Inherits="ZaldaRio.siteManage.bbsInfoReply" %>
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
                    <th width="100%" colspan="6" style="text-align: center;">
                        【<asp:Literal ID="ltrUser" runat="server"></asp:Literal>】的回复 【<a href="bbsInfoAdmin.aspx">返回</a>】
                    </th>
                </tr>
                <asp:Repeater ID="dlNewsList" runat="server">
                    <HeaderTemplate>
                        <tr>
                            <td class="td2"><b>编号</b></td>
                            <td class="td2"><b>回复人</b></td>
                            <td class="td2"><b>内容</b></td>
                            <td class="td2"><b>状态</b></td>
                            <td class="td2"><b>时间</b></td>
                            <td class="td2"><b>操作</b></td>
                        </tr>
                    </HeaderTemplate>
                    <ItemTemplate>
                        <tr>
                            <td>
                                <%# Eval("b_id") %>
                            </td>
                            <td>
                                <a href="memberView.aspx?id=<%# Eval("b_usid") %>"><%# Eval("m_userName") %></a>
                            </td>
                            <td>
                                <%# HttpUtility.HtmlEncode(Eval("b_content").ToString()) %>
                            </td>
                            <td>
                               <a href="?sid=<%# Eval("b_id") %>&action=shenghe&id=<%= HttpUtility.UrlEncode(Request["id"]) %>" onclick="return confirm('确认操作吗？')"> <%# gum.publics.getState(Eval("b_online").ToString(), "online", "") %> </a>
                            </td>
                            <td>
                                <%# Eval("b_time") %>
                            </td>
                            <td>
                                <a href="?id=<%= HttpUtility.UrlEncode(Request["id"]) %>&sid=<%# Eval("b_id") %>&action=del" onclick="return confirm('确认删除？')">删除</a>
                            </td>                          
                        </tr>
                    </ItemTemplate>
                </asp:Repeater>
                <tr>
                    <td class="td1" colspan="6" align="center">
                        <webdiyer:AspNetPager ID="AspNetPager1" runat="server" CssClass="formfield" CustomInfoClass="formbutton"
                            CustomInfoHTML="第<font color='red'><b>%CurrentPageIndex%</b></font>页 共%PageCount%页 %StartRecordIndex%-%EndRecordIndex%"
                            CustomInfoTextAlign="Center" FirstPageText="首页" HorizontalAlign="Center" InputBoxClass="inpt"
                            LastPageText="尾页" NextPageText="下一页" PageSize="30" PrevPageText="前一页" ShowCustomInfoSection="Left"
                            ShowInputBox="Always" ShowNavigationToolTip="True" SubmitButtonClass="bt2" SubmitButtonText="GO"
                            OnPageChanged="AspNetPager1_PageChanged">
                        </webdiyer:AspNetPager>
                    </td>
                </tr>
                <asp:Literal ID="ltrNonews" runat="server"></asp:Literal></table>
        </div>
    </form>
</body>
</html>
