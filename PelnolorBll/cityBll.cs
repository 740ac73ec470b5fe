using System.Data;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 城市与区域
    /// </summary>
    public class cityBll
    {
        private cityDal ctDal = new cityDal();

        /// <summary>
        /// 获取某省的城市或某城市的区域列表
        /// </summary>
        /// <param name="fid">上级编号（省份或城市的code）</param>
        /// <param name="strTable">表名：city 或 area</param>
        public DataTable getCityList(string fid, string strTable)
        {
            return ctDal.getCityList(int.Parse(fid), strTable);
        }

        /// <summary>
        /// 获取城市名称
        /// </summary>
        /// <param name="id">城市code</param>
        public static string getInfo(string id)
        {
            return new cityDal().getInfo(id).city;
        }
    }
}
