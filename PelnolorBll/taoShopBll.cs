/*
 * Passes shop records to one taoShopDal instance. modify and modify2 call different taoShopDal
 * methods for the member and admin sides, and the three getAdsLst overloads are chosen by argument
 * type: a char and an int, a single int, or no arguments.
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 淘宝店铺
    /// </summary>
    public class taoShopBll
    {
        private taoShopDal tspDal = new taoShopDal();

        /// <summary>
        /// 添加店铺
        /// </summary>
        public int insert(taoShopMdl amdl)
        {
            return tspDal.insert(amdl);
        }

        /// <summary>
        /// 会员修改店铺
        /// </summary>
        public int modify(taoShopMdl amdl, int id)
        {
            return tspDal.modify(amdl, id);
        }

        /// <summary>
        /// 后台修改店铺
        /// </summary>
        public int modify2(taoShopMdl amdl, int id)
        {
            return tspDal.modify2(amdl, id);
        }

        /// <summary>
        /// 获取店铺信息
        /// </summary>
        public taoShopMdl getInfo(int id)
        {
            return tspDal.getInfo(id);
        }

        /// <summary>
        /// 获取某类型的前intNum个店铺，intNum为0时获取全部
        /// </summary>
        public DataTable getAdsLst(char strType, int intNum)
        {
            // strType is a char, so callers must pass a single character literal; a string
            // argument will not match this overload.
            return tspDal.getAdsLst(strType, intNum);
        }

        /// <summary>
        /// 获取某会员的店铺
        /// </summary>
        public DataTable getAdsLst(int usid)
        {
            // A single int is taken as the member id, so it selects this overload and not the
            // typed list.
            return tspDal.getAdsLst(usid);
        }

        /// <summary>
        /// 获取全部店铺
        /// </summary>
        public DataTable getAdsLst()
        {
            return tspDal.getAdsLst();
        }
    }
}
