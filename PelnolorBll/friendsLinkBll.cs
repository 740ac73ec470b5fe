/*
 * Forwards friend-link calls to one friendsLinksDal. insert and both getLinkList overloads add
 * gum.GumCitySite.cityid read at call time. modify, delete and getMaxMyid pass no city id, so
 * getMaxMyid gives the data layer no site to narrow by.
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 友情链接（当前城市站）
    /// </summary>
    public class friendsLinkBll
    {
        private friendsLinksDal flDal = new friendsLinksDal();

        /// <summary>
        /// 添加友情链接到当前城市站
        /// </summary>
        public int insert(FriendsLinkMdl linkMdl)
        {
            return flDal.insert(linkMdl, gum.GumCitySite.cityid);
        }

        /// <summary>
        /// 修改友情链接
        /// </summary>
        public int modify(FriendsLinkMdl linkMdl, int id)
        {
            return flDal.modify(linkMdl, id);
        }

        /// <summary>
        /// 删除友情链接
        /// </summary>
        public int delete(int id)
        {
            return flDal.delete(id);
        }

        /// <summary>
        /// 获取最大的myid（已加1）
        /// </summary>
        public int getMaxMyid()
        {
            return flDal.getMaxMyid();
        }

        /// <summary>
        /// 获取当前城市站的友情链接列表，strType：all--全部；onlyIndex、yhjIndex等--某频道
        /// </summary>
        public DataTable getLinkList(string strType)
        {
            return flDal.getLinkList(gum.GumCitySite.cityid, strType);
        }

        /// <summary>
        /// 获取当前城市站某频道的前intNum条logo（strType为logo）或文字链接
        /// </summary>
        public DataTable getLinkList(int intNum, string strType, string ifIndex, string strType2)
        {
            // intNum, strType, ifIndex and strType2 follow the city id in that order, unchanged.
            // None of the strings is checked here.
            return flDal.getLinkList(gum.GumCitySite.cityid, intNum, strType, ifIndex, strType2);
        }
    }
}
