<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="navAdmin.aspx.cs" Inherits="ZaldaRio.siteManage.navAdmin" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../public/manageMain.css" rel="stylesheet" type="text/css" />
    <link href="../public/publicCS.css" rel="stylesheet" type="text/css" />
    <style type="text/css">
        #dlBanner{width:100%; margin:0}
    </style>
</head>
<body>
    <form id="form1" runat="server">
        <div>
            <table width="100%" border="0" cellpadding="0" cellspacing="0">
                <tr>
                    <td width="100%" colspan="6" class="td1">
                        导航管理 <asp:Literal ID="ltrPositionPage" runat="server"></asp:Literal> 
                        <asp:Literal ID="ltrAdd" runat="server"></asp:Literal><asp:Literal ID="ltrmsg" runat="server"></asp:Literal>
                    </td>
                </tr>
                <asp:Panel ID="pnlModify" runat="server">
                <tr>
                    <td width="15%" class="td1">
                        导航名称</td>
                    <td width="80%" class="td1" colspan="2">
                        <asp:TextBox ID="tbmodifyName" runat="server" Width="150px"></asp:TextBox> &nbsp;&nbsp;<asp:Literal ID="ltrmodifyname" runat="server"></asp:Literal></td>
                        <td colspan="3" class="td1">&nbsp;</td>
                </tr>
                <tr>
                    <td width="15%" class="td1">
                        链接地址</td>
                    <td width="80%" class="td1" colspan="2">
                        <asp:TextBox ID="tbModifylink" runat="server" Width="450px" ToolTip="不修改请留空"></asp:TextBox> &nbsp;&nbsp;<asp:Literal ID="Literal1" runat="server"></asp:Literal></td>
                        <td colspan="3" class="td1">&nbsp;</td>
                </tr>
                <tr>
                    <td width="15%" class="td1">
                        排序</td>
                    <td width="80%" class="td1" colspan="2">
                        <asp:TextBox ID="tbModifyMyid" runat="server" Width="150px"></asp:TextBox> &nbsp;&nbsp;<asp:Literal ID="ltrModifyMyid" runat="server"></asp:Literal></td>
                        <td colspan="3" class="td1"> 排序ID（请填数字,顺序为从小到大排列） <asp:HiddenField ID="hfdid" runat="server" /></td>
                </tr>                   
                <tr>
                    <td width="15%" class="td1">
                        显示状态</td>
                    <td width="80%" class="td1" colspan="2">
                        <asp:RadioButton ID="rbModifyShow" runat="server" GroupName="Modifyifshow" /> 显示  <asp:RadioButton ID="rbModifyHide" runat="server" GroupName="Modifyifshow" /> 隐藏
                        </td>
                        <td colspan="3" class="td1"> 隐藏则前台不显示。</td>
                </tr>
                <tr>
                    <td width="100%" colspan="6" class="td1">
                        <asp:Button ID="Button2" runat="server" Text=" 修改 " class="button" OnClick="Button2_Click" />
                    </td>
                </tr>
                </asp:Panel>
                <tr>
                    <td class="td1">编号</td>
                    <td class="td1">导航名称</td>
                    <td class="td1">链接地址</td>
                    <td class="td1">排序</td>
                    <td class="td1">显示状态</td>
                    <td class="td1">操作</td>
                </tr>
                <asp:Repeater ID="dlBanner" runat="server">
                    <ItemTemplate>
                        <tr>
                            <td class="td1">
                                <%# Eval("d_id") %>
                            </td>
                            <td class="td1">
                                <%# Server.HtmlEncode(Convert.ToString(Eval("d_name"))) %>
                            </td>
                           
                            <td class="td1">
                                <%# Server.HtmlEncode(Convert.ToString(Eval("d_link"))) %>
                            </td>                           
                            <td class="td1">
                                <%# Server.HtmlEncode(Convert.ToString(Eval("d_myid"))) %>
                            </td>
                            <td class="td1">
                                <%# gum.publics.getShowTxt(Eval("d_show").ToString(), "show") %>
                            </td>                       
                            <td class="td1">
                                <a href="navAdmin.aspx?action=modify&id=<%# Eval("d_id") %>">修改</a></td>
                        </tr>
                    </ItemTemplate>
                </asp:Repeater>
                <tr>
                    <td width="100%" colspan="6" class="td1">
                        &nbsp;
                    </td>
                </tr>               
                       
            </table>
        </div>
    </form>
</body>
</html>
