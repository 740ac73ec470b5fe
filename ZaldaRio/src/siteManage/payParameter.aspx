<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="payParameter.aspx.cs" Inherits="ZaldaRio.siteManage.payParameter" %>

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
                        在线支付接口配制管理 
                        <asp:Literal ID="ltrAddTxt" runat="server"></asp:Literal>
                        <asp:Literal ID="ltrmsg" runat="server"></asp:Literal>
                    </th>
                </tr>
         </table>
            <asp:Panel ID="plAdd" runat="server">
            <table cellpadding="0" cellspacing="1" border="0" width="100%" align="center">
                <tr>
                    <th colspan="2" style="text-align: center;">
                        添加支付接口 【<a href="?action=close">关闭</a>】</th>
                </tr>
                <tr>
                    <td width="26%" align="right" class="td1">
                        接口名称：</td>
                    <td width="74%" class="td1">
                        <asp:TextBox ID="payName" runat="server" Width="150px"></asp:TextBox> <span class="grey">例：支付宝</span>
                        <asp:Literal ID="ltrpayName" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td width="26%" align="right" class="td1">
                        商户号：</td>
                    <td width="74%" class="td1">
                        <asp:TextBox ID="tbpayId" runat="server" Width="150px"></asp:TextBox> <span class="grey">请到相应签约商索取</span>
                        <asp:Literal ID="ltrPayid" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td width="26%" align="right" class="td1">
                        商户密钥：</td>
                    <td width="74%" class="td1">
                        <asp:TextBox ID="pwd" runat="server" TextMode="Password" Width="150px"></asp:TextBox> <asp:Literal ID="ltrPwd" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td width="26%" align="right" class="td1">
                        确认密钥：</td>
                    <td width="74%" class="td1">
                        <asp:TextBox ID="pwd2" runat="server" TextMode="Password" Width="150px"></asp:TextBox> <asp:Literal ID="ltrPwd2" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td width="26%" align="right" class="td1">
                        logo：</td>
                    <td width="74%" class="td1">
                        <asp:TextBox ID="tbLogo" runat="server" Width="250px"></asp:TextBox> <span class="grey">请填图片路径，尺寸：100×40像素</span>
                        <asp:Literal ID="ltrLogoMsg" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td width="26%" align="right" class="td1">
                        排序：</td>
                    <td width="74%" class="td1">
                        <asp:TextBox ID="tbMyid" runat="server" Width="150px"></asp:TextBox>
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
            <asp:GridView ID="gdvManager" runat="server" AutoGenerateColumns="False" HorizontalAlign="Center"
                OnRowCancelingEdit="gdvManager_RowCancelingEdit" OnRowEditing="gdvManager_RowEditing"
                OnRowUpdating="gdvManager_RowUpdating">
                <Columns>
                    <asp:BoundField DataField="p_id" HeaderText="编号" ReadOnly="True" />
                    <asp:BoundField DataField="p_payName" HeaderText="接口名称" ReadOnly="True" />
                    <asp:TemplateField HeaderText="商户号">
                        <EditItemTemplate>
                            <asp:TextBox ID="tbPyid" runat="server" Text='<%# Bind("p_payId") %>'></asp:TextBox>
                        </EditItemTemplate>
                        <ItemTemplate>
                            <asp:Label ID="Label2" runat="server" Text='<%# getInfo(Eval("p_payId").ToString()) %>'></asp:Label>
                        </ItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="密钥">
                        <EditItemTemplate>
                            <asp:TextBox ID="newPwd" runat="server" TextMode="Password" Text="" ToolTip="不改请留空"></asp:TextBox>
                        </EditItemTemplate>
                        <ItemTemplate>
                            <asp:Label ID="Label1" runat="server" Text='<%# getInfo(Eval("p_payPwd").ToString()) %>'></asp:Label>
                        </ItemTemplate>
                    </asp:TemplateField>
                    <asp:CheckBoxField DataField="p_working" HeaderText="启用状态" />
                    <asp:BoundField DataField="p_myid" HeaderText="排序" />
                    <asp:TemplateField HeaderText="Logo">
                        <EditItemTemplate>
                            <asp:TextBox ID="tbPic" runat="server" Text='<%# Bind("p_img") %>'></asp:TextBox>
                        </EditItemTemplate>
                        <ItemTemplate>
                            <img src='<%# Eval("p_img") %>' alt="" />
                        </ItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="合作邮箱">
                        <EditItemTemplate>
                            <asp:TextBox ID="tbpEml" runat="server" Text='<%# Bind("p_email") %>'></asp:TextBox>
                        </EditItemTemplate>
                        <ItemTemplate>
                            <asp:Label ID="Label3" runat="server" Text='<%# getInfo(Eval("p_email").ToString()) %>'></asp:Label>
                        </ItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="管理操作" ShowHeader="False">
                        <EditItemTemplate>
                            <asp:LinkButton ID="LinkButton1" runat="server" CausesValidation="True" CommandName="Update" Text="更新"></asp:LinkButton>
                            &nbsp;<asp:LinkButton ID="LinkButton2" runat="server" CausesValidation="False" CommandName="Cancel" Text="取消"></asp:LinkButton>
                        </EditItemTemplate>
                        <ItemTemplate>
                            <asp:LinkButton ID="LinkButton1" runat="server" CausesValidation="False" CommandName="Edit" Text="编辑"></asp:LinkButton>
                        </ItemTemplate>
                    </asp:TemplateField>
                </Columns>
            </asp:GridView>
        </div>
    </form>
</body>
</html>
