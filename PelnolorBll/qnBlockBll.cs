/*
 * Forwards page block operations to one qnBlockDal instance: modify updates the block with the
 * given id, getInfo reads one block, and getlist reads all of them. There is no insert or delete
 * here.
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 页面模块
    /// </summary>
    public class qnBlockBll
    {
        private qnBlockDal qnBckDal = new qnBlockDal();

        /// <summary>
        /// 更新模块
        /// </summary>
        public int modify(qnBlockMdl qnBckMdl, int id)
        {
            return qnBckDal.modify(qnBckMdl, id);
        }

        /// <summary>
        /// 获取模块信息
        /// </summary>
        public qnBlockMdl getInfo(int id)
        {
            return qnBckDal.getInfo(id);
        }

        /// <summary>
        /// 获取模块列表
        /// </summary>
        public DataTable getlist()
        {
            return qnBckDal.getlist();
        }
    }
}
