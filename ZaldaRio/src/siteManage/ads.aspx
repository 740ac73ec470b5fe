<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ads.aspx.cs" Inherits="ZaldaRio.siteManage.ads" %>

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
    <form id="form1" runat="server" enctype="multipart/form-data">
        <div>
            <table width="100%" border="0" cellspacing="1" cellpadding="3" align="center">
             <tr>
                    <th colspan="10" style="text-align: center">
                        广告管理 <asp:Literal ID="ltrmsg" runat="server"></asp:Literal>
                        <asp:Literal ID="ltrAdmin" runat="server"></asp:Literal>
                    </th>
             </tr>
                <asp:Panel ID="pnlModify" runat="server">
                <tr>
                    <td width="15%" class="td1">广告标题：</td>
                    <td colspan="9" class="td1">
                        <asp:TextBox ID="tbmodifyName" runat="server" Width="150px"></asp:TextBox> &nbsp;&nbsp;<asp:Literal ID="ltrmodifyname" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td class="td1">图片1：</td>
                    <td colspan="9" class="td1">
                        <asp:FileUpload ID="fiupModify" runat="server" Width="255px" /> &nbsp;&nbsp;<asp:Literal ID="ltrModifyfile" runat="server"></asp:Literal>
                        <asp:HiddenField ID="hfoldPic" runat="server" /><asp:HiddenField ID="hfdid" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td class="td1">图片2：</td>
                    <td colspan="9" class="td1">
                        <asp:FileUpload ID="fiupModify2" runat="server" Width="255px" /> &nbsp;&nbsp;<asp:Literal ID="ltrModifyfile2" runat="server"></asp:Literal>
                        <asp:HiddenField ID="hfoldPic2" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td class="td1">尺寸：</td>
                    <td colspan="9" class="td1">
                        <asp:TextBox ID="tbmodifysize" runat="server" Width="150px"></asp:TextBox> &nbsp;&nbsp;<asp:Literal ID="ltrbannerModify" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td class="td1">所在页面：</td>
                    <td colspan="9" class="td1">
                        <asp:DropDownList ID="ddlTypes" runat="server"></asp:DropDownList>
                    </td>
                </tr>
                <tr>
                    <td class="td1">链接1：</td>
                    <td colspan="9" class="td1">
                        <asp:TextBox ID="tbModifylinks" runat="server" Width="360px"></asp:TextBox> &nbsp;&nbsp;<asp:Literal ID="ltbLinkModify" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td class="td1">链接2：</td>
                    <td colspan="9" class="td1">
                        <asp:TextBox ID="tbModifylinks2" runat="server" Width="360px"></asp:TextBox> &nbsp;&nbsp;<asp:Literal ID="ltbLinkModify2" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td class="td1">广告费用：</td>
                    <td colspan="9" class="td1">
                        <asp:TextBox ID="tbMny" runat="server" Width="150px"></asp:TextBox> &nbsp;&nbsp;<asp:Literal ID="ltrMny" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td class="td1">开始时间：</td>
                    <td colspan="9" class="td1">
                        <asp:TextBox ID="tbBeginTime" runat="server" Width="200px"></asp:TextBox> &nbsp;&nbsp;<asp:Literal ID="ltrBeginTime" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td class="td1">到期时间：</td>
                    <td colspan="9" class="td1">
                        <asp:TextBox ID="tbEndTime" runat="server" Width="200px"></asp:TextBox> &nbsp;&nbsp;<asp:Literal ID="ltrEndTime" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td colspan="4" class="td1">
                        <asp:RadioButton ID="rbModifyShow" runat="server" GroupName="rbmodify" /> 显示 <asp:RadioButton ID="rbModifyHide" runat="server" GroupName="rbmodify" /> 隐藏
                       </td>
                        <td colspan="6" class="td1"> 隐藏则广告不可见</td>
                </tr>
                <tr>
                    <td width="100%" colspan="10" class="td1">
                        <asp:Button ID="Button2" runat="server" Text=" 修改 " class="button" OnClick="Button2_Click" />
                    </td>
                </tr>
                </asp:Panel>        
                
                <asp:Panel ID="pnladdBanner" runat="server">
                <tr>
                    <td width="15%" class="td1">广告标题：</td>
                    <td colspan="9" class="td1">
                        <asp:TextBox ID="tbBnrName" runat="server" Width="150px"></asp:TextBox> &nbsp;&nbsp;<asp:Literal ID="ltrName" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td class="td1">广告图片：</td>
                    <td colspan="9" class="td1">
                        <asp:FileUpload ID="fileUpld" runat="server" Width="255px" /> &nbsp;&nbsp;<asp:Literal ID="ltrPic" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td class="td1">尺寸：</td>
                    <td colspan="9" class="td1">
                        <asp:TextBox ID="tbSize" runat="server" Width="150px"></asp:TextBox> &nbsp;&nbsp;<asp:Literal ID="ltrSize" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td class="td1">所在页面：</td>
                    <td colspan="9" class="td1">
                        <asp:DropDownList ID="ddlAddtype" runat="server"></asp:DropDownList>
                    </td>
                </tr>
                <tr>
                    <td class="td1">链接：</td>
                    <td colspan="9" class="td1">
                        <asp:TextBox ID="tblinks" runat="server" Width="300px"></asp:TextBox> &nbsp;&nbsp;<asp:Literal ID="ltrLinks" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td colspan="4" class="td1">
                        <asp:RadioButton ID="rbShow" runat="server" GroupName="rbadd" Checked="true" /> 显示 <asp:RadioButton ID="rbhide" runat="server" GroupName="rbadd" /> 隐藏
                       </td>
                        <td colspan="6" class="td1"> 隐藏则广告不可见</td>
                </tr>
                <tr>
                    <td width="100%" colspan="10" class="td1">
                        <asp:Button ID="Button1" runat="server" Text=" 添加 " class="button" OnClick="Button1_Click" />
                    </td>
                </tr>
                </asp:Panel>    
                
                <tr>
                    <th colspan="10" style="text-align: center">
                        广告列表 <asp:DropDownList ID="ddlsearch" runat="server"></asp:DropDownList> 
                        <asp:Button ID="Button3" runat="server" Text="搜索" OnClick="Button3_Click" />
                    </th>
                </tr>
                <tr>
                    <td class="td2">编号 / 尺寸</td>
                    <td class="td2">标题</td>
                    <td class="td2">图片</td>
                    <td class="td2">所在页面</td>
                    <td class="td2">链接</td>
                    <td class="td2">费用</td>
                    <td class="td2">开始时间</td>
                    <td class="td2">到期时间</td>
                    <td class="td2">显示</td>
                    <td class="td2">操作</td>
                </tr>
                <asp:Repeater ID="dlBanner" runat="server">
                    <ItemTemplate>
                        <tr>
                            <td width="10%">
                                <%# Eval("a_id") %> / <%# Eval("a_size") %>
                            </td>
                            <td width="15%">
                                <%# Eval("a_title") %>
                            </td>
                            <td>
                                <a href="<%# Eval("a_pic") %>" target="_blank">图1</a> | <a href="<%# Eval("a_pic2") %>" target="_blank">图2</a>
                            </td>
                            <td width="10%">
                                <%# Eval("a_class") %>
                            </td>
                            <td width="10%">
                               <a href="<%# Eval("a_link") %>" target="_blank">链接1</a> | <a href="<%# Eval("a_link2") %>" target="_blank">链接2</a>
                            </td>
                            <td>￥<%# gum.gumUser.getMoney(Eval("a_price").ToString()) %></td>
                             <td><%# gum.publics.shortTime(Eval("a_beginTime").ToString()) %></td>
                             <td><%# gum.publics.shortTime(Eval("a_endTime").ToString()) %></td>
                            <td>
                                <%# gum.publics.getShowTxt(Eval("a_show").ToString(), "show") %>
                            </td>
                            <td width="15%">
                                <a href="ads.aspx?action=modify&id=<%# Eval("a_id") %>">修改</a></td>
                        </tr>
                    </ItemTemplate>
                </asp:Repeater>
                <tr>
                    <td width="100%" colspan="10" class="td1">
                        &nbsp;
                    </td>
                </tr>               
                     
            </table>
        </div>
    </form>
</body>
</html>
