/*
 * Admin-side forum post operations: each method hands its arguments unchanged to one shared
 * bbsInfoDal instance and returns that result, with no checks, caching or conversion in this
 * layer.
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 论坛帖子
    /// </summary>
    public class bbsInfoBll
    {
        private bbsInfoDal bioDal = new bbsInfoDal();

        /// <summary>
        /// 更新帖子状态，strType：shenghe--审核通过；suggest--推荐；nosuggest--取消推荐
        /// </summary>
        public int update(int id, string strType)
        {
            // Any strType string is passed through as is, so what an unlisted value does is
            // decided by bbsInfoDal.
            return bioDal.update(id, strType);
        }

        /// <summary>
        /// 某会员发的帖子数量
        /// </summary>
        public int CountIfisMine(int uid)
        {
            return bioDal.CountIfisMine(uid);
        }

        /// <summary>
        /// 删除帖子，id以逗号隔开
        /// </summary>
        public int delete(string id)
        {
            return bioDal.delete(id);
        }

        /// <summary>
        /// 获取帖子信息
        /// </summary>
        public bbsInfoMdl getInfo(int id)
        {
            return bioDal.getInfo(id);
        }

        /// <summary>
        /// 后台帖子列表，strType：online--已审核；其它--待审核；strKey：标题关键词，空则全部
        /// </summary>
        public DataTable getLst2(string strType, string strKey = "")
        {
            return bioDal.getLst2(strType, strKey);
        }
    }
}
