using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 热门搜索关键词
    /// 下面的静态表在后台修改关键词后由页面置为新表；本类不缓存数据，也不读取它们。
    /// </summary>
    public class hotSearchKeyBll
    {
        private hotSearchKeyDal hskDal = new hotSearchKeyDal();

        /// <summary>
        /// “首页时尚女装”的关键词
        /// </summary>
        public static DataTable dtIndex = new DataTable();
        /// <summary>
        /// “首页潮流鞋包”的关键词
        /// </summary>
        public static DataTable dtIndexNewPro = new DataTable();
        /// <summary>
        /// “首页包包推荐”的关键词
        /// </summary>
        public static DataTable dtIndexShop = new DataTable();
        /// <summary>
        /// “首页美容护肤”的关键词
        /// </summary>
        public static DataTable dtSjddArea = new DataTable();
        /// <summary>
        /// “首页香水彩妆”的关键词
        /// </summary>
        public static DataTable dtLifeSorts = new DataTable();
        /// <summary>
        /// “首页精美饰品”的关键词
        /// </summary>
        public static DataTable dtShopSorts = new DataTable();
        /// <summary>
        /// “导航下”的关键词
        /// </summary>
        public static DataTable dtStoreArea = new DataTable();
        /// <summary>
        /// “写字楼分类”的关键词
        /// </summary>
        public static DataTable dtStoreXzlou = new DataTable();

        /// <summary>
        /// 添加搜索关键词
        /// </summary>
        public int insert(hotSearchKeyMdl hskMdl)
        {
            return hskDal.insert(hskMdl);
        }

        /// <summary>
        /// 修改搜索关键词
        /// </summary>
        public int modify(hotSearchKeyMdl hskMdl, int id)
        {
            return hskDal.modify(hskMdl, id);
        }

        /// <summary>
        /// 删除搜索关键词
        /// </summary>
        public int delete(int id)
        {
            return hskDal.delete(id);
        }

        /// <summary>
        /// 获取某页面的搜索关键词
        /// </summary>
        public DataTable getList(string strPage)
        {
            return hskDal.getList(strPage);
        }

        /// <summary>
        /// 获取最大的myid（已加1）
        /// </summary>
        public int getMaxMyid()
        {
            return hskDal.getMaxMyid();
        }
    }
}
