/*
 * Forwards each help-content call straight to one HelpInfoDal created with each HelpInfoBll
 * object, with no checks, caching or changes to arguments or results. The getInfo and getList
 * overloads are chosen by argument types. A call such as getList("x", 5) binds to the keyword
 * search by classid 5, not to the page lookup, which needs three arguments.
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 帮助内容
    /// </summary>
    public class HelpInfoBll
    {
        private HelpInfoDal hifDal = new HelpInfoDal();

        /// <summary>
        /// 添加内容
        /// </summary>
        public int insert(HelpInfoMdl hifMdl)
        {
            return hifDal.insert(hifMdl);
        }

        /// <summary>
        /// 修改内容
        /// </summary>
        public int modify(HelpInfoMdl hifMdl, int id)
        {
            return hifDal.modify(hifMdl, id);
        }

        /// <summary>
        /// 删除多个，id以逗号隔开
        /// </summary>
        public int delete(string id)
        {
            // id is one comma-separated string such as "3,7,9", passed on as is. No splitting or
            // validation happens here.
            return hifDal.delete(id);
        }

        /// <summary>
        /// 获取内容信息
        /// </summary>
        public HelpInfoMdl getInfo(int id)
        {
            return hifDal.getInfo(id);
        }

        /// <summary>
        /// 获取某类的第一条内容
        /// </summary>
        public HelpInfoMdl getInfo(int classid, int intNum)
        {
            return hifDal.getInfo(classid, intNum);
        }

        /// <summary>
        /// 获取某类内容列表
        /// </summary>
        public DataTable getList(int classid)
        {
            return hifDal.getList(classid);
        }

        /// <summary>
        /// 获取某类最新的intNum条内容
        /// </summary>
        public DataTable getList(int classid, int intNum)
        {
            return hifDal.getList(classid, intNum);
        }

        /// <summary>
        /// 获取某页的介绍内容
        /// </summary>
        public DataTable getList(string strPage, int intNum, int classId)
        {
            // The argument order is page, count, class id. In getList(classid, intNum) the class
            // id comes first, so swapping the overloads silently changes meaning.
            return hifDal.getList(strPage, intNum, classId);
        }

        /// <summary>
        /// 获取某类内容列表，根据关键字查询标题和内容
        /// </summary>
        public DataTable getList(string strKey, int classid)
        {
            // strKey is passed on unchanged, and no trimming or escaping happens at this layer.
            return hifDal.getList(strKey, classid);
        }
    }
}
