<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="setting.aspx.cs" Inherits="ZaldaRio.siteManage.setting" ValidateRequest="false" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="../Public/manage.css" rel="Stylesheet" />
    <link href="../Public/manageMain.css" rel="stylesheet" type="text/css" />
    <link href="../Public/publicCS.css" rel="Stylesheet" />
</head>
<body>
    <form id="form1" runat="server" enctype="multipart/form-data">
        <table cellpadding="3" cellspacing="1" border="0" width="100%" align="center">
        <tr>
            <td colspan="2" height="25" class="td_title" style="text-align:center">网站基本设置 
                <asp:Literal ID="showMsg" runat="server"></asp:Literal>
            </td>
        </tr>
        <tr>
            <td width="20%">
                网站简称：</td>
            <td class="tdheight">
                <asp:TextBox ID="tbWebName" runat="server" Width="200px"></asp:TextBox> <span class="grey left15">网站名称简称！</span></td>
        </tr>
        <tr>
            <td width="20%">
                网站logo：</td>
            <td class="tdheight">
                <asp:FileUpload ID="fiupModify" runat="server" Width="255px" /> &nbsp;&nbsp;<asp:Literal ID="ltrModifyfile" runat="server"></asp:Literal>
                        <asp:HiddenField ID="hfoldPic" runat="server" /><asp:HiddenField ID="hfdid" runat="server" /> <span class="grey left15">图片格式：jpg | .gif </span> 当前logo ：<asp:Literal ID="ltrLogo" runat="server"></asp:Literal>
                </td>
        </tr>
        <tr>
            <td>
                网站域名（网址）：
            </td>
            <td class="tdheight">
                <asp:TextBox ID="tbDomain" runat="server" Width="200px"></asp:TextBox> <span class="grey left15">格式：http://www.shop.example/ </span>
            </td>
        </tr>
        <tr>
            <td>
                网站标题（Title）：
            </td>
            <td class="tdheight">
                <asp:TextBox ID="tbWebTitle" runat="server" Width="500px"></asp:TextBox> <span class="grey left15">请控制在32个字符内！</span>
            </td>
        </tr>
        <tr>
            <td style="height:110px">
                网站关键词（keywords）：
            </td>
            <td class="forumRow">
                <asp:TextBox ID="tbKeyWords" runat="server" TextMode="MultiLine" Height="80px" Width="505px"></asp:TextBox> <span class="grey left15">网站关键词，5-8个左右，有利于搜索引擎排名！</span>
            </td>
        </tr>
        <tr>
            <td style="height:110px">
                网站描述（discription）：
            </td>
            <td class="forumRow">
                <asp:TextBox ID="tbDiscription" runat="server" TextMode="MultiLine" Height="80px" Width="505px"></asp:TextBox>
            </td>
        </tr>
        <tr>
            <td>
                VIP会员费用：</td>
            <td class="forumRow tdheight">
                <asp:TextBox ID="tbVip" runat="server" Width="50px"></asp:TextBox> 元/月 &nbsp;&nbsp;办事明星：<asp:TextBox ID="tbStar" runat="server" Width="50px"></asp:TextBox>
            </td>
        </tr>
        <tr>
            <td>
                产品天数：</td>
            <td class="forumRow tdheight">
                <asp:TextBox ID="tbProDay" runat="server" Width="200px"></asp:TextBox> <span class="grey left15">请填数字，单位：元。</span>
            </td>
        </tr>
        <tr>
            <td>
                网站名称：
            </td>
            <td class="forumRow tdheight">
                <asp:TextBox ID="tbCompany" runat="server" Width="200px"></asp:TextBox> <span class="grey left15">公司全称。</span>
            </td>
        </tr>
        <tr>
            <td>
                会员注册功能开放：
            </td>
            <td class="forumRow tdheight">
                <asp:RadioButton ID="rbShow" runat="server" GroupName="indexMsgBox" /> 是 <asp:RadioButton ID="rbHidden" runat="server" GroupName="indexMsgBox" /> 否 
            </td>
        </tr>
        <tr>
            <td>
                站顶搜索框淘客代码：
            </td>
            <td class="forumRow tdheight">
                <asp:TextBox ID="tbHotTelephone" runat="server" Width="500px" Height="60px" TextMode="MultiLine"></asp:TextBox> 
                <span class="grey left15">到alimama 我的推广 > 组件推广 > 搜索模块 里获取</span>
            </td>
        </tr>
        <tr>
            <td>
                淘金点代码：
            </td>
            <td class="forumRow tdheight">
                <asp:TextBox ID="tbOpenShopLy" runat="server" Width="500px" Height="60px" TextMode="MultiLine"></asp:TextBox> 
                <span class="grey left15">将所有淘宝链接转换成你的淘客链接。</span>
            </td>
        </tr>         
        <tr>
            <td>
                饰品鞋包淘客代码：
            </td>
            <td class="forumRow tdheight">
                <asp:TextBox ID="tbTelephone" runat="server" Width="500px" Height="60px" TextMode="MultiLine"></asp:TextBox>
            </td>
        </tr>
        <tr>
            <td>
                传真：</td>
            <td class="forumRow tdheight">
                <asp:TextBox ID="tbFax" runat="server" Width="500px" Height="60px" TextMode="MultiLine"></asp:TextBox>
            </td>
        </tr>
        <tr>
            <td>
                服务时间：</td>
            <td class="forumRow tdheight">
                <asp:TextBox ID="tbServiceTime" runat="server" Width="500px" Height="60px" TextMode="MultiLine"></asp:TextBox>
            </td>
        </tr>
        <tr>
            <td>
                视频代码：</td>
            <td class="forumRow tdheight">
                <asp:TextBox ID="tbYhjVideo" runat="server" Width="500px" Height="60px" TextMode="MultiLine"></asp:TextBox>
                 <span class="grey left15">到alimama 我的推广 > 频道推广 里获取</span>
            </td>
        </tr>
         <tr>
            <td>
                淘宝皇冠店淘客代码：
            </td>
            <td class="forumRow tdheight">
                <asp:TextBox ID="tbAddress" runat="server" Width="500px" Height="60px" TextMode="MultiLine"></asp:TextBox>
            </td>
        </tr>
        <tr>
            <td>
                邮箱：</td>
            <td class="forumRow tdheight">
                <asp:TextBox ID="tbMail" runat="server" Width="500px" Height="60px" TextMode="MultiLine"></asp:TextBox> 
                 <span class="grey left15">到alimama 我的推广 > 频道推广 里获取</span>
            </td>
        </tr>   
         <tr>
            <td>
                淘宝母婴淘客代码：
            </td>
            <td class="forumRow tdheight">
                <asp:TextBox ID="tbQQ" runat="server" Width="500px" Height="60px" TextMode="MultiLine"></asp:TextBox>
            </td>
        </tr>
        <tr>
            <td>
                流量统计代码：</td>
            <td class="forumRow tdheight">
                <asp:TextBox ID="tbLiuliang" runat="server" TextMode="MultiLine" Height="80px" Width="505px"></asp:TextBox>
            </td>
        </tr>
        <tr>
            <td>
                ICP备案号：</td>
            <td class="forumRow tdheight">
                <asp:TextBox ID="tbICP" runat="server" Width="200px"></asp:TextBox>
            </td>
        </tr>   
        <tr>
            <td>
                &nbsp;
            </td>
            <td class="forumRow tdheight">
                <asp:Button ID="Button1" runat="server" Text=" 更新 " CssClass="button" OnClick="Button1_Click" />
            </td>
        </tr>
    </table>    
    </form>
</body>
</html>
