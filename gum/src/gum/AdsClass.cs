using System;

namespace gum
{
    /// <summary>
    /// 广告、Banner、帮助推荐、热门搜索词的页面位置
    /// </summary>
    public static class AdsClass
    {
        /// <summary>
        /// 广告所在页面
        /// </summary>
        public static string[] AdsPage = { "首页" };

        /// <summary>
        /// Banner所在页面
        /// </summary>
        public static string[] bannerPage = { "首页", "女装" };

        /// <summary>
        /// 帮助信息推荐到的页面
        /// </summary>
        public static string[] helpTjPage = { "会员中心" };

        /// <summary>
        /// 热门搜索词所在页面
        /// </summary>
        public static string[] hostSearchKeyPage = { "导航下", "首页时尚女装", "首页潮流鞋包", "首页包包推荐", "首页美容护肤", "首页香水彩妆", "首页精美饰品", "产品详细页" };
    }
}
