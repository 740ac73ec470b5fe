/*
 * Records money movements and, for adjustments made by an administrator, keeps the member balance
 * in step with them. The two-argument insert first checks the pay password through webmasterDal,
 * then inserts the detail row through moneyDetailDal. Only when that insert returns a positive
 * value does it read the balance from memberDal, adjust it and write it back. The other methods
 * forward to moneyDetailDal unchanged.
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 资金明细
    /// </summary>
    public class moneyDetailBll
    {
        private moneyDetailDal mdDal = new moneyDetailDal();
        private memberDal mbDal = new memberDal();
        private webmasterDal wmDal = new webmasterDal();

        /// <summary>
        /// 插入一个资金明细记录
        /// </summary>
        public int insert(moneyDetailMdl amdl)
        {
            return mdDal.insert(amdl);
        }

        /// <summary>
        /// 管理员改变会员帐户余额：支付密码（MD5）与管理员amdl.maker相符时，插入明细记录，
        /// 并把amdl.money加到（blType为true）或从（blType为false）会员帐户余额中扣除。
        /// 支付密码不符时返回0。
        /// </summary>
        public int insert(moneyDetailMdl amdl, string strPayPwd)
        {
            // When the check returns 0 or less, nothing is written, so a wrong pay password leaves
            // both the detail table and the balance untouched.
            if (wmDal.CheckPaypwd(strPayPwd, amdl.maker) <= 0)
            {
                return 0;
            }
            int intReturn = mdDal.insert(amdl);
            if (intReturn > 0)
            {
                // The balance is read, changed in memory and stored whole; for example, 100 with
                // blType false and money 30 is stored as 70.
                float fltMny = mbDal.getInfo(amdl.userId).mmoney;
                if (amdl.blType)
                {
                    fltMny = fltMny + amdl.money;
                }
                else
                {
                    fltMny = fltMny - amdl.money;
                }
                mbDal.updateMny(fltMny, amdl.userId);
            }
            return intReturn;
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        public int delete(int id)
        {
            return mdDal.delete(id);
        }

        /// <summary>
        /// 得到一个用户所有记录，userId为0时获取所有会员的
        /// </summary>
        public DataTable getLst(int userId)
        {
            return mdDal.getLst(userId);
        }

        /// <summary>
        /// 查询一个用户的记录，strKey：收入、支出或关键词
        /// </summary>
        public DataTable getLst(int userId, string strKey)
        {
            return mdDal.getLst(userId, strKey);
        }
    }
}
