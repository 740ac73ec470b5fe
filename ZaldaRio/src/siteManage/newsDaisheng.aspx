<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="newsDaisheng.aspx.cs" Inherits="ZaldaRio.siteManage.newsDaisheng" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../Public/manage.css" rel="Stylesheet" />
    <link href="../Public/manageMain.css" rel="stylesheet" type="text/css" />
    <link href="../Public/publicCS.css" rel="Stylesheet" />
    <script type="text/javascript">
        function doSelected(action) {
            var ids = [];
            var boxes = document.getElementsByName("select");
            for (var i = 0; i < boxes.length; i++) {
                if (boxes[i].checked) ids.push(boxes[i].value);
            }
            if (ids.length == 0) { alert("请先选择信息！"); return; }
            if (!confirm("请慎用删除功能，删除后不能恢复，确认要删除吗？")) return;
            location.href = "newsDaisheng.aspx?action=" + action + "&delId=" + ids.join(",");
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
                <asp:Panel ID="pnShengHe" runat="server">
                <table width="100%" border="0" cellspacing="0" cellpadding="0" align="center">
                <tr>
                    <th width="100%" colspan="2" style="text-align: center;">
                        【<asp:Literal ID="ltrTskSh" runat="server"></asp:Literal>】新闻审核 【<a href="?action=close">关闭</a>】
                        <asp:Literal ID="ltrShMsg" runat="server"></asp:Literal>
                    </th>
                </tr>
                <tr>
                    <td class="td2">
                        <b>操作选项</b>：<asp:RadioButton ID="rbPassTsk" runat="server" GroupName="passOrclose" Checked="true" /> 审核通过 <asp:RadioButton ID="rbNotPassTsk" runat="server" GroupName="passOrclose" /> 审核不通过   &nbsp;<asp:CheckBox ID="cbIfmail" runat="server" /> 邮件提醒
                        原因：<asp:TextBox ID="tbWhy" runat="server"></asp:TextBox>    <asp:HiddenField ID="userEmail" runat="server" />             
                        <asp:HiddenField ID="hfdid" runat="server" />
                        </td><td class="td2" width="50%">                        
                        <asp:Button ID="Button3" runat="server" Text=" 提交 " CssClass="button" OnClick="Button3_Click" />
                    </td>
                </tr>
                </table>
                </asp:Panel>
            <table width="100%" border="0" cellspacing="0" cellpadding="0" align="center">
                <tr>
                    <th width="100%" colspan="8" style="text-align: center;">
                        待审核新闻列表
                    </th>
                </tr>
                <tr>
                    <td class="td1" colspan="8">
                        <div>
                            <a href="javascript:doSelected('delpro')">删除选中信息</a>
                            &nbsp;&nbsp;新闻标题：
                            <asp:TextBox ID="tbSearch" runat="server"></asp:TextBox>
                            <asp:Button ID="Button1" runat="server" Text="搜 索" CssClass="button" Height="24px" OnClick="Button1_Click" />&nbsp;&nbsp;
                                <asp:Button ID="Button2" runat="server" Text=" 显示所有 " CssClass="button" Height="24px" Width="80px" OnClick="Button2_Click" /></div>
                    </td>                    
                </tr>
                <asp:Repeater ID="dlNewsList" runat="server">
                    <HeaderTemplate>
                        <tr>
                            <td class="td2"><b>编号</b></td>
                            <td class="td2"><b>标题</b></td>
                            <td class="td2"><b>发布会员</b></td>
                            <td class="td2"><b>来源</b></td>
                            <td class="td2"><b>推荐</b></td>
                            <td class="td2"><b>日期</b></td>
                            <td class="td2"><b>审核</b></td>
                            <td class="td2"><b>选择</b></td>
                        </tr>
                    </HeaderTemplate>
                    <ItemTemplate>
                        <tr>
                            <td>
                                <%# Eval("n_id") %>
                            </td>
                            <td>
                               <a href="/service/info.aspx?id=<%# Eval("n_id") %>" target="_blank"><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("n_title"))) %></a>
                            </td>
                            <td>
                                <%# gum.gumUser.getInfo(Eval("n_usid").ToString(), "memberName") %>
                            </td>
                            <td>
                                <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("n_source"))) %>
                            </td>                           
                            <td>
                                <%# gum.publics.getShowTxt(Eval("n_suggest").ToString(), "suggest") %>
                            </td>     
                            <td>
                                <%# Eval("n_date") %>
                            </td>
                            <td>
                                <a href="?id=<%# Eval("n_id") %>&action=shenghe"><%# gum.publics.getNewsState(Eval("n_online").ToString(), Eval("n_why").ToString()) %></a>
                            </td>
                            <td>
                               
                                <input id="select" name="select"  type="checkbox" value="<%# Eval("n_id") %>" /></td>
                        </tr>
                    </ItemTemplate>
                </asp:Repeater>
                <tr>
                    <td class="td1" colspan="8" align="center">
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
    </form>
</body>
</html>
