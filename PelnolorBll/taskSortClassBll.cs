/*
 * Product main-category business layer. Its instance methods forward to taskSortClassDal, and the
 * static getInfo reads a name through a new taskSortClassDal on each call. The two static
 * DataTable fields are shared by every request in the process, and this class neither fills nor
 * reads them.
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 产品大类
    /// </summary>
    public class taskSortClassBll
    {
        /// <summary>
        /// This is an instance field, so the static getInfo cannot use it and builds its own
        /// taskSortClassDal.
        /// </summary>
        private taskSortClassDal tscDal = new taskSortClassDal();

        /// <summary>
        /// 大类列表。后台修改大类后由页面置为新表；本类不缓存数据，也不读取它。
        /// </summary>
        public static DataTable bigSortDt = new DataTable();

        /// <summary>
        /// 推荐的大类列表。后台修改大类后由页面置为新表；本类不缓存数据，也不读取它。
        /// </summary>
        public static DataTable bigSortDt2 = new DataTable();

        /// <summary>
        /// 添加大类
        /// </summary>
        public int insert(taskSortClassMdl tscMdl)
        {
            return tscDal.insert(tscMdl);
        }

        /// <summary>
        /// 修改大类
        /// </summary>
        public int modify(taskSortClassMdl tscMdl, int id)
        {
            return tscDal.modify(tscMdl, id);
        }

        /// <summary>
        /// 获取大类信息
        /// </summary>
        public taskSortClassMdl getInfo(int id)
        {
            return tscDal.getInfo(id);
        }

        /// <summary>
        /// 获取大类名称（strType为className）
        /// </summary>
        /// <param name="id">大类编号</param>
        /// <param name="strType">className</param>
        public static string getInfo(string id, string strType)
        {
            // strType is ignored and className is always returned; int.Parse throws on a
            // non-numeric id such as "abc".
            return new taskSortClassDal().getInfo(int.Parse(id)).className;
        }

        /// <summary>
        /// 获取大类列表
        /// </summary>
        public DataTable getList()
        {
            return tscDal.getList();
        }

        /// <summary>
        /// 获取推荐的大类列表
        /// </summary>
        public DataTable getList(string suggest)
        {
            // The string argument selects this recommended list rather than the full getList();
            // its value is passed on unchanged.
            return tscDal.getList(suggest);
        }

        /// <summary>
        /// 获取二级推荐的大类列表
        /// </summary>
        public DataTable getListSgt2(string suggest)
        {
            return tscDal.getListSgt2(suggest);
        }

        /// <summary>
        /// 获取排序编号的最大值（已加1）
        /// </summary>
        public int getMaxMyid()
        {
            // As with taskSortBll.getMaxMyid, the +1 is already applied: a highest stored value of
            // 4 returns 5.
            return tscDal.getMaxMyid();
        }
    }
}
