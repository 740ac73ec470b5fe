<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="banIp.aspx.cs" Inherits="ZaldaRio.siteManage.banIp" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../Public/manage.css" rel="Stylesheet" />
    <link href="../Public/manageMain.css" rel="stylesheet" type="text/css" />
    <link href="../Public/publicCS.css" rel="Stylesheet" />
    <style type="text/css">      
        .red{color:Red}
    </style>
</head>
<body>
    <form id="form1" runat="server">
        <table width="100%" border="0" cellspacing="0" cellpadding="0" align="center">
                <tr>
                    <th colspan="5" style="text-align: center">
                        禁止IP管理 【<a href="?action=add">添加IP</a>】
                        <asp:Literal ID="ltrMsg" runat="server"></asp:Literal>
                    </th>
                </tr>
        </table>
        <asp:Panel ID="pnlAdd" runat="server">
            <table width="100%" border="0" cellspacing="0" cellpadding="0" align="center">
                <tr>
                    <th colspan="5" style="text-align: center">
                        添加IP：<asp:TextBox ID="tbAdd" runat="server"></asp:TextBox> <span class="grey">例：192.168.1.55 </span>
                        <asp:Button ID="Button1" runat="server" Text="添加" OnClick="Button1_Click" /> 
                        <asp:Literal ID="ltrIP" runat="server"></asp:Literal>
                    </th>
                </tr>
            </table>
                    </asp:Panel>
            <table width="100%" border="0" cellspacing="0" cellpadding="0" align="center">
                <tr>
                    <td colspan="5" style="padding: 0; margin: 0">
                        <asp:Literal ID="ltrNodata" runat="server"></asp:Literal>
                        <asp:GridView ID="gvMenuAdmin" runat="server" AutoGenerateColumns="False"
                            OnRowDeleting="gvMenuAdmin_RowDeleting" OnRowEditing="gvMenuAdmin_RowEditing"
                            OnRowUpdating="gvMenuAdmin_RowUpdating" OnRowCancelingEdit="gvMenuAdmin_RowCancelingEdit">
                            <Columns>
                                <asp:BoundField DataField="i_id" HeaderText="编号" ReadOnly="True" />
                                <asp:BoundField DataField="i_ip" HeaderText="IP" />
                                <asp:CommandField HeaderText="操作" ShowDeleteButton="True" ShowEditButton="True" />
                            </Columns>
                        </asp:GridView>
                    </td>
                </tr>
            </table>
    </form>
</body>
</html>
