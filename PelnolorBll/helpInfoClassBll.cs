/*
 * Forwards help-category calls to one HelpInfoClassDal with no checks. The update method is
 * modifyAds, taking a HelpInfoClassMdl and an id.
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 帮助分类
    /// </summary>
    public class helpInfoClassBll
    {
        private HelpInfoClassDal hicDal = new HelpInfoClassDal();

        /// <summary>
        /// 增
        /// </summary>
        public int insert(HelpInfoClassMdl hifMdl)
        {
            return hicDal.insert(hifMdl);
        }

        /// <summary>
        /// 改
        /// </summary>
        public int modifyAds(HelpInfoClassMdl amdl, int id)
        {
            return hicDal.modifyAds(amdl, id);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int delete(int id)
        {
            // Only the category id is passed. Help articles point at categories through classid,
            // and nothing here looks at them before deleting.
            return hicDal.delete(id);
        }

        /// <summary>
        /// 获取信息
        /// </summary>
        public HelpInfoClassMdl getInfo(int id)
        {
            return hicDal.getInfo(id);
        }

        /// <summary>
        /// 获取全部分类
        /// </summary>
        public DataTable getList()
        {
            return hicDal.getList();
        }

        /// <summary>
        /// 获取前台显示的分类
        /// </summary>
        public DataTable getList2()
        {
            // getList and getList2 both take no arguments, and which categories each returns is
            // decided in the data layer.
            return hicDal.getList2();
        }
    }
}
