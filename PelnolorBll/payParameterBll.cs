/*
 * Forwards payment interface settings to one payParameterDal instance without adding checks.
 * insert, modify and getInfo work on one interface; the two list methods differ in whether
 * disabled interfaces are included.
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 支付接口参数
    /// </summary>
    public class payParameterBll
    {
        private payParameterDal pptDal = new payParameterDal();

        /// <summary>
        /// 添加支付接口
        /// </summary>
        public int insert(payParameterMdl wmrMdl)
        {
            return pptDal.insert(wmrMdl);
        }

        /// <summary>
        /// 修改支付接口
        /// </summary>
        public int modify(payParameterMdl wmrMdl, int id)
        {
            return pptDal.modify(wmrMdl, id);
        }

        /// <summary>
        /// 获取一个支付接口
        /// </summary>
        public payParameterMdl getInfo(int id)
        {
            return pptDal.getInfo(id);
        }

        /// <summary>
        /// 获取全部支付接口
        /// </summary>
        public DataTable getList()
        {
            // Returns disabled interfaces as well; use getWorkingList where only the enabled ones
            // should be offered.
            return pptDal.getList();
        }

        /// <summary>
        /// 获取启用的支付接口
        /// </summary>
        public DataTable getWorkingList()
        {
            return pptDal.getWorkingList();
        }
    }
}
