<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="left.aspx.cs" Inherits="ZaldaRio.siteManage.left" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>管理菜单</title>
    <style type="text/css">
        body{ margin:0; font-size:12px; }
        .menu{ padding:4px 8px; }
        .menu a{ display:block; line-height:22px; }
    </style>
    <script type="text/javascript">
        function disp(n) {
            var ids = [1, 7, 2, 3, 4, 5, 10];
            for (var i = 0; i < ids.length; i++) {
                document.getElementById("menu" + ids[i]).style.display = (ids[i] == n) ? "block" : "none";
            }
        }
    </script>
</head>
<body>
    <div id="menu1" class="menu">
        <b>系统管理</b>
        <a href="main.aspx" target="frmright">后台首页</a>
        <a href="setting.aspx" target="frmright">网站基本设置</a>
        <a href="siteManger.aspx" target="frmright">管理员管理</a>
        <asp:Literal ID="ltrYouju" runat="server"></asp:Literal>
        <a href="payParameter.aspx" target="frmright">在线支付接口</a>
        <a href="memberAgreement.aspx" target="frmright">站底信息设置</a>
        <a href="zysx.aspx" target="frmright">注意事项设置</a>
        <a href="notice.aspx" target="frmright">官方公告</a>
        <a href="outNote.aspx" target="frmright">查看公告</a>
        <a href="sCity.aspx" target="frmright">城市分站管理</a>
        <a href="banIp.aspx" target="frmright">禁止IP管理</a>
        <a href="forbidRegWords.aspx" target="frmright">注册用户名过滤</a>
        <a href="out.aspx" target="_top">退出管理</a>
    </div>
    <div id="menu7" class="menu" style="display:none">
        <b>版块管理</b>
        <a href="blockAdmin.aspx" target="frmright">版块管理</a>
        <a href="navAdmin.aspx" target="frmright">导航管理</a>
        <a href="banner.aspx" target="frmright">幻灯片管理</a>
        <a href="ads.aspx" target="frmright">广告管理</a>
        <a href="friendsLinks.aspx" target="frmright">友情链接</a>
        <asp:Literal ID="ltrTsk" runat="server"></asp:Literal>
        <asp:Literal ID="ltrBannerClass" runat="server"></asp:Literal>
        <asp:Literal ID="ltrBncls" runat="server"></asp:Literal>
    </div>
    <div id="menu2" class="menu" style="display:none">
        <b>栏目管理</b>
        <a href="HelpClass.aspx" target="frmright">帮助分类管理</a>
        <a href="helpAdd.aspx" target="frmright">添加帮助信息</a>
    </div>
    <div id="menu3" class="menu" style="display:none">
        <b>新闻管理</b>
        <a href="NewsClass.aspx" target="frmright">新闻分类管理</a>
        <a href="newsDaisheng.aspx" target="frmright">待审核新闻</a>
    </div>
    <div id="menu4" class="menu" style="display:none">
        <b>会员管理</b>
        <a href="memberAdmin.aspx" target="frmright">会员管理</a>
        <a href="memberAdmin.aspx?action=dy100" target="frmright">余额大于100的会员</a>
        <a href="MoneyDetail.aspx" target="frmright">资金明细</a>
        <a href="tixianAdmin.aspx" target="frmright">提现管理</a>
        <a href="bbsInfoAdmin.aspx" target="frmright">论坛帖子管理</a>
        <a href="bbsInfoDaishenAdmin.aspx" target="frmright">待审帖子管理</a>
    </div>
    <div id="menu5" class="menu" style="display:none">
        <b>产品专区</b>
        <a href="getProAdmin.aspx" target="frmright">产品管理</a>
        <a href="tShopAdmin.aspx" target="frmright">淘宝店铺管理</a>
    </div>
    <div id="menu10" class="menu" style="display:none">
        <b>其它管理</b>
        <a href="hotSearchKey.aspx" target="frmright">热门搜索关键词</a>
        <asp:Literal ID="ltrYj" runat="server"></asp:Literal>
    </div>
</body>
</html>
