<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="siteManger.aspx.cs" Inherits="ZaldaRio.siteManage.siteManger" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../public/manageMain.css" rel="stylesheet" type="text/css" />
    <link href="../public/publicCS.css" rel="Stylesheet" />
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
                    <th style="text-align: center;">
                        管理员管理 <asp:Literal ID="ltrAddTxt" runat="server"></asp:Literal> <asp:Literal ID="ltrmsg" runat="server"></asp:Literal>
                    </th>
                </tr>
            </table>
            <asp:Panel ID="plAdd" runat="server">
            <table cellpadding="0" cellspacing="1" border="0" width="100%" align="center">
                <tr>
                    <th colspan="2" style="text-align: center;">
                        添加管理员 【<a href="?action=close">关闭</a>】<asp:Literal ID="ltrAddMsg" runat="server"></asp:Literal></th>
                </tr>
                <tr>
                    <td width="26%" align="right" class="td1">
                        管理员：</td>
                    <td width="74%" class="td1">
                        <asp:TextBox ID="userNm" runat="server" Width="150px"></asp:TextBox> 
                        <asp:Literal ID="ltrManager" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td width="26%" align="right" class="td1">
                        登录密码：</td>
                    <td width="74%" class="td1">
                        <asp:TextBox ID="pwd" runat="server" TextMode="Password" Width="150px"></asp:TextBox> <asp:Literal ID="ltrPwd" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td width="26%" align="right" class="td1">
                        确认密码：</td>
                    <td width="74%" class="td1">
                        <asp:TextBox ID="pwd2" runat="server" TextMode="Password" Width="150px"></asp:TextBox> <asp:Literal ID="ltrPwd2" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td width="26%" align="right" class="td1">
                        所属站点：</td>
                    <td width="74%" class="td1">
                        <asp:DropDownList ID="ddlCity" runat="server"></asp:DropDownList>
                    </td>
                </tr>
                <tr align="left">
                    <td>&nbsp;</td>
                    <td align="left" style="width:74%; padding:0 0 0 3px"><asp:Button ID="Button1" runat="server" Text="添 加" CssClass="button" OnClick="Button1_Click" /> 
                        <asp:Literal ID="showmsg" runat="server"></asp:Literal>
                    </td>
                </tr>
            </table>
            </asp:Panel>
            <asp:GridView ID="gdvManager" runat="server" AutoGenerateColumns="False"
                OnRowCancelingEdit="gdvManager_RowCancelingEdit" OnRowEditing="gdvManager_RowEditing"
                OnRowUpdating="gdvManager_RowUpdating">
                <Columns>
                    <asp:BoundField DataField="w_id" HeaderText="编号" ReadOnly="True" />
                    <asp:BoundField DataField="w_user" HeaderText="管理员" ReadOnly="True" />
                    <asp:TemplateField HeaderText="登录密码">
                        <EditItemTemplate>
                            <asp:TextBox ID="newPwd" runat="server" TextMode="Password" Text="" ToolTip="不改请留空"></asp:TextBox>
                        </EditItemTemplate>
                        <ItemTemplate>
                            <asp:Label ID="Label1" runat="server" Text='<%# Bind("w_pwd") %>'></asp:Label>
                        </ItemTemplate>
                    </asp:TemplateField>
                    <asp:CheckBoxField DataField="w_working" HeaderText="启用状态" />
                    <asp:TemplateField HeaderText="所属站点">
                        <EditItemTemplate>
                            <asp:HiddenField ID="hfdCityid" runat="server" Value='<%# Eval("w_cityid") %>' />
                            <asp:DropDownList ID="ddlCityModify" runat="server"></asp:DropDownList>
                        </EditItemTemplate>
                        <ItemTemplate>
                            <%# gum.GumCitySite2.getSiteName(Eval("w_cityid").ToString()) %>
                        </ItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="管理操作" ShowHeader="False">
                        <EditItemTemplate>
                            <asp:LinkButton ID="LinkButton1" runat="server" CausesValidation="True" CommandName="Update" Text="更新"></asp:LinkButton>
                            &nbsp;<asp:LinkButton ID="LinkButton2" runat="server" CausesValidation="False" CommandName="Cancel" Text="取消"></asp:LinkButton>
                        </EditItemTemplate>
                        <ItemTemplate>
                            <asp:LinkButton ID="LinkButton1" runat="server" CausesValidation="False" CommandName="Edit" Text="编辑"></asp:LinkButton>
                            | <a href="payPwdMdy.aspx?id=<%# Eval("w_id") %>&amp;manager=<%# HttpUtility.UrlEncode(Eval("w_user").ToString()) %>">增减款密码</a>
                        </ItemTemplate>
                    </asp:TemplateField>
                </Columns>
            </asp:GridView>
        </div>
    </form>
</body>
</html>
