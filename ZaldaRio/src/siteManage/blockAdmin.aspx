<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="blockAdmin.aspx.cs" Inherits="ZaldaRio.siteManage.blockAdmin" %>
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
                        版块管理
                    </th>
                </tr>
                <asp:Repeater ID="dlNewsList" runat="server">
                    <HeaderTemplate>
                        <tr>
                            <td class="td2"><b>编号</b></td>
                            <td class="td2"><b>版块名称</b></td>
                            <td class="td2"><b>分类</b></td>
                            <td class="td2"><b>数量</b></td>
                            <td class="td2"><b>所在页面</b></td>
                            <td class="td2"><b>更多链接</b></td>
                            <td class="td2"><b>操作</b></td>
                        </tr>
                    </HeaderTemplate>
                    <ItemTemplate>
                        <tr>
                            <td>
                                <%# Eval("l_id") %>
                            </td>
                            <td>
                                <%# Eval("l_Name") %>
                            </td>
                            <td>
                                <%# PelnolorBll.taskSortBll.getList(Eval("l_sorts").ToString()) %>
                            </td>
                            <td>
                                <%# Eval("l_num") %>
                            </td>
                            <td>
                                <%# Eval("d_name") %>
                            </td>
                            <td>
                                <%# Eval("l_MoreLink") %>
                            </td>
                            <td>
                                <a href="blckMdfy.aspx?id=<%# Eval("l_id") %>">修改</a></td>
                        </tr>
                    </ItemTemplate>
                </asp:Repeater>
                <tr>
                    <td class="td1" colspan="7" align="center">
                        <webdiyer:AspNetPager ID="AspNetPager1" runat="server" CssClass="formfield" CustomInfoClass="formbutton"
                            CustomInfoHTML="第<font color='red'><b>%CurrentPageIndex%</b></font>页 共%PageCount%页 %StartRecordIndex%-%EndRecordIndex%"
                            CustomInfoTextAlign="Center" FirstPageText="首页" HorizontalAlign="Center" InputBoxClass="inpt"
                            LastPageText="尾页" NextPageText="下一页" PageSize="30" PrevPageText="前一页" ShowCustomInfoSection="Right"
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
