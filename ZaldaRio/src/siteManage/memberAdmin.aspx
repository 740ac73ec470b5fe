<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="memberAdmin.aspx.cs" Inherits="ZaldaRio.siteManage.memberAdmin" %>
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
            if (ids.length == 0) { alert("请先选择会员！"); return; }
            if (action == "delpro" && !confirm("请慎用删除功能，删除后不能恢复，确认要删除吗？")) return;
            location.href = "memberAdmin.aspx?action=" + action + "&delId=" + ids.join(",");
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <div>
            <table width="100%" border="0" cellspacing="0" cellpadding="0" align="center">
                <tr><td class="td2"><b>会员管理</b>：
                    <asp:Literal ID="ltrInfo" runat="server"></asp:Literal></td></tr>
                </table>
            <br />
            <asp:Panel ID="pnShengHe" runat="server" Visible="false">   
                <table width="100%" border="0" cellspacing="0" cellpadding="0" align="center">
                <tr>
                    <th width="100%" colspan="2" style="text-align: center;">
                        【<asp:Literal ID="ltrMmber" runat="server"></asp:Literal>】会员类型 【<a href="?action=close">关闭</a>】
                        <asp:Literal ID="ltrShMsg" runat="server"></asp:Literal>
                    </th>
                </tr>
                <tr>
                    <td class="td2">
                        <b>操作选项</b>：<asp:RadioButton ID="rbPt" runat="server" GroupName="passOrclose" /> 普通会员  <asp:RadioButton ID="rbDatuan" runat="server" GroupName="passOrclose" /> 大型团购商家 <asp:RadioButton ID="rbYtr" runat="server" GroupName="passOrclose" /> 约团人
                    
                        </td><td class="td2" width="50%">
                            <asp:HiddenField ID="hfdMid" runat="server" />                        
                        <asp:Button ID="Button3" runat="server" Text=" 提交 " CssClass="button" OnClick="Button3_Click" />
                    </td>
                </tr>
                </table>         
                <br />    
            </asp:Panel>
            <table width="100%" border="0" cellspacing="0" cellpadding="0" align="center">
                <tr>
                    <td class="td2" colspan="4">
                        <div>
                            <a href="javascript:doSelected('makeHtml')">生成选中会员的店铺页</a> |
                            <a href="javascript:doSelected('delpro')">删除选中会员</a>
                            &nbsp;&nbsp;用户名：
                            <asp:TextBox ID="tbSearch" runat="server"></asp:TextBox>
                            <asp:Button ID="Button1" runat="server" Text="搜 索" CssClass="button" Height="24px" OnClick="Button1_Click" /> <asp:Button ID="Button2" runat="server" Text=" 显示所有 " CssClass="button" Height="24px" Width="80px" OnClick="Button2_Click" /></div>
                    </td>
                    <td class="td2" colspan="2" align="right">
                        快速搜索：
                    </td>
                    <td class="td2" align="left" colspan="2">
                        <asp:DropDownList ID="drpListSearch" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpListSearch_SelectedIndexChanged">
                            <asp:ListItem Value="">--请选择--</asp:ListItem>
                            <asp:ListItem Value="all">所有会员</asp:ListItem>
                            <asp:ListItem Value="lastreg">最新注册</asp:ListItem>
                            <asp:ListItem Value="isClosed">已锁定会员</asp:ListItem>
                        </asp:DropDownList>
                    </td>
                </tr>
                <asp:Repeater ID="dlNewsList" runat="server">
                    <HeaderTemplate>
                        <tr>
                            <td class="td2"><b>编号</b></td>
                            <td class="td2"><b>用户名</b></td>
                            <td class="td2"><b>余额</b></td>
                            <td class="td2"><b>信用</b></td>
                            <td class="td2"><b>登录次数</b></td>
                            <td class="td2"><b>注册时间</b></td>
                            <td class="td2"><b>状态</b></td>
                            <td class="td2"><b>操作</b></td>
                        </tr>
                    </HeaderTemplate>
                    <ItemTemplate>
                        <tr>
                            <td>
                               <%# Eval("m_id") %>
                            </td>
                            <td>
                              <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("m_userName"))) %> 
                            </td>
                            <td>
                                ￥<%# gum.gumUser.getMoney(Eval("m_money").ToString()) %>
                            </td>
                            <td>
                                <%# gum.gumUser.getXin(Eval("m_jifeng").ToString()) %>
                            </td>
                            
                              <td>
                               <%# Eval("m_loginTimes") %>
                            </td>
                            <td>
                                <%# Eval("m_regTime") %>
                            </td>
                           
                            <td>
                               <%# getLockState(Eval("m_lock").ToString(), Eval("m_id").ToString()) %> <!--/ 
                               
                               <%# getAddAdsPro(Eval("m_canAddAdsPro").ToString(), Eval("m_id").ToString()) %>-->
                                                          
                            </td>
                            <td>
                                <a href="memberView.aspx?id=<%# Eval("m_id") %>">查看</a> 
                                <a href="changeMny.aspx?id=<%# Eval("m_id") %>&amp;user=<%# HttpUtility.UrlEncode(Convert.ToString(Eval("m_userName"))) %>">增减款</a>
                                <a href="setVipStar.aspx?id=<%# Eval("m_id") %>&amp;user=<%# HttpUtility.UrlEncode(Convert.ToString(Eval("m_userName"))) %>">VIP/明星</a>
                                <input id="select" name="select" type="checkbox" value="<%# Eval("m_id") %>" /> 
                                 </td>
                        </tr>
                    </ItemTemplate>
                </asp:Repeater>
                <tr>
                    <td class="td1" colspan="8" align="center">
                        <webdiyer:AspNetPager ID="AspNetPager1" runat="server" CssClass="formfield" CustomInfoClass="formbutton"
                            CustomInfoHTML="第<font color='red'><b>%CurrentPageIndex%</b></font>页 共%PageCount%页 %StartRecordIndex%-%EndRecordIndex%"
                            CustomInfoTextAlign="Center" FirstPageText="首页" HorizontalAlign="Center" InputBoxClass="inpt"
                            LastPageText="尾页" NextPageText="下一页" PageSize="30" PrevPageText="前一页" ShowCustomInfoSection="Left"
                            ShowInputBox="Always" ShowNavigationToolTip="True" SubmitButtonClass="bt2" SubmitButtonText="GO"
                            OnPageChanged="AspNetPager1_PageChanged">
                        </webdiyer:AspNetPager>
                    </td>
                </tr>
                <asp:Literal ID="ltrNonews" runat="server"></asp:Literal></table>
        </div>
    </form>
</body>
</html>
