/*
 * Passes city-site calls to one CitySiteDal created with each CitySiteBll object. The only logic
 * it adds is a duplicate-name check before insert. The static table is shared by every instance
 * and starts as an empty DataTable with no columns until a page assigns a filled one.
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 城市站
    /// </summary>
    public class CitySiteBll
    {
        private CitySiteDal csDal = new CitySiteDal();

        /// <summary>
        /// 显示中的城市站列表。后台修改城市站后由页面置为新表；本类不缓存数据，也不读取它。
        /// </summary>
        public static DataTable citysiteOnlyshow = new DataTable();

        /// <summary>
        /// 添加城市站；城市名已存在时不添加，返回2
        /// </summary>
        public int insert(CitySiteMdl ctyStMdl)
        {
            // Only CityName is checked. Adding a second site with a name already stored returns 2
            // and writes nothing. Otherwise the data layer's insert result passes through
            // unchanged.
            if (csDal.checkExist(ctyStMdl.CityName) > 0)
            {
                return 2;
            }
            return csDal.insert(ctyStMdl);
        }

        /// <summary>
        /// 修改城市站
        /// </summary>
        public int modify(CitySiteMdl cyStMdl, int cityid)
        {
            return csDal.modify(cyStMdl, cityid);
        }

        /// <summary>
        /// 获取城市站名称
        /// </summary>
        public string getCityInfo2(int cityid)
        {
            return csDal.getCityInfo2(cityid);
        }

        /// <summary>
        /// 获取城市站中最大的myid（已加1）
        /// </summary>
        public int getMaxMyid()
        {
            return csDal.getMaxMyid();
        }

        /// <summary>
        /// 获取城市列表，strType：all--全部；onlyShow--只显示中的
        /// </summary>
        public DataTable getCityList(string strType)
        {
            // strType is passed on without checks, so the data layer decides what happens with
            // values other than the two named.
            return csDal.getCityList(strType);
        }
    }
}
