/*
 * Forwards ad calls to one adsDal. insertAds and getAdsLst read gum.GumCitySite.cityid at the
 * moment of the call, so results follow whatever city site is current then. modifyAds, MdfyAds and
 * getAds pass only the ad id.
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 广告（当前城市站）
    /// </summary>
    public class adsBll
    {
        private adsDal aDal = new adsDal();

        /// <summary>
        /// 添加广告到当前城市站
        /// </summary>
        public int insertAds(adsMdl amdl)
        {
            // The city id comes from gum.GumCitySite.cityid, not from amdl, so no field on the
            // model selects the site.
            return aDal.insertAds(amdl, gum.GumCitySite.cityid);
        }

        /// <summary>
        /// 后台修改广告
        /// </summary>
        public int modifyAds(adsMdl amdl, int id)
        {
            return aDal.modifyAds(amdl, id);
        }

        /// <summary>
        /// 会员修改自己投放的广告内容
        /// </summary>
        public int MdfyAds(adsMdl amdl, int id)
        {
            return aDal.MdfyAds(amdl, id);
        }

        /// <summary>
        /// 获取广告信息
        /// </summary>
        public adsMdl getAds(int id)
        {
            return aDal.getAds(id);
        }

        /// <summary>
        /// 获取当前城市站某页面的广告列表，strPage为空时获取全部
        /// </summary>
        public DataTable getAdsLst(string strPage)
        {
            // strPage goes through unchanged beside the current city id.
            return aDal.getAdsLst(gum.GumCitySite.cityid, strPage);
        }
    }
}
