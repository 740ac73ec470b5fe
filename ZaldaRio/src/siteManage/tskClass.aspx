<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="tskClass.aspx.cs" Inherits="ZaldaRio.siteManage.tskClass" EnableEventValidation="false" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../Public/manage.css" rel="Stylesheet" />
    <link href="../Public/manageMain.css" rel="stylesheet" type="text/css" />
    <link href="../Public/publicCS.css" rel="Stylesheet" />
    <style type="text/css">
        .red{color:#ee0534;}
        .red2{color:#ff3807}
        .green{color:#2d9934}
    </style>
</head>
<body>
    <form id="form1" runat="server" enctype="multipart/form-data">
        <table width="100%" border="0" cellspacing="0" cellpadding="0" align="center">
            <tr>
                <th width="100%" colspan="2" style="text-align: center;">
                    分类管理
                </th>
            </tr>
            <asp:Literal ID="ltrNewsClassAdmin" runat="server"></asp:Literal></table>
        
        <asp:Panel ID="pnAdd" runat="server">
        <table width="100%" border="0" cellspacing="0" cellpadding="0" align="center">
            <tr>
                <th width="100%" colspan="2" style="text-align: center;">
                    小类 【<a href="?action=close">关闭</a>】 <asp:Literal ID="ltrSmlMsg" runat="server"></asp:Literal></th>
            </tr>
            
            
            <tr>
                <td width="40%" height="30" class="td1" align="right">
                    大类选择：</td>
                <td width="60%" class="td1">
                    <asp:DropDownList ID="ddlBigClass" runat="server"></asp:DropDownList>
                </td>
            </tr> 
            
            <tr>
                <td width="40%" height="30" class="td1" align="right">
                    小类名：</td>
                <td width="60%" class="td1">
                    <asp:TextBox ID="tbName" runat="server"></asp:TextBox> 
                    <asp:Literal ID="ltrName" runat="server"></asp:Literal>
                </td>
            </tr> 
            <tr>
                <td width="40%" height="30" class="td1" align="right">
                    颜色值：</td>
                <td width="60%" class="td1">
                    <asp:DropDownList ID="ddlColor" runat="server">
                        <asp:ListItem Value="black">黑色</asp:ListItem>
                        <asp:ListItem Value="red">红色</asp:ListItem>
                        <asp:ListItem Value="green">绿色</asp:ListItem>
                        <asp:ListItem Value="red2">橙色</asp:ListItem>
                    </asp:DropDownList>
                </td>
            </tr>
            <tr>
                <td width="40%" height="30" class="td1" align="right">
                   排序：</td>
                <td width="60%" class="td1">
                    <asp:TextBox ID="tbMyid" runat="server"></asp:TextBox>
                </td>
            </tr> 
            <tr>
                <td width="40%" height="30" class="td1" align="right">
                   首页推荐：</td>
                <td width="60%" class="td1">
                    <asp:RadioButton ID="rbSuggest" runat="server" GroupName="tjSml" /> 是 <asp:RadioButton ID="rbNotSuggest" runat="server" GroupName="tjSml" /> 否
                </td>
            </tr>
             <tr>
                <td width="40%" height="30" class="td1" align="right">
                   栏目2推荐：</td>
                <td width="60%" class="td1">
                    <asp:RadioButton ID="rbSuggest2" runat="server" GroupName="tjSml2" /> 是 <asp:RadioButton ID="rbNotSuggest2" runat="server" GroupName="tjSml2" /> 否
                </td>
            </tr> 
            <tr>
                <td width="40%" height="30" class="td1" align="right">
                   图标：</td>
                <td width="60%" class="td1">
                    <asp:FileUpload ID="flSmlPic" runat="server" Width="255px" /> 
                    <asp:Literal ID="ltrViewSmlPic1" runat="server"></asp:Literal>
                    <asp:HiddenField ID="hfdSmlOldPic" runat="server" />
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
        
        <asp:Panel ID="pnAdBig" runat="server">
        <table width="100%" border="0" cellspacing="0" cellpadding="0" align="center">
            <tr>
                <th width="100%" colspan="2" style="text-align: center;">
                    大类 【<a href="?action=close">关闭</a>】 <asp:Literal ID="ltrBigMsg" runat="server"></asp:Literal></th>
            </tr>
            <tr>
                <td width="40%" height="30" class="td1" align="right">
                    大类名：</td>
                <td width="60%" class="td1">
                    <asp:TextBox ID="tbBigNameAdd" runat="server"></asp:TextBox> 
                    <asp:Literal ID="ltrBigNameAdd" runat="server"></asp:Literal>
                </td>
            </tr> 
            <tr>
                <td width="40%" height="30" class="td1" align="right">
                   排序：</td>
                <td width="60%" class="td1">
                    <asp:TextBox ID="tbBigMyidAd" runat="server"></asp:TextBox>
                </td>
            </tr>
            <tr>
                <td width="40%" height="30" class="td1" align="right">
                   图标：</td>
                <td width="60%" class="td1">
                    <asp:FileUpload ID="flClassPic" runat="server" Width="255px" />
                    <asp:HiddenField ID="hfClassOldPic" runat="server" />
                </td>
            </tr>   
            <tr>
                <td width="40%" height="30" class="td1" align="right">
                   推荐：</td>
                <td width="60%" class="td1">
                    <asp:RadioButton ID="rbYes" runat="server" GroupName="tjBig" /> 是 <asp:RadioButton ID="rbNo" runat="server" GroupName="tjBig" /> 否
                </td>
            </tr>      
            <tr>
                <td width="40%" height="30" class="td1" align="right">
                   栏目2推荐：</td>
                <td width="60%" class="td1">
                    <asp:RadioButton ID="rbYes2" runat="server" GroupName="tjBig2" /> 是 <asp:RadioButton ID="rbNo2" runat="server" GroupName="tjBig2" /> 否
                </td>
            </tr>          
            <tr>
                <td width="40%" height="24" class="td1">
                    &nbsp;</td>
                <td width="60%" class="td1">
                    <asp:Button ID="Button1" runat="server" Text="添加" class="button" OnClick="Button1_Click" />
                </td>
            </tr>
        </table>
        </asp:Panel>
        
        <table width="100%" border="0" cellpadding="0" cellspacing="0">
            <tr>
                <th>分类名</th><th>管理</th>                
            </tr>
            
            <asp:Repeater ID="rpBigClass" runat="server"><ItemTemplate>
                <tr>
                    <td class="font2"><img src="../templates/images/a_03.jpg" alt="" /> <%# gum.ProjectFormatter.getTskKindsLogo(Eval("t_logo").ToString()) %> <b> <%# Eval("t_className") %></b> （<%# Eval("t_myid") %>）------------------------------------------- [ID：<%# Eval("t_id") %>] - <%# gum.publics.getShowTxt(Eval("t_suggest").ToString(), "suggest") %>  - <%# gum.publics.getShowTxt(Eval("t_suggest2").ToString(), "suggest") %></td><td><a href="?id=<%# Eval("t_id") %>&action=addBig">修改</a><!-- ｜ <a href="#nogo" onclick="return confirm('确认要删除吗？')">删除</a>--></td>
                </tr>
                    <asp:Repeater ID="rpSmlClass" runat="server"><ItemTemplate>
                    <tr onmousemove="this.bgColor='#dbdbdb';">
                        <td> &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<img src="../templates/images/index_91.jpg" alt="" /> <%# gum.ProjectFormatter.getTskKindsLogo(Eval("t_logo").ToString()) %> <a class="<%# Eval("t_color") %>"><%# Eval("t_name") %></a> （<%# Eval("t_myid") %>）--------------------------- [ID：<%# Eval("t_id") %>]  - <%# gum.publics.getShowTxt(Eval("t_suggest").ToString(), "suggest") %>  - <%# gum.publics.getShowTxt(Eval("t_suggest2").ToString(), "suggest") %></td><td>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<a href="?id=<%# Eval("t_id") %>&action=add">修改</a> ｜ <a href="?id=<%# Eval("t_id") %>&action=delSml" onclick="return confirm('确认要删除此小类吗？')">删除</a></td>
                    </tr>
                    </ItemTemplate></asp:Repeater>
                </ItemTemplate></asp:Repeater>
            
        </table>      
    </form>
</body>
</html>
