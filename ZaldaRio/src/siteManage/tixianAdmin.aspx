<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="tixianAdmin.aspx.cs" Inherits="ZaldaRio.siteManage.tixianAdmin" %>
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
            <table width="100%">
                <tr>
                    <td colspan="10">
                        <asp:Literal ID="ltrInfo" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td colspan="10">
                        <asp:TextBox ID="tbSearch" runat="server"></asp:TextBox>
                            <asp:Button ID="Button1" runat="server" Text="搜 索" CssClass="button" Height="24px" OnClick="Button1_Click" /> <asp:Button ID="Button2" runat="server" Text=" 显示所有 " CssClass="button" Height="24px" Width="80px" OnClick="Button2_Click" />
                    </td>
                </tr>
                <asp:Repeater ID="dlNewsList" runat="server">
                    <HeaderTemplate>
                        <tr>
                            <td class="td2"><b>编号</b></td>
                            <td class="td2"><b>会员</b></td>
                            <td class="td2"><b>金额</b></td>
                            <td class="td2"><b>状态</b></td>
                            <td class="td2"><b>说明</b></td>
                            <td class="td2"><b>处理人</b></td>
                            <td class="td2"><b>申请时间</b></td>
                            <td class="td2"><b>操作</b></td>
                        </tr>
                    </HeaderTemplate>
                    <ItemTemplate>
                        <tr>
                            <td>
                               <%# Eval("t_id") %>
                            </td>
                            <td>
                               <a href="memberView.aspx?id=<%# Eval("t_userId") %>"><%# gum.gumUser.getInfo(Eval("t_userId").ToString(), "memberName") %></a>
                            </td>
                            <td>
                                ￥<%# gum.gumUser.getMoney(Eval("t_money").ToString()) %>
                            </td>
                            <td>
                                <%# gum.publics.getTixianState(Eval("t_state").ToString()) %>
                            </td>
                            <td>
                                <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("t_info"))) %>
                            </td>
                              <td>
                               <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("t_maker"))) %>
                            </td>
                            <td>
                                <%# Eval("t_date") %>
                            </td>                            
                            <td>
                                <%# getCaozuo(Eval("t_state").ToString(), Eval("t_id").ToString()) %>
                                </td>
                        </tr>
                    </ItemTemplate>
                </asp:Repeater>
                <tr>
                    <td class="td1" colspan="10" align="center">
                        <webdiyer:AspNetPager ID="AspNetPager1" runat="server" CssClass="formfield"
                            CustomInfoClass="formbutton"
                            CustomInfoHTML="第<font color='red'><b>%CurrentPageIndex%</b></font>页 共%PageCount%页 %StartRecordIndex%-%EndRecordIndex%"
                            CustomInfoTextAlign="Center" FirstPageText="首页" HorizontalAlign="Center"
                            InputBoxClass="inpt" LastPageText="尾页" NextPageText="下一页" PageSize="30"
                            PrevPageText="前一页" ShowCustomInfoSection="Left" ShowInputBox="Always"
                            ShowNavigationToolTip="True" SubmitButtonClass="bt2" SubmitButtonText="GO"
                            OnPageChanged="AspNetPager1_PageChanged">
                        </webdiyer:AspNetPager>
                    </td>
                </tr>
                <asp:Literal ID="ltrNonews" runat="server"></asp:Literal></table>
        </div>
    </form>
</body>
</html>
