<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="helpAdd.aspx.cs" Inherits="ZaldaRio.siteManage.helpAdd" ValidateRequest="false" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../Public/manage.css" rel="Stylesheet" />
    <link href="../Public/manageMain.css" rel="stylesheet" type="text/css" />
    <link href="../Public/publicCS.css" rel="Stylesheet" />
    <script type="text/javascript" src="../js/jquery.js"></script>
    <script type="text/javascript" src="../editor/xheditor-1.1.9-zh-cn.min.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <div>
                <table cellpadding="3" cellspacing="1" border="0" width="100%" align="center">
                    <tr>
                        <td colspan="2">
                            <asp:Literal ID="ltrAddIf" runat="server"></asp:Literal>帮助信息
                        </td>
                    </tr>
                    <tr>
                        <td width="20%">标题：</td>
                        <td class="tdheight">
                            <asp:TextBox ID="tbAddNewsTitle" runat="server" Width="300px"></asp:TextBox> 
                            <asp:HiddenField ID="hfdId" runat="server" />
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ErrorMessage="标题不能为空！" ControlToValidate="tbAddNewsTitle"></asp:RequiredFieldValidator>
                        </td>
                    </tr>
                    <tr>
                        <td width="20%">分类：</td>
                        <td class="tdheight">
                            <asp:DropDownList ID="dpaddNewsList" runat="server"></asp:DropDownList> 
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ErrorMessage="请选择分类！" ControlToValidate="dpaddNewsList" Display="Dynamic"></asp:RequiredFieldValidator>
                        </td>
                    </tr>
                    <tr>
                        <td width="20%">推荐：</td>
                        <td class="tdheight">
                            <asp:RadioButton ID="rbAddnewsSurggest1" runat="server" GroupName="rbadNews" /> 推荐 <asp:RadioButton ID="rbAddnewsSurggest2" runat="server" GroupName="rbadNews" /> 不推荐
                        </td>
                    </tr>
                    <tr>
                        <td width="20%">推荐页面：</td>
                        <td class="tdheight">
                            <asp:CheckBoxList ID="cblSgstPage" runat="server" RepeatDirection="Horizontal"></asp:CheckBoxList>
                        </td>
                    </tr>
                    <tr>
                        <td width="20%">内容：</td>
                        <td class="tdheight">
                            <asp:TextBox ID="source" runat="server" CssClass="xheditor {tools:'mfull'}" TextMode="MultiLine" Width="80%" Height="600px"></asp:TextBox>
                            <asp:Literal ID="ltrContentMsg" runat="server"></asp:Literal>
                        </td>
                    </tr>
                    <tr>
                        <td>&nbsp;</td>
                        <td class="tdheight">
                            <asp:Button ID="Button1" runat="server" Text="添 加" CssClass="button" OnClick="Button1_Click" />
                        </td>
                    </tr>
                </table>
        </div>
    </form>
</body>
</html>
