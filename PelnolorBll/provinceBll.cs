/*
 * Returns the province list from provinceDal unchanged; the class holds no other logic.
 */
using System.Data;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 省份
    /// </summary>
    public class provinceBll
    {
        private provinceDal pvDal = new provinceDal();

        /// <summary>
        /// 获取省份列表
        /// </summary>
        public DataTable getProvinceList()
        {
            return pvDal.getProvinceList();
        }
    }
}
