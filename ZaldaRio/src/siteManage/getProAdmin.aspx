<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="getProAdmin.aspx.cs" Inherits="ZaldaRio.siteManage.getProAdmin" %>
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
            if (ids.length == 0) { alert("请先选择产品！"); return; }
            if (action == "delpro" && !confirm("请慎用删除功能，删除后不能恢复，确认要删除吗？")) return;
            location.href = "getProAdmin.aspx?action=" + action + "&delId=" + ids.join(",");
        }
    </script>
</head>
<body>
    <form id="form1" runat="server" action="getProAdmin.aspx">
        <div>
                <table width="100%" border="0" cellspacing="0" cellpadding="0" align="center">
                <tr><td><asp:Literal ID="ltrInfo" runat="server"></asp:Literal></td></tr>             
                </table>
                <asp:Panel ID="pnShengHe" runat="server">
                <br />    
                <table width="100%" border="0" cellspacing="0" cellpadding="0" align="center">
                <tr>
                    <th width="100%" colspan="2" style="text-align: center;">
                        【<asp:Literal ID="ltrTskSh" runat="server"></asp:Literal>】广告产品审核 【<a href="?action=close">关闭</a>】
                        <asp:Literal ID="ltrShMsg" runat="server"></asp:Literal>
                    </th>
                </tr>
                <tr>
                    <td class="td2">
                        <b>操作选项</b>：<asp:RadioButton ID="rbPassTsk" runat="server" GroupName="passOrclose" Checked="true" /> 审核通过 <asp:RadioButton ID="rbNotPassTsk" runat="server" GroupName="passOrclose" /> 审核不通过 ----- 不通过原因：<asp:TextBox ID="tbWhyNotPass" runat="server" Width="200px"></asp:TextBox>                        
                        <asp:HiddenField ID="hfdid" runat="server" />
                        </td><td class="td2" width="50%">                        
                        <asp:Button ID="Button2" runat="server" Text=" 提交 " CssClass="button" OnClick="Button2_Click" />
                    </td>
                </tr>
                </table>
                </asp:Panel>
               <asp:Panel ID="pnlSgst" runat="server">
                <br />    
                <table width="100%" border="0" cellspacing="0" cellpadding="0" align="center">
                <tr>
                    <th width="100%" colspan="2" style="text-align: center;">
                        【<asp:Literal ID="ltrTitle" runat="server"></asp:Literal>】广告产品推荐 【<a href="?action=close">关闭</a>】
                        <asp:Literal ID="ltrMsg2" runat="server"></asp:Literal>
                    </th>                
                 <tr>
                    <td class="td2">
                        <b>操作选项</b>：<asp:RadioButton ID="rbIndex" runat="server" GroupName="rbSgt" Checked="true" /> 首页 <asp:RadioButton ID="rbYhjIndex" runat="server" GroupName="rbSgt" /> 首页惊价款 <asp:RadioButton ID="rbNvzhuan" runat="server" GroupName="rbSgt" /> 女装精选 <asp:RadioButton ID="rbNvzhuanBanjia" runat="server" GroupName="rbSgt" /> 女装半价 <asp:RadioButton ID="rbNoSgt" runat="server" GroupName="rbSgt" /> 不推荐 
                        
                        <asp:HiddenField ID="hfdid2" runat="server" />
                        </td><td class="td2" width="50%">                        
                        <asp:Button ID="Button3" runat="server" Text=" 提交 " CssClass="button" OnClick="Button3_Click" />
                    </td>
                </tr>
                </table>
                </asp:Panel>
                <table width="100%" border="0" cellspacing="0" cellpadding="0" align="center">
                <tr>
                    <td class="td2">
                            <a href="javascript:doSelected('makeHtml')">生成选中产品的HTML</a> |
                            <a href="javascript:doSelected('delpro')">删除选中产品</a>
                            &nbsp;&nbsp;
                            <asp:TextBox ID="tbSearch" runat="server"></asp:TextBox>
                            <asp:Button ID="Button1" runat="server" Text="搜 索" CssClass="button" Height="24px" OnClick="Button1_Click" /> 
                            <asp:Button ID="Button4" runat="server" Text="显示全部" CssClass="button" Height="24px" Width="80px" OnClick="Button4_Click" />
                    </td>
                </tr>
                </table>
                <table width="100%" border="0" cellspacing="0" cellpadding="0" align="center">
                <asp:Repeater ID="dlNewsList" runat="server">
                    <HeaderTemplate>
                        <tr>
                            <th>编号</th>
                            <th>标题</th>
                            <th>分类</th>
                            <th>原价 / 售价</th>
                            <th>发布人</th>
                            <th>发布时间</th>
                            <th>状态</th>
                            <th>推荐位置</th>
                            <th>选择</th>
                        </tr>
                    </HeaderTemplate>
                    <ItemTemplate>
                        <tr>      
                         <td>
                              <%# Eval("p_id") %>                      
                            </td>                     
                            <td>
                                <a href="/pro/cdetail.aspx?id=<%# Eval("p_id") %>" target="_blank"><%# gum.publics.ShortTitle(Eval("p_title").ToString(), 22) %></a>
                            </td>
                            <td>
                                <%# PelnolorBll.taskSortClassBll.getInfo(Eval("p_bigId").ToString(), "className") %> - <%# gum.ProjectFormatter.getTskSmlSortName(Eval("p_smlId").ToString()) %>
                            </td>
                            <td>
                                ￥<font color="gray"><%# gum.gumUser.getMoney(Eval("p_yuanjia").ToString()) %></font> / <%# gum.gumUser.getMoney(Eval("p_money").ToString()) %>
                            </td>                           
                            <td>
                                <a href="memberView.aspx?id=<%# Eval("p_userId") %>"> <%# gum.gumUser.getInfo(Eval("p_userId").ToString(), "memberName") %></a>
                            </td>
                            <td>
                               <%# gum.publics.shortTime(Eval("p_addTime").ToString()) %>
                            </td>
                             
                            <td><a href="?id=<%# Eval("p_id") %>&action=shenghe"> <%# gum.publics.getState(Eval("p_online").ToString(), "online", Eval("p_why").ToString()) %> </a></td>
                            <td><a href="?action=suggest&id=<%# Eval("p_id") %>"><%# gum.ProjectFormatter.getSgstPstion(Eval("p_suggest").ToString()) %></a></td>                             
                            <td>
                                
                                <input id="select" name="select" type="checkbox" value="<%# Eval("p_id") %>" /></td>
                        </tr>
                    </ItemTemplate>
                </asp:Repeater>
                <tr>
                    <td class="td1" colspan="9" align="center">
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
