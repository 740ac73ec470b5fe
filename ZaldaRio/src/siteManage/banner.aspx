<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="banner.aspx.cs" Inherits="ZaldaRio.siteManage.banner" %>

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
            <table width="100%">
                <tr>
                    <td width="100%" colspan="10" class="td1">
                        <asp:Literal ID="ltrPositionPage" runat="server"></asp:Literal> 
                        <asp:Literal ID="ltrAdd" runat="server"></asp:Literal><asp:Literal ID="ltrmsg" runat="server"></asp:Literal>
                    </td>
                </tr>
                <asp:Panel ID="pnlModify" runat="server">
                <tr>
                    <td colspan="10" class="td1">
                        标题：<asp:TextBox ID="tbmodifyName" runat="server" Width="150px"></asp:TextBox> &nbsp;&nbsp;<asp:Literal ID="ltrmodifyname" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td colspan="10" class="td1">
                        图片1：<asp:FileUpload ID="fiupModify" runat="server" Width="255px" /> &nbsp;&nbsp;<asp:Literal ID="ltrModifyfile" runat="server"></asp:Literal>
                        <asp:HiddenField ID="hfoldPic" runat="server" /> <asp:HiddenField ID="hfdid" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td colspan="10" class="td1">
                        图片2：<asp:FileUpload ID="fiupModify2" runat="server" Width="255px" /> &nbsp;&nbsp;<asp:Literal ID="Literal2" runat="server"></asp:Literal>
                        <asp:HiddenField ID="hfoldPic2" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td colspan="10" class="td1">
                        链接1：<asp:TextBox ID="tbModifylink" runat="server" Width="450px" ToolTip="不修改请留空"></asp:TextBox> &nbsp;&nbsp;<asp:Literal ID="Literal1" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td colspan="10" class="td1">
                        链接2：<asp:TextBox ID="tbModifylink2" runat="server" Width="450px" ToolTip="不修改请留空"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td colspan="10" class="td1">
                        排序：<asp:TextBox ID="tbModifyMyid" runat="server" Width="150px"></asp:TextBox> &nbsp;&nbsp;<asp:Literal ID="ltrModifyMyid" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td colspan="10" class="td1">
                        广告费用：<asp:TextBox ID="tbMny" runat="server" Width="150px"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td colspan="10" class="td1">
                        投放时间：<asp:TextBox ID="tbBeginTime" runat="server" Width="250px"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td colspan="10" class="td1">
                        结束时间：<asp:TextBox ID="tbEndTime" runat="server" Width="250px"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td colspan="4" class="td1">
                        <asp:RadioButton ID="rbModifyShow" runat="server" GroupName="Modifyifshow" /> 显示  <asp:RadioButton ID="rbModifyHide" runat="server" GroupName="Modifyifshow" /> 隐藏
                        </td>
                        <td colspan="6" class="td1"> 隐藏则前台不显示。</td>
                </tr>
                <tr>
                    <td width="100%" colspan="10" class="td1">
                        <asp:Button ID="Button2" runat="server" Text=" 修改 " class="button" OnClick="Button2_Click" />
                    </td>
                </tr>
                </asp:Panel>        
                
                <asp:Panel ID="pnladdBanner" runat="server">
                <tr>
                    <td colspan="10" class="td1">
                        标题：<asp:TextBox ID="tbBnrName" runat="server" Width="150px"></asp:TextBox> &nbsp;&nbsp;<asp:Literal ID="ltrName" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td colspan="10" class="td1">
                        图片：<asp:FileUpload ID="fileUpld" runat="server" Width="255px" /> &nbsp;&nbsp;<asp:Literal ID="ltrPic" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td colspan="10" class="td1">
                        链接：<asp:TextBox ID="tbLinks" runat="server" Width="150px"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td colspan="10" class="td1">
                        排序：<asp:TextBox ID="tbmyid" runat="server" Width="150px"></asp:TextBox> &nbsp;&nbsp;<asp:Literal ID="ltrSize" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td colspan="10" class="td1">
                        显示页面：<asp:DropDownList ID="ddlPage" runat="server"></asp:DropDownList>
                    </td>
                </tr>
                <tr>
                    <td colspan="4" class="td1">
                        <asp:RadioButton ID="rbShow" runat="server" GroupName="ifshow" Checked="true" /> 显示  <asp:RadioButton ID="rbHide" runat="server" GroupName="ifshow" /> 隐藏
                        </td>
                        <td colspan="6" class="td1"> 隐藏则前台不显示。</td>
                </tr>
                <tr>
                    <td width="100%" colspan="10" class="td1">
                        <asp:Button ID="Button1" runat="server" Text=" 添加 " class="button" OnClick="Button1_Click" />
                    </td>
                </tr>
                </asp:Panel>
                <asp:Repeater ID="dlBanner" runat="server">
                    <HeaderTemplate>
                        <tr>
                            <td class="td1">编号</td>
                            <td class="td1">标题</td>
                            <td class="td1">图片</td>
                            <td class="td1">链接</td>
                            <td class="td1">排序</td>
                            <td class="td1">费用</td>
                            <td class="td1">投放时间</td>
                            <td class="td1">结束时间</td>
                            <td class="td1">显示</td>
                            <td class="td1">操作</td>
                        </tr>
                    </HeaderTemplate>
                    <ItemTemplate>
                        <tr>
                            <td class="td1">
                                <%# Server.HtmlEncode(Convert.ToString(Eval("b_id"))) %>
                            </td>
                            <td class="td1">
                                <%# Server.HtmlEncode(Convert.ToString(Eval("b_title"))) %>
                            </td>
                            <td class="td1">
                                <a href="..<%# Server.HtmlEncode(Convert.ToString(Eval("b_pic"))) %>" target="_blank">图1</a>---<a href="..<%# Server.HtmlEncode(Convert.ToString(Eval("b_pic2"))) %>" target="_blank">图2</a>
                            </td>
                            <td class="td1">
                                <a href="<%# Server.HtmlEncode(Convert.ToString(Eval("b_link"))) %>" target="_blank">查看</a>---<a href="<%# Server.HtmlEncode(Convert.ToString(Eval("b_link2"))) %>" target="_blank">查看</a>
                            </td>    
                            <td class="td1">
                                <%# Server.HtmlEncode(Convert.ToString(Eval("b_myid"))) %>
                            </td>
                            <td class="td1">
                                ￥<%# gum.gumUser.getMoney(Eval("b_price").ToString()) %>
                            </td>
                            <td class="td1">
                                <%# gum.publics.shortTime(Eval("b_beginTime").ToString()) %>
                            </td>
                            <td class="td1">
                                <%# gum.publics.shortTime(Eval("b_endTime").ToString()) %>
                            </td>
                            <td class="td1">
                                <%# gum.publics.getShowTxt(Eval("b_show").ToString(), "show") %>
                            </td>                       
                            <td class="td1">
                                <a href="banner.aspx?action=modify&id=<%# Server.HtmlEncode(Server.UrlEncode(Convert.ToString(Eval("b_id")))) %>">修改</a></td>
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
