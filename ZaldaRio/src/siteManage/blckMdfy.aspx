<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="blckMdfy.aspx.cs" Inherits="ZaldaRio.siteManage.blckMdfy" %>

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
        <table cellpadding="3" cellspacing="1" border="0" width="100%" align="center">
        <tr>
            <td colspan="2" height="25" class="td_title" style="text-align:center">版块修改 【<a href="blockAdmin.aspx">返回</a>】
                <asp:Literal ID="showMsg" runat="server"></asp:Literal>
            </td>
        </tr>
        <tr>
            <td width="20%">版块名称：</td>
            <td class="tdheight">
                <asp:TextBox ID="tbName" runat="server" Width="200px"></asp:TextBox>
                <asp:HiddenField ID="hfdId" runat="server" />
            </td>
        </tr>
        <tr>
            <td>更多链接：</td>
            <td class="tdheight">
                <asp:TextBox ID="tbLink" runat="server" Width="400px"></asp:TextBox>
            </td>
        </tr>
        <tr>
            <td>显示分类：</td>
            <td class="tdheight">
                <asp:Repeater ID="rpTskBigSort" runat="server">
                    <ItemTemplate>
                        <div>
                            <b><%# Eval("t_className") %></b>：
                            <asp:Repeater ID="rpSmlSortList" runat="server">
                                <ItemTemplate>
                                    <input type="checkbox" name="cbSmlSort" value="<%# Eval("t_id") %>" <%# ifChoose(Eval("t_id").ToString()) %> /><%# Eval("t_name") %>
                                </ItemTemplate>
                            </asp:Repeater>
                        </div>
                    </ItemTemplate>
                </asp:Repeater>
            </td>
        </tr>
        <tr>
            <td>显示数量：</td>
            <td class="tdheight">
                <asp:TextBox ID="tbNum" runat="server" Width="60px"></asp:TextBox>
            </td>
        </tr>
        <tr>
            <td>&nbsp;</td>
            <td class="tdheight">
                <asp:Button ID="Button1" runat="server" Text=" 修改 " CssClass="button" OnClick="Button1_Click" />
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
