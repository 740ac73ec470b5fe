/*
 * Forwards banned-IP management to one banIpDal with no checks or caching. checkIp passes an
 * address string through and returns the data layer's int as is.
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 禁止访问的ip
    /// </summary>
    public class banIpBll
    {
        private banIpDal biDal = new banIpDal();

        /// <summary>
        /// 添加要禁止访问的ip
        /// </summary>
        public int insert(banIpMdl biMdl)
        {
            return biDal.insert(biMdl);
        }

        /// <summary>
        /// 修改禁止访问的ip
        /// </summary>
        public int modify(banIpMdl biMdl, int id)
        {
            return biDal.modify(biMdl, id);
        }

        /// <summary>
        /// 删除禁止访问的ip
        /// </summary>
        public int delete(int id)
        {
            return biDal.delete(id);
        }

        /// <summary>
        /// 查看禁止访问的ip
        /// </summary>
        public int checkIp(string ip)
        {
            // ip is passed unchanged, and no trimming or format check happens here.
            return biDal.checkIp(ip);
        }

        /// <summary>
        /// 获取ip列表
        /// </summary>
        public DataTable getList()
        {
            return biDal.getList();
        }
    }
}
