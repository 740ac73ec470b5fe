<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="sCity.aspx.cs" Inherits="ZaldaRio.siteManage.sCity" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../public/manageMain.css" rel="stylesheet" type="text/css" />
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
                        城市分站管理 【<a href="?action=add">添加</a>】 <asp:Literal ID="ltrMsg" runat="server"></asp:Literal></th>
                </tr>
                <asp:Panel ID="pladd" runat="server">
                <tr>
                    <td width="26%" align="right" class="td1">
                        城市：</td>
                    <td width="74%" class="td1">
                        <asp:TextBox ID="tbCity" runat="server" Width="150px"></asp:TextBox> 
                        <asp:Literal ID="ltrCityName" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td width="26%" align="right" class="td1">
                        排序：</td>
                    <td width="74%" class="td1">
                        <asp:TextBox ID="tbMyid" runat="server" Width="50px"></asp:TextBox>
                        <asp:Literal ID="ltrMyid" runat="server"></asp:Literal>
                    </td>
                </tr><tr>
                    <td width="26%" align="right" class="td1">
                        分站地址：</td>
                    <td width="74%" class="td1">
                        <asp:TextBox ID="tbLink" runat="server" Width="50px"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td width="26%" align="right" class="td1">
                        是否启用：</td>
                    <td width="74%" class="td1">
                        <asp:RadioButton ID="rbUse" runat="server" GroupName="ifuse" Checked="true" /> 是  <asp:RadioButton ID="rbNotUse" runat="server" GroupName="ifuse" /> 否
                    </td>
                </tr>                
                <tr align="left">
                    <td>&nbsp;</td>
                    <td align="left" style="width:74%; padding:0 0 0 3px"><asp:Button ID="Button1" runat="server" Text="添 加" CssClass="button" OnClick="Button1_Click" /> 
                        <asp:Literal ID="showmsg" runat="server"></asp:Literal>
                    </td>
                </tr>
                </asp:Panel>
            </table>
            <asp:GridView ID="gdvManager" runat="server" AutoGenerateColumns="False"
                OnRowCancelingEdit="gdvManager_RowCancelingEdit" OnRowEditing="gdvManager_RowEditing"
                OnRowUpdating="gdvManager_RowUpdating">
                <Columns>
                    <asp:BoundField DataField="c_id" HeaderText="ID" ReadOnly="True" />
                    <asp:BoundField DataField="c_CityName" HeaderText="城市" />
                    <asp:CheckBoxField DataField="c_working" HeaderText="启用状态" />
                    <asp:BoundField DataField="c_myid" HeaderText="排序" />
                    <asp:BoundField DataField="c_linkUrl" HeaderText="分站地址" />
                    <asp:BoundField DataField="c_AddTime" HeaderText="添加时间" ReadOnly="True" />
                    <asp:CommandField HeaderText="管理操作" ShowEditButton="True" />
                </Columns>
            </asp:GridView>
        </div>
    </form>
</body>
</html>
