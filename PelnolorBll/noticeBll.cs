/*
 * Reads and updates the site notice through noticeDal. Neither method takes an id, so this class
 * works with a single notice record.
 */
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 网站公告
    /// </summary>
    public class noticeBll
    {
        private noticeDal ntcDal = new noticeDal();

        /// <summary>
        /// 修改公告
        /// </summary>
        public int modify(noticeMdl ntcMdl)
        {
            return ntcDal.modify(ntcMdl);
        }

        /// <summary>
        /// 获取公告
        /// </summary>
        public noticeMdl getInfo()
        {
            return ntcDal.getInfo();
        }
    }
}
