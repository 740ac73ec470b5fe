/*
 * Passes shop guestbook operations to one shopBookDal instance. reply and delete take only the
 * message id, so ownership rests on count(userid, bookid) returning more than 0 before they are
 * called.
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 店铺留言
    /// </summary>
    public class shopBookBll
    {
        private shopBookDal sbDal = new shopBookDal();

        /// <summary>
        /// 添加留言
        /// </summary>
        public int insert(shopBookMdl sbkMdl)
        {
            return sbDal.insert(sbkMdl);
        }

        /// <summary>
        /// 回复留言
        /// </summary>
        public int reply(string strReply, int id)
        {
            // strReply and id go to shopBookDal unchanged; no ownership or content check is made
            // here.
            return sbDal.reply(strReply, id);
        }

        /// <summary>
        /// 删除留言
        /// </summary>
        public int delete(int id)
        {
            return sbDal.delete(id);
        }

        /// <summary>
        /// 留言属于该店铺时大于0
        /// </summary>
        public int count(int userid, int bookid)
        {
            return sbDal.count(userid, bookid);
        }

        /// <summary>
        /// 获取某店铺的留言列表
        /// </summary>
        public DataTable getList(int ownerId)
        {
            return sbDal.getList(ownerId);
        }
    }
}
