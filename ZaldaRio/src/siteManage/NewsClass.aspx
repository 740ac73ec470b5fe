<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="NewsClass.aspx.cs" Inherits="ZaldaRio.siteManage.NewsClass" %>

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
        <table width="100%" border="0" cellspacing="0" cellpadding="0" align="center">
            <tr>
                <th width="100%" colspan="2" style="text-align: center;">
                    新闻分类栏目管理列表 <asp:Literal ID="showMsg" runat="server"></asp:Literal>
                </th>
            </tr>
            <tr>
                <td class="td2" colspan="2">
                    <b class="red">栏目介绍</b><br />
                    ①此版块主要存放网站帮助信息；
                </td>
            </tr>
            <asp:Literal ID="ltrNewsClassAdmin" runat="server"></asp:Literal></table>
        
        <asp:Panel ID="pnAdd" runat="server">
        <table width="100%" border="0" cellspacing="0" cellpadding="0" align="center">
            <tr>
                <td width="40%" height="30" class="td1">
                    名称</td>
                <td width="60%" class="td1">
                    <asp:TextBox ID="tbName" runat="server"></asp:TextBox> 
                    <asp:Literal ID="ltrName" runat="server"></asp:Literal>
                </td>
            </tr> 
             <tr>
                <td width="40%" height="30" class="td1">
                    排序</td>
                <td width="60%" class="td1">
                    <asp:TextBox ID="tbMyid" runat="server"></asp:TextBox> 
                    <asp:Literal ID="ltrMyid" runat="server"></asp:Literal>
                </td>
            </tr> 
            
             <tr>
                <td width="40%" height="30" class="td1">
                    链接</td>
                <td width="60%" class="td1">
                    <asp:TextBox ID="tbLink" runat="server"></asp:TextBox> 
                    <asp:Literal ID="ltrLink" runat="server"></asp:Literal>
                </td>
            </tr> 
           
            <tr>
                <td width="40%" height="24" class="td1">
                    &nbsp;</td>
                <td width="60%" class="td1">
                    <asp:Button ID="Button2" runat="server" Text="添加" class="button" OnClick="Button2_Click" />
                </td>
            </tr>
        </table>
        </asp:Panel>
        
        <asp:GridView ID="gvNewsClassList" runat="server" AutoGenerateColumns="False" OnRowCancelingEdit="gvNewsClassList_RowCancelingEdit" OnRowDeleting="gvNewsClassList_RowDeleting" OnRowEditing="gvNewsClassList_RowEditing" OnRowUpdating="gvNewsClassList_RowUpdating">
            <Columns>
                <asp:BoundField DataField="n_id" HeaderText="编号" ReadOnly="True" />
                <asp:TemplateField HeaderText="分类名称">
                    <EditItemTemplate>
                        <asp:TextBox ID="TextBox1" runat="server" Text='<%# Bind("n_ClassName") %>'></asp:TextBox>
                    </EditItemTemplate>
                    <ItemTemplate>
                        <a href="newsList.aspx?classid=<%# Eval("n_id") %>"><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("n_ClassName"))) %></a>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="n_url" HeaderText="链接" />
                <asp:BoundField DataField="n_myid" HeaderText="排序" />
                <asp:TemplateField HeaderText="操作管理" ShowHeader="False">
                    <EditItemTemplate>
                        <asp:LinkButton ID="LinkButton1" runat="server" CausesValidation="True" CommandName="Update" Text="更新"></asp:LinkButton>
                        <asp:LinkButton ID="LinkButton2" runat="server" CausesValidation="False" CommandName="Cancel" Text="取消"></asp:LinkButton>
                    </EditItemTemplate>
                    <ItemTemplate>
                        <asp:LinkButton ID="LinkButton1" runat="server" CausesValidation="False" CommandName="Edit" Text="编辑"></asp:LinkButton>
                        <asp:LinkButton ID="LinkButton2" runat="server" CausesValidation="False" CommandName="Delete" OnClientClick="return confirm('请慎用删除功能，删除后不能恢复，确认要删除吗？')" Text="删除"></asp:LinkButton>
                    </ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
    </form>
</body>
</html>
