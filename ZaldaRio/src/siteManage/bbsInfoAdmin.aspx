<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="bbsInfoAdmin.aspx.cs" Inherits="ZaldaRio.siteManage.bbsInfoAdmin" %>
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
            if (ids.length == 0) { alert("请先选择帖子！"); return; }
            if (!confirm("请慎用删除功能，删除后不能恢复，确认要删除吗？")) return;
            location.href = "?action=" + action + "&delId=" + ids.join(",");
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">

        <div align="center"> 
        <br />
             
            <table id="topBar" width="98%" border="0" cellpadding="0" cellspacing="0">
                <tr>
                    <td width="770px;">
                        <table border="0" height="34" cellspacing="0" cellpadding="0">
                            <tr>
                            <td id="Index1" width="100" align="center">
                                <div class="Index">
                                        论坛文章管理
                                    </div> 
                                </td>              
                                <td width="4">
                                </td>
                            </tr>
                        </table>
                    </td>   
                    
                </tr>
            </table>
    <br />
        <asp:Literal ID="ltrInfo" runat="server"></asp:Literal>
        <table class="mainbody" cellspacing="0" cellpadding="2" width="98%">
               
               <tr>
                            <td >搜索:
                               <asp:TextBox ID="tbSearch" runat="server"></asp:TextBox>
                            <asp:Button ID="Button1" runat="server" Text="搜 索" OnClick="Button1_Click" /> 
                            <asp:Button ID="Button4" runat="server" Text="显示全部" OnClick="Button4_Click" />
                            <a href="javascript:doSelected('delpro')">删除选中帖子</a>
                        </td>
                        </tr>
               </table>
            <table class="mainbody" width="98%" cellspacing="0" border="0">
                <asp:Repeater ID="dlNewsList" runat="server">
                    <HeaderTemplate>
                            <tr>
                            <td align="center" width="40px">
                            <font class="en_8pt">ID</font>
                            </td>
                            <td align="center" >
                            <font class="en_8pt">标题</font>
                            </td>
                            <td align="center" >
                            <font class="en_8pt">作者</font>
                            </td>
                            <td align="center" >
                            <font class="en_8pt">点击数</font>
                            </td>
                            <td align="center" >
                            <font class="en_8pt">状态</font>
                            </td>
                            <td align="center" >
                            <font class="en_8pt">回复</font>
                            </td>
                            <td align="center" >
                            <font class="en_8pt">推荐</font>
                            </td>
                            <td align="center" >
                            <font class="en_8pt">发布时间</font>
                            </td>
                            <td align="center" class="shopping1">
                            <font class="en_8pt">选择</font>
                            </td>
                            </tr>
                    </HeaderTemplate>
                    <ItemTemplate>
                        <tr>      
                         <td>
                              <%# Eval("a_id") %>                      
                            </td>                     
                            <td>
                                <a href="../club/info.aspx?id=<%# Eval("a_id") %>" target="_blank"><%# HttpUtility.HtmlEncode(gum.publics.ShortTitle(Eval("a_title").ToString(), 22)) %></a>
                            </td>
                            <td>
                                 <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("m_userName"))) %>                                
                            </td>                                                 
                            <td>
                                 <%# Eval("a_hits") %>
                            </td>
                            <td>
                               <%# gum.publics.getState(Eval("a_online").ToString(), "online", "") %>
                            </td>
                             
                            <td>
                                <a href="bbsInfoReply.aspx?id=<%# Eval("a_id") %>"><%# Eval("huifuCount") %></a>
                            </td>
                              <td>
                               <a href="?action=suggest&id=<%# Eval("a_id") %>&suggest=<%# Eval("a_suggest") %>" onclick="return confirm('确认推荐吗？')"><%# gum.ProjectFormatter.getIfsuggest(Eval("a_suggest").ToString()) %></a>
                            </td>    
                            <td>
                                <%# Eval("a_time") %>
                            </td>                             
                            <td>
                                <input id="select" name="select" type="checkbox" value="<%# Eval("a_id") %>" /></td>
                        </tr>
                    </ItemTemplate>
                </asp:Repeater>
                <tr>
                    <td class="td1" colspan="9" align="center">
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
