<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="helpList.aspx.cs" Inherits="ZaldaRio.siteManage.helpList" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../Public/manage.css" rel="Stylesheet" />
    <link href="../Public/manageMain.css" rel="stylesheet" type="text/css" />
    <link href="../Public/publicCS.css" rel="Stylesheet" />
    <script type="text/javascript">
        function doSelected(action) {
            var ids = [];
            var boxes = document.getElementsByName("select");
            for (var i = 0; i < boxes.length; i++) {
                if (boxes[i].checked) ids.push(boxes[i].value);
            }
            if (ids.length == 0) { alert("请先选择信息！"); return; }
            if (action == "delpro" && !confirm("请慎用删除功能，删除后不能恢复，确认要删除吗？")) return;
            location.href = "helpList.aspx?action=" + action + "&delId=" + ids.join(",");
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <div>
            <table width="100%" border="0" cellspacing="0" cellpadding="0" align="center">
                <tr>
                    <th width="100%" colspan="4" style="text-align: center;">
                        <asp:Literal ID="ltrClassName" runat="server"></asp:Literal> 信息列表
                    </th>
                </tr>
                <tr>
                    <td class="td1" colspan="4">
                        <div>
                            <a href="helpAdd.aspx">添加信息</a> |
                            <a href="javascript:doSelected('makeHtml')">生成选中信息的HTML</a> |
                            <a href="javascript:doSelected('delpro')">删除选中信息</a>
                            &nbsp;&nbsp;标题：
                            <asp:TextBox ID="tbSearch" runat="server"></asp:TextBox>
                            <asp:Button ID="Button1" runat="server" Text="搜 索" CssClass="button" Height="24px" OnClick="Button1_Click" />&nbsp;&nbsp;
                                <asp:Button ID="Button2" runat="server" Text=" 显示所有 " CssClass="button" Height="24px" Width="80px" OnClick="Button2_Click" /></div>
                    </td>                    
                </tr>
                <asp:Repeater ID="dlNewsList" runat="server">
                    <HeaderTemplate>
                        <tr>
                            <td class="td2"><b>编号</b></td>
                            <td class="td2"><b>标题</b></td>
                            <td class="td2"><b>推荐</b></td>
                            <td class="td2"><b>操作</b></td>
                        </tr>
                    </HeaderTemplate>
                    <ItemTemplate>
                        <tr>
                            <td>
                                <%# Eval("h_id") %>
                            </td>
                            <td>
                                <%# Eval("h_title") %>
                            </td>                           
                            <td>
                                <%# gum.publics.getShowTxt(Eval("h_suggest").ToString(), "suggest") %>
                            </td>                          
                            <td>
                                <a href="helpAdd.aspx?id=<%# Eval("h_id") %>">修改</a> |
                                <input id="select" name="select"  type="checkbox" value="<%# Eval("h_id") %>" /></td>
                        </tr>
                    </ItemTemplate>
                </asp:Repeater>
                <tr>
                    <td class="td1" colspan="4" align="center">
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
