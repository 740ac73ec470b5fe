/*
 * Sub-category business layer. Its instance methods forward to one taskSortDal, while the two
 * static helpers create a new taskSortDal on each call so that they work without a taskSortBll
 * instance. The string-id methods parse the id with int.Parse before calling taskSortDal.
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 产品小类
    /// </summary>
    public class taskSortBll
    {
        private taskSortDal tsDal = new taskSortDal();

        /// <summary>
        /// 添加
        /// </summary>
        public int insert(taskSortMdl tscMdl)
        {
            return tsDal.insert(tscMdl);
        }

        /// <summary>
        /// 修改
        /// </summary>
        public int modify(taskSortMdl tscMdl, int id)
        {
            return tsDal.modify(tscMdl, id);
        }

        /// <summary>
        /// 删除（隐藏）
        /// </summary>
        public int delete(int id)
        {
            return tsDal.delete(id);
        }

        /// <summary>
        /// 获取信息
        /// </summary>
        public taskSortMdl getInfo(int id)
        {
            return tsDal.getInfo(id);
        }

        /// <summary>
        /// 获取小类名称（strType为className）
        /// </summary>
        /// <param name="id">小类编号</param>
        /// <param name="strType">className</param>
        public static string getInfo(string id, string strType)
        {
            // strType is ignored and the name always comes from tskName. id must parse as an int:
            // "12" works, but "" or "12a" throws FormatException, and null throws
            // ArgumentNullException.
            return new taskSortDal().getInfo(int.Parse(id)).tskName;
        }

        /// <summary>
        /// 获取编号以逗号隔开的小类的名称，以逗号隔开
        /// </summary>
        public static string getList(string strIds)
        {
            // A static method cannot use tsDal, so a new taskSortDal is created for each call.
            return new taskSortDal().getNames(strIds);
        }

        /// <summary>
        /// 获取某大类下的小类列表
        /// </summary>
        public DataTable getList(int classId)
        {
            return tsDal.getList(classId);
        }

        /// <summary>
        /// 获取某大类下的小类列表（编号、名称），strTable为表名
        /// </summary>
        public DataTable getList(string classId, string strTable)
        {
            // classId is parsed before the call, so a non-numeric string throws here rather than
            // inside taskSortDal.
            return tsDal.getList(int.Parse(classId), strTable);
        }

        /// <summary>
        /// 获取某大类下推荐的小类列表
        /// </summary>
        public DataTable getList(int classId, string strSuggest, int intNum)
        {
            return tsDal.getList(classId, strSuggest, intNum);
        }

        /// <summary>
        /// 获取某大类下的小类列表（含产品数量）
        /// </summary>
        public DataTable getListAll(int classId)
        {
            return tsDal.getListAll(classId);
        }

        /// <summary>
        /// 获取某大类下二级推荐的小类列表
        /// </summary>
        public DataTable getListSgt2(int classId, string strSuggest, int intNum)
        {
            return tsDal.getListSgt2(classId, strSuggest, intNum);
        }

        /// <summary>
        /// 获取最大myid（已加1）
        /// </summary>
        public int getMaxMyid()
        {
            // The value already includes the +1, so it can be used directly as the next myid; for
            // example, if the highest stored myid is 7, this returns 8, and adding 1 again would
            // skip a value.
            return tsDal.getMaxMyid();
        }
    }
}
