/*
 * Passes shop advert operations to one shopAdsDal instance. modify, delete and getInfo act on an
 * advert id alone, so ownership has to be checked with count(userId, asId) before they are called;
 * count returns more than 0 only when the advert belongs to that member.
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 店铺广告
    /// </summary>
    public class shopAdsBll
    {
        private shopAdsDal saDal = new shopAdsDal();

        /// <summary>
        /// 添加店铺广告
        /// </summary>
        public int insert(shopAdsMdl spadsMdl)
        {
            return saDal.insert(spadsMdl);
        }

        /// <summary>
        /// 修改店铺广告
        /// </summary>
        public int modify(shopAdsMdl spadsMdl, int id)
        {
            return saDal.modify(spadsMdl, id);
        }

        /// <summary>
        /// 删除店铺广告
        /// </summary>
        public int delete(int id)
        {
            return saDal.delete(id);
        }

        /// <summary>
        /// 获取店铺广告信息
        /// </summary>
        public shopAdsMdl getInfo(int id)
        {
            return saDal.getInfo(id);
        }

        /// <summary>
        /// 广告属于该会员时大于0
        /// </summary>
        public int count(int userId, int asId)
        {
            // The member id comes first and the advert id second; both are int, so swapped
            // arguments still compile and check the wrong pair.
            return saDal.count(userId, asId);
        }

        /// <summary>
        /// 获取某会员的店铺广告列表
        /// </summary>
        public DataTable getList(int userId)
        {
            return saDal.getList(userId);
        }
    }
}
