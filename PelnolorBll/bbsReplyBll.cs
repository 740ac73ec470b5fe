/*
 * Forwards reply moderation to one bbsReplyDal: delete by id, update of a reply's review state by
 * id and strType, and listing every reply of a post. strType passes through unchecked.
 */
using System.Data;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 论坛回复
    /// </summary>
    public class bbsReplyBll
    {
        private bbsReplyDal bryDal = new bbsReplyDal();

        /// <summary>
        /// 删除回复
        /// </summary>
        public int delete(int id)
        {
            return bryDal.delete(id);
        }

        /// <summary>
        /// 审核回复
        /// </summary>
        public int update(int id, string strType)
        {
            return bryDal.update(id, strType);
        }

        /// <summary>
        /// 获取某帖子的全部回复（含未审核的）
        /// </summary>
        public DataTable getLstAll(int id)
        {
            return bryDal.getLstAll(id);
        }
    }
}
