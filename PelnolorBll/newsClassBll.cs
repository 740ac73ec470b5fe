/*
 * Forwards news column operations one-to-one to a single NewsClassDal instance and adds no checks
 * of its own. Every return value, including the int results of insert, modifyAds and delete, comes
 * back from that class unchanged for the caller to test.
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 新闻栏目
    /// </summary>
    public class newsClassBll
    {
        private NewsClassDal ncDal = new NewsClassDal();

        /// <summary>
        /// 添加栏目
        /// </summary>
        public int insert(NewsClassMdl hifMdl)
        {
            return ncDal.insert(hifMdl);
        }

        /// <summary>
        /// 修改栏目
        /// </summary>
        public int modifyAds(NewsClassMdl amdl, int id)
        {
            return ncDal.modifyAds(amdl, id);
        }

        /// <summary>
        /// 删除（隐藏）栏目
        /// </summary>
        public int delete(int id)
        {
            return ncDal.delete(id);
        }

        /// <summary>
        /// 获取栏目信息
        /// </summary>
        public NewsClassMdl getInfo(int id)
        {
            return ncDal.getInfo(id);
        }

        /// <summary>
        /// 获取显示中的栏目列表
        /// </summary>
        public DataTable getList()
        {
            return ncDal.getList();
        }
    }
}
