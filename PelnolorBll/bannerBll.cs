/*
 * Forwards banner calls to one bannerDal and adds gum.GumCitySite.cityid to insert, getInfo and
 * getList at call time, while modify takes only the banner id. The two static tables are shared by
 * all instances and threads and start as empty DataTables with no columns, so a reader sees no
 * rows until a page assigns a filled table.
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 横幅广告（当前城市站）
    /// </summary>
    public class bannerBll
    {
        private bannerDal bDal = new bannerDal();

        /// <summary>
        /// 首页横幅列表。后台修改横幅后由页面置为新表；本类不缓存数据，也不读取它。
        /// </summary>
        public static DataTable bnerOnlyViewIndex = new DataTable();

        /// <summary>
        /// 频道页横幅列表。后台修改横幅后由页面置为新表；本类不缓存数据，也不读取它。
        /// </summary>
        public static DataTable bnerOnlyViewTalents = new DataTable();

        /// <summary>
        /// 添加横幅到当前城市站
        /// </summary>
        public int insert(BannerMdl bml)
        {
            return bDal.insert(bml, gum.GumCitySite.cityid);
        }

        /// <summary>
        /// 修改横幅
        /// </summary>
        public int modify(BannerMdl bml, int id)
        {
            return bDal.modify(bml, id);
        }

        /// <summary>
        /// 获取当前城市站的横幅信息
        /// </summary>
        public BannerMdl getInfo(int id)
        {
            // Unlike modify, reading by id also passes the current city id along with id.
            return bDal.getInfo(id, gum.GumCitySite.cityid);
        }

        /// <summary>
        /// 获取当前城市站某位置的横幅列表，strType：all--全部；onlyShow--只显示中的
        /// </summary>
        public DataTable getList(string strType, string positionPage)
        {
            return bDal.getList(gum.GumCitySite.cityid, strType, positionPage);
        }
    }
}
