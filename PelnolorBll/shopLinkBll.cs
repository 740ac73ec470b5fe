/*
 * Passes shop friend-link operations to one shopLinkDal instance. modify, delete and getInfo act
 * on a link id alone, so ownership has to be checked first with count(usid, id), which returns
 * more than 0 only when the link belongs to that member.
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 店铺友情链接
    /// </summary>
    public class shopLinkBll
    {
        private shopLinkDal slDal = new shopLinkDal();

        /// <summary>
        /// 添加店铺友情链接
        /// </summary>
        public int insert(shopLinkMdl slkMdl)
        {
            return slDal.insert(slkMdl);
        }

        /// <summary>
        /// 修改店铺友情链接
        /// </summary>
        public int modify(shopLinkMdl slkMdl, int id)
        {
            return slDal.modify(slkMdl, id);
        }

        /// <summary>
        /// 删除店铺友情链接
        /// </summary>
        public int delete(int id)
        {
            return slDal.delete(id);
        }

        /// <summary>
        /// 获取店铺友情链接信息
        /// </summary>
        public shopLinkMdl getInfo(int id)
        {
            return slDal.getInfo(id);
        }

        /// <summary>
        /// 链接属于该会员时大于0
        /// </summary>
        public int count(int usid, int id)
        {
            // The member id comes first and the link id second; both are int, so swapped arguments
            // still compile and give a wrong answer.
            return slDal.count(usid, id);
        }

        /// <summary>
        /// 获取某会员的店铺友情链接列表
        /// </summary>
        public DataTable getList(int userId)
        {
            return slDal.getList(userId);
        }
    }
}
