/*
 * Forwards navigation operations to one qnNavDal instance; items can be read and modified by id,
 * and no insert or delete is offered.
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 导航
    /// </summary>
    public class qnNavBll
    {
        private qnNavDal qnvDal = new qnNavDal();

        /// <summary>
        /// 修改导航
        /// </summary>
        public int modify(qnNavMdl qnvMdl, int id)
        {
            return qnvDal.modify(qnvMdl, id);
        }

        /// <summary>
        /// 获取导航信息
        /// </summary>
        public qnNavMdl getInfo(int id)
        {
            return qnvDal.getInfo(id);
        }

        /// <summary>
        /// 获取导航列表，strType：all--全部；其它--只显示中的
        /// </summary>
        public DataTable getList(string strType)
        {
            // Any strType other than exactly "all" returns only the visible items, so a misspelt
            // "all" gives a shorter list without any error.
            return qnvDal.getList(strType);
        }
    }
}
