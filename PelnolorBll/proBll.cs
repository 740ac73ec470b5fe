/*
 * Product business layer in which every method passes its arguments straight to one proDal
 * instance and returns its result unchanged. The count and getList overloads are told apart only
 * by the types and order of their parameters, so swapping an int and a string argument can run a
 * different query without any compile error. Some count overloads act as ownership checks and
 * return more than 0 when a product belongs to a member.
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 产品
    /// </summary>
    public class proBll
    {
        private proDal pDal = new proDal();

        /// <summary>
        /// 插入信息
        /// </summary>
        public int insert(proMdl pmdl)
        {
            return pDal.insert(pmdl);
        }

        /// <summary>
        /// 修改信息
        /// </summary>
        public int modify(proMdl pmdl, int id)
        {
            return pDal.modify(pmdl, id);
        }

        /// <summary>
        /// 修改信息，strType：shenghe--审核；suggest--推荐
        /// </summary>
        public int modify(proMdl pmdl, int id, string strType)
        {
            return pDal.modify(pmdl, id, strType);
        }

        /// <summary>
        /// 设置店铺推荐
        /// </summary>
        public int updateShopTj(bool blsxj, int jid)
        {
            return pDal.updateShopTj(blsxj, jid);
        }

        /// <summary>
        /// 删除信息
        /// </summary>
        public int delete(int id)
        {
            return pDal.delete(id);
        }

        /// <summary>
        /// 删除多条信息，id以逗号隔开
        /// </summary>
        public int delete(string id)
        {
            return pDal.delete(id);
        }

        /// <summary>
        /// 产品属于该会员且未审核通过时大于0
        /// </summary>
        public int count(int pid, int uid)
        {
            // A result of 0 means either that the product is not this member's or that it has
            // already passed review; the two cases cannot be told apart here.
            return pDal.count(pid, uid);
        }

        /// <summary>
        /// 总条数，strType：pro--某会员的产品；bigidpro--某大类的产品等
        /// </summary>
        public int count(int uid, string strType)
        {
            return pDal.count(uid, strType);
        }

        /// <summary>
        /// 后台统计总条数，strType：allgetPro等
        /// </summary>
        public int count(string strType)
        {
            return pDal.count(strType);
        }

        /// <summary>
        /// 获取产品列表的总条数
        /// </summary>
        public int count(string strType, string strKey, int bigid, int smlid, float intBgnNum, float intEndNum)
        {
            // Takes the same filter arguments as getLstList except strOrder; pass the same values
            // to both so that the count describes the list that getLstList returns.
            return pDal.count(strType, strKey, bigid, smlid, intBgnNum, intEndNum);
        }

        /// <summary>
        /// 会员某店铺分类下的产品数量
        /// </summary>
        public int count2(int usid, int kndid)
        {
            // The two count2 overloads differ only in parameter types: two ints count within a
            // member's shop category, and a single string matches links.
            return pDal.count2(usid, kndid);
        }

        /// <summary>
        /// 链接中含有strLink的产品数量
        /// </summary>
        public int count2(string strLink)
        {
            return pDal.count2(strLink);
        }

        /// <summary>
        /// 获取活动信息
        /// </summary>
        public proMdl getInfoTj(string strType)
        {
            return pDal.getInfoTj(strType);
        }

        /// <summary>
        /// 获取信息
        /// </summary>
        public proMdl getInfo(int pid)
        {
            return pDal.getInfo(pid);
        }

        /// <summary>
        /// 根据id，获取字段信息，strType：title、img等
        /// </summary>
        public string getInfo(int pid, string strType)
        {
            return pDal.getInfo(pid, strType);
        }

        /// <summary>
        /// 后台产品列表
        /// </summary>
        public DataTable getList(string intType, string strKey)
        {
            return pDal.getList(intType, strKey);
        }

        /// <summary>
        /// 获取某会员的产品列表
        /// </summary>
        public DataTable getList(int usid, string strType)
        {
            return pDal.getList(usid, strType);
        }

        /// <summary>
        /// 获取编号以逗号隔开的产品列表
        /// </summary>
        public DataTable getList(string strPids)
        {
            return pDal.getList(strPids);
        }

        /// <summary>
        /// 获取某会员的前intNum条产品
        /// </summary>
        public DataTable getList(int usid, int intNum, string strType)
        {
            // Only the type of the first argument separates this member overload from
            // getList(string, int, string), which reads by sub-categories.
            return pDal.getList(usid, intNum, strType);
        }

        /// <summary>
        /// 根据类型，获取某些小类的前intNum条产品
        /// </summary>
        public DataTable getList(string strType, int intNum, string strSorts)
        {
            return pDal.getList(strType, intNum, strSorts);
        }

        /// <summary>
        /// 获取某大类的前intNum条产品
        /// </summary>
        public DataTable getList2(int intSmlId, int intNum, string strType)
        {
            // Here intSmlId is an int, while getList2(string, int) takes a comma-separated string
            // under the same name; the argument type decides which query runs.
            return pDal.getList2(intSmlId, intNum, strType);
        }

        /// <summary>
        /// 获取某些小类的前intNum条产品
        /// </summary>
        public DataTable getList2(string intSmlId, int intNum)
        {
            return pDal.getList2(intSmlId, intNum);
        }

        /// <summary>
        /// 产品列表页的列表
        /// </summary>
        public DataTable getLstList(string strType, string strKey, int bigid, int smlid, string strOrder, float intBgnNum, float intEndNum)
        {
            return pDal.getLstList(strType, strKey, bigid, smlid, strOrder, intBgnNum, intEndNum);
        }
    }
}
