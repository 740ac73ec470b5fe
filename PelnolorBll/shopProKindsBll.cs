/*
 * Passes shop product-category operations to one shopProKindsDal instance. modify, delete and
 * getInfo act on a category id alone, so ownership has to be checked first with count(usid, sid),
 * which returns more than 0 only when the category belongs to that member. The product count for a
 * category is read through proBll.count2(usid, kndid).
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 店铺产品分类
    /// </summary>
    public class shopProKindsBll
    {
        private shopProKindsDal spkDal = new shopProKindsDal();

        /// <summary>
        /// 添加店铺产品分类
        /// </summary>
        public int insert(shopProKindsMdl spkdMdl)
        {
            return spkDal.insert(spkdMdl);
        }

        /// <summary>
        /// 修改店铺产品分类
        /// </summary>
        public int modify(shopProKindsMdl spkdMdl, int id)
        {
            return spkDal.modify(spkdMdl, id);
        }

        /// <summary>
        /// 删除店铺产品分类
        /// </summary>
        public int delete(int id)
        {
            return spkDal.delete(id);
        }

        /// <summary>
        /// 获取店铺产品分类信息
        /// </summary>
        public shopProKindsMdl getInfo(int id)
        {
            return spkDal.getInfo(id);
        }

        /// <summary>
        /// 分类属于该会员时大于0
        /// </summary>
        public int count(int usid, int sid)
        {
            // The member id comes first and the category id second; both are int, so swapped
            // arguments still compile.
            return spkDal.count(usid, sid);
        }

        /// <summary>
        /// 获取某会员的店铺产品分类列表
        /// </summary>
        public DataTable getList(int userId)
        {
            return spkDal.getList(userId);
        }
    }
}
