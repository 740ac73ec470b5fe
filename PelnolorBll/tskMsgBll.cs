/*
 * Gives the business layer access to product reviews: adding, replying to, deleting, counting,
 * totalling and listing them. Every method passes its arguments to one shared tskMsgDal instance
 * and returns its result unchanged.
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 产品评价
    /// </summary>
    public class tskMsgBll
    {
        private tskMsgDal tmsDal = new tskMsgDal();

        /// <summary>
        /// 添加评价
        /// </summary>
        public int insert(tskMsgMdl tskMMdl)
        {
            return tmsDal.insert(tskMMdl);
        }

        /// <summary>
        /// 回复评价
        /// </summary>
        public int reply(string reply, int id)
        {
            return tmsDal.reply(reply, id);
        }

        /// <summary>
        /// 删除评价
        /// </summary>
        public int delete(int id)
        {
            return tmsDal.delete(id);
        }

        /// <summary>
        /// 某产品的评价数量
        /// </summary>
        public int count(int tskId)
        {
            return tmsDal.count(tskId);
        }

        /// <summary>
        /// 某产品的评价总分
        /// </summary>
        public string addFeng(int tskId)
        {
            // The total score comes back as a string, just as tskMsgDal.addFeng returns it.
            return tmsDal.addFeng(tskId);
        }

        /// <summary>
        /// 获取某产品的评价列表
        /// </summary>
        public DataTable getlist(int tskId)
        {
            return tmsDal.getlist(tskId);
        }

        /// <summary>
        /// 获取某产品的前intCount条评价
        /// </summary>
        public DataTable getlist(int tskId, int intCount)
        {
            // The same name as the method above, with a limit on how many reviews are returned.
            return tmsDal.getlist(tskId, intCount);
        }
    }
}
