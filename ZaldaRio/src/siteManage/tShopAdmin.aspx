<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="tShopAdmin.aspx.cs" Inherits="ZaldaRio.siteManage.tShopAdmin" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>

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
        <div>
               <asp:Panel ID="pnlSgst" runat="server">
                <table width="100%" border="0" cellspacing="0" cellpadding="0" align="center">
                <tr>
                    <th width="100%" colspan="2" style="text-align: center;">
                        淘宝店铺推荐 【<a href="?action=close">关闭</a>】
                        <asp:Literal ID="ltrMsg2" runat="server"></asp:Literal>
                    </th>
                </tr>
                 <tr>
                    <td class="td2">
                        <b>操作选项</b>：<asp:RadioButton ID="rbIndex" runat="server" GroupName="rbSgt" Checked="true" /> 首页 <asp:RadioButton ID="rbYhjIndex" runat="server" GroupName="rbSgt" /> 首页惊价款 <asp:RadioButton ID="rbNoSgt" runat="server" GroupName="rbSgt" /> 不推荐 
                        <asp:HiddenField ID="hfdid2" runat="server" />
                        </td><td class="td2" width="50%">                        
                        <asp:Button ID="Button3" runat="server" Text=" 提交 " CssClass="button" OnClick="Button3_Click" />
                    </td>
                </tr>
                </table>
                </asp:Panel>
                <table width="100%" border="0" cellspacing="0" cellpadding="0" align="center">
                <tr>
                    <th width="100%" colspan="6" style="text-align: center;">
                        淘宝店铺管理
                    </th>
                </tr>
                <asp:Repeater ID="dlNewsList" runat="server">
                    <HeaderTemplate>
                        <tr>
                            <th>编号</th>
                            <th>店铺名称</th>
                            <th>店铺等级</th>
                            <th>发布会员</th>
                            <th>店铺介绍</th>
                            <th>推荐位置</th>
                        </tr>
                    </HeaderTemplate>
                    <ItemTemplate>
                        <tr>
                            <td>
                                <%# Eval("s_id") %>
                            </td>
                            <td>
                                <a href="<%# Eval("s_shopLink") %>" target="_blank"><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("s_shopName"))) %></a>
                            </td>
                            <td>
                                <%# Eval("s_shopDenji") %>
                            </td>
                            <td>
                                <a href="memberView.aspx?id=<%# Eval("s_usid") %>"><%# gum.gumUser.getInfo(Eval("s_usid").ToString(), "memberName") %></a>
                            </td>
                            <td>
                                <%# HttpUtility.HtmlEncode(gum.publics.ShortTitle(Eval("s_shopInfo").ToString(), 30)) %>
                            </td>
                            <td>
                                <a href="?action=suggest&id=<%# Eval("s_id") %>"><%# gum.ProjectFormatter.getSgstPstion(Eval("s_type").ToString()) %></a>
                            </td>
                        </tr>
                    </ItemTemplate>
                </asp:Repeater>
                <tr>
                    <td class="td1" colspan="6" align="center">
                        <webdiyer:AspNetPager ID="AspNetPager1" runat="server" CssClass="formfield" CustomInfoClass="formbutton"
                            CustomInfoHTML="第<font color='red'><b>%CurrentPageIndex%</b></font>页 共%PageCount%页 %StartRecordIndex%-%EndRecordIndex%"
                            CustomInfoTextAlign="Center" FirstPageText="首页" HorizontalAlign="Center" InputBoxClass="inpt"
                            LastPageText="尾页" NextPageText="下一页" PageSize="30" PrevPageText="前一页"
                            ShowCustomInfoSection="Left" ShowInputBox="Always" ShowNavigationToolTip="true"
                            SubmitButtonClass="bt2" SubmitButtonText="GO" OnPageChanged="AspNetPager1_PageChanged">
                        </webdiyer:AspNetPager>
                    </td>
                </tr>
                <asp:Literal ID="ltrNonews" runat="server"></asp:Literal></table>
        </div>
    </form>
</body>
</html>
