<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="hotSearchKey.aspx.cs" Inherits="ZaldaRio.siteManage.hotSearchKey" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../public/manageMain.css" rel="stylesheet" type="text/css" />
    <link href="../public/publicCS.css" rel="stylesheet" type="text/css" />
    <style type="text/css">
        #gdvManager{
        width:100%;
        }
    </style>
</head>
<body>
    <form id="form1" runat="server">
        <div>
            <table cellpadding="0" cellspacing="1" border="0" width="100%" align="center">
                <tr>
                    <th colspan="2" style="text-align: center;">
                        热门搜索关键词管理 【<a href="?action=add">添加</a>】 <asp:Literal ID="ltrMsg" runat="server"></asp:Literal>
                    </th>
                </tr>
                <tr>
                    <td colspan="2" class="td1">
                        <asp:Literal ID="ltrPage" runat="server"></asp:Literal>
                    </td>
                </tr>
            </table>
            <asp:Panel ID="pladd" runat="server">
            <table cellpadding="0" cellspacing="1" border="0" width="100%" align="center">
                <tr>
                    <th colspan="2" style="text-align: center;">
                        添加关键词 【<a href="?action=close">关闭</a>】</th>
                </tr>
                <tr>
                    <td width="26%" align="right" class="td1">关键词：</td>
                    <td width="74%" class="td1">
                        <asp:TextBox ID="tbKey" runat="server" Width="150px"></asp:TextBox> <asp:Literal ID="ltrKey" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td align="right" class="td1">所在页面：</td>
                    <td class="td1">
                        <asp:DropDownList ID="ddlPage" runat="server"></asp:DropDownList>
                    </td>
                </tr>
                <tr>
                    <td align="right" class="td1">排序：</td>
                    <td class="td1">
                        <asp:TextBox ID="tbMyid" runat="server" Width="60px"></asp:TextBox> <asp:Literal ID="ltrMyid" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td align="right" class="td1">链接：</td>
                    <td class="td1">
                        <asp:TextBox ID="tbLink" runat="server" Width="300px"></asp:TextBox>
                    </td>
                </tr>
                <tr align="left">
                    <td>&nbsp;</td>
                    <td align="left" style="padding:0 0 0 3px"><asp:Button ID="Button1" runat="server" Text="添 加" CssClass="button" OnClick="Button1_Click" /> 
                        <asp:Literal ID="showmsg" runat="server"></asp:Literal>
                    </td>
                </tr>
            </table>
            </asp:Panel>
            <asp:GridView ID="gdvManager" runat="server" AutoGenerateColumns="False"
                OnRowCancelingEdit="gdvManager_RowCancelingEdit" OnRowEditing="gdvManager_RowEditing"
                OnRowUpdating="gdvManager_RowUpdating" OnRowDeleting="gdvManager_RowDeleting">
                <Columns>
                    <asp:BoundField DataField="h_id" HeaderText="编号" ReadOnly="True" />
                    <asp:BoundField DataField="h_keyName" HeaderText="关键词" />
                    <asp:BoundField DataField="h_link" HeaderText="链接" />
                    <asp:BoundField DataField="h_myid" HeaderText="排序" />
                    <asp:TemplateField HeaderText="所在页面">
                        <EditItemTemplate>
                            <asp:HiddenField ID="hfdPage" runat="server" Value='<%# Eval("h_page") %>' />
                            <asp:DropDownList ID="ddlPageEditor" runat="server"></asp:DropDownList>
                        </EditItemTemplate>
                        <ItemTemplate>
                            <%# Eval("h_page") %>
                        </ItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="管理操作" ShowHeader="False">
                        <EditItemTemplate>
                            <asp:LinkButton ID="LinkButton1" runat="server" CausesValidation="True" CommandName="Update" Text="更新"></asp:LinkButton>
                            &nbsp;<asp:LinkButton ID="LinkButton2" runat="server" CausesValidation="False" CommandName="Cancel" Text="取消"></asp:LinkButton>
                        </EditItemTemplate>
                        <ItemTemplate>
                            <asp:LinkButton ID="LinkButton1" runat="server" CausesValidation="False" CommandName="Edit" Text="编辑"></asp:LinkButton>
                            <asp:LinkButton ID="LinkButton2" runat="server" CausesValidation="False" CommandName="Delete" OnClientClick="return confirm('确认删除吗？')" Text="删除"></asp:LinkButton>
                        </ItemTemplate>
                    </asp:TemplateField>
                </Columns>
            </asp:GridView>
        </div>
    </form>
</body>
</html>
