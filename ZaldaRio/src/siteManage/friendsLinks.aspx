<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="friendsLinks.aspx.cs" Inherits="ZaldaRio.siteManage.friendsLinks" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>无标题页</title>
    <link href="../Public/manage.css" rel="Stylesheet" />
    <link href="../Public/manageMain.css" rel="stylesheet" type="text/css" />
    <link href="../Public/publicCS.css" rel="Stylesheet" />
</head>
<body>
    <form id="form1" runat="server">
    <div>
    <asp:Panel ID="plAdd" runat="server">
        <table width="100%" border="0" cellspacing="1" cellpadding="3" align="center">
            <tr>
                <th width="100%" colspan="2" style="text-align: center;">
                    添加友情链接 【<a href="?action=close">关闭</a>】<asp:Literal ID="ltrAddMsg" runat="server"></asp:Literal>
                </th>
            </tr>
            <tr>
                <td width="20%" class="td1">
                    链接词
                </td>
                <td width="60%" class="td1">
                    <asp:TextBox ID="linkName" runat="server" Width="200px"></asp:TextBox>
                    &nbsp;&nbsp;&nbsp;
                    <asp:Literal ID="ltrname" runat="server"></asp:Literal>
                </td>
            </tr>
            <tr>
                <td width="20%" class="td1">
                    连接地址
                </td>
                <td width="60%" class="td1">
                    <asp:TextBox ID="linkurl" runat="server" Width="400px"></asp:TextBox>
                    &nbsp;&nbsp;&nbsp;
                    <asp:Literal ID="ltrurl" runat="server"></asp:Literal>
                </td>
            </tr>
            <tr>
                <td width="20%" class="td1">
                    站长QQ
                </td>
                <td width="60%" class="td1">
                    <asp:TextBox ID="tbExplain" runat="server" Width="400px"></asp:TextBox>
                    &nbsp;&nbsp;&nbsp;
                    <asp:Literal ID="ltrExplain" runat="server"></asp:Literal>
                </td>
            </tr>
            <tr>
                <td width="20%" class="td1">
                    LOGO地址
                </td>
                <td width="60%" class="td1">
                    <asp:TextBox ID="linklogo" runat="server" Width="400px"></asp:TextBox>
                </td>
            </tr>
            <tr>
                <td width="20%" class="td1">
                    链接类型
                </td>
                <td width="60%" class="td1">
                    <asp:RadioButton ID="rbTxt" runat="server" GroupName="linkType" Checked="True" />
                    文字
                    <asp:RadioButton ID="rbLogo" runat="server" GroupName="linkType" />
                    Logo
                </td>
            </tr>
            <tr>
                <td width="20%" class="td1">
                    位置
                </td>
                <td width="60%" class="td1">
                    <asp:DropDownList ID="ddlPosition" runat="server">
                        <asp:ListItem Value="1">首页</asp:ListItem>
                        <asp:ListItem Value="2">时尚女装</asp:ListItem>
                    </asp:DropDownList>
                </td>
            </tr>
            <tr>
                    <td width="20%" class="td1">
                        排序</td>
                    <td width="60%" class="td1">
                        <asp:TextBox ID="tbMyid" runat="server" Width="60px" MaxLength="5"></asp:TextBox>
                        &nbsp;&nbsp;&nbsp;
                        <asp:Literal ID="ltrMyid" runat="server"></asp:Literal>
                    </td>
                </tr>
            <tr>
                <td width="20%">
                    &nbsp;
                </td>
                <td width="60%">
                    <asp:Button ID="Button1" runat="server" Text="添 加" CssClass="button" OnClick="Button1_Click" />
                </td>
            </tr>
        </table><br />
        </asp:Panel>
        <table width="100%" border="0" cellspacing="1" cellpadding="3" align="center">
            <tr>
                <th style="text-align: center;" colspan="4">
                    友情链接管理 【<a href="?action=add">添加</a>】<asp:Literal ID="ltrmsg" runat="server"></asp:Literal>
                </th>
            </tr>
            <tr>
                <td colspan="4">
                    <asp:GridView ID="gdvFriends" runat="server" ShowFooter="True" BackColor="White"
                        BorderColor="#999999" BorderStyle="Solid" BorderWidth="1px" CellPadding="3"
                        ForeColor="Black" GridLines="Vertical" AutoGenerateColumns="False" AllowPaging="True"
                        PageSize="15" OnRowDeleting="gdvFriends_RowDeleting" OnRowEditing="gdvFriends_RowEditing"
                        OnRowUpdating="gdvFriends_RowUpdating" OnPageIndexChanging="gdvFriends_PageIndexChanging"
                        OnRowCancelingEdit="gdvFriends_RowCancelingEdit">
                        <FooterStyle BackColor="#CCCCCC" />
                        <PagerStyle BackColor="#999999" ForeColor="Black" HorizontalAlign="Center" />
                        <SelectedRowStyle BackColor="#000099" Font-Bold="True" ForeColor="White" />
                        <HeaderStyle BackColor="Black" Font-Bold="True" ForeColor="White" />
                        <Columns>
                            <asp:BoundField ApplyFormatInEditMode="True" DataField="f_id" HeaderText="编号" ReadOnly="True" SortExpression="f_id" />
                            <asp:BoundField DataField="f_LinkName" HeaderText="链接词" />
                            <asp:BoundField DataField="f_LinkUrl" HeaderText="链接地址" />
                            <asp:BoundField DataField="f_explain" HeaderText="站长QQ" />
                            <asp:TemplateField HeaderText="链接类型">
                                <EditItemTemplate>
                                    <asp:HiddenField ID="hfdType" runat="server" Value='<%# Bind("f_linkType") %>' />
                                   <asp:DropDownList ID="linkType" runat="server">
                                        <asp:ListItem Value="True">文字</asp:ListItem>
                                        <asp:ListItem Value="False">logo</asp:ListItem>
                                    </asp:DropDownList>
                                </EditItemTemplate>
                                <ItemTemplate>
                                     <%# getLinkConvert(Eval("f_linkType").ToString(), "logoTxt") %>
                                </ItemTemplate>
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="链接位置">
                                <EditItemTemplate>
                                    <asp:HiddenField ID="hfdPosigion" runat="server" Value='<%# Bind("f_IfIndex") %>' />
                                    <asp:DropDownList ID="linkPosition" runat="server">
                                        <asp:ListItem Value="1">首页</asp:ListItem>
                                        <asp:ListItem Value="2">时尚女装</asp:ListItem>
                                        <asp:ListItem Value="0">内页</asp:ListItem>
                                    </asp:DropDownList>
                                </EditItemTemplate>
                                <ItemTemplate>
                                    <%# getLinkConvert(Eval("f_IfIndex").ToString(), "indexInside") %>
                                </ItemTemplate>
                            </asp:TemplateField>
                            <asp:BoundField DataField="f_logo" HeaderText="Logo" />
                            <asp:TemplateField HeaderText="操作管理" ShowHeader="False">
                                <EditItemTemplate>
                                    <asp:LinkButton ID="LinkButton1" runat="server" CausesValidation="True" CommandName="Update" Text="更新"></asp:LinkButton>
                                    <asp:LinkButton ID="LinkButton2" runat="server" CausesValidation="False" CommandName="Cancel" Text="取消"></asp:LinkButton>
                                </EditItemTemplate>
                                <ItemTemplate>
                                    <asp:LinkButton ID="LinkButton1" runat="server" CausesValidation="False" CommandName="Edit" Text="编辑"></asp:LinkButton>
                                    <asp:LinkButton ID="LinkButton2" runat="server" CausesValidation="False" CommandName="Delete" Text="删除" OnClientClick="return confirm('确认删除吗？')"></asp:LinkButton>
                                </ItemTemplate>
                            </asp:TemplateField>
                        </Columns>
                    </asp:GridView>
                </td>
            </tr>
        </table>
    </div>
    </form>
</body>
</html>
