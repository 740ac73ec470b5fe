/*
 * Handles withdrawal requests for the business layer, reading and updating them through tixianDal.
 * Only modify touches the member account: after the payment password check passes and the
 * withdrawal row is updated, it loads the member by usid, changes the frozen and available amounts
 * according to the new state, and saves the member back. The other methods pass straight through
 * to tixianDal.
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 提现
    /// </summary>
    public class tixianBll
    {
        private tixianDal txDal = new tixianDal();
        private memberDal mbDal = new memberDal();
        private webmasterDal wmDal = new webmasterDal();

        /// <summary>
        /// 提现处理：支付密码（MD5）与处理人txMdl.strMaker相符时更新提现状态，并处理会员帐户：
        /// 2（已处理）从冻结金额中扣除提现金额；3（处理失败）、4（拒绝处理）把提现金额从冻结金额退回可用余额；
        /// 其它状态不改变帐户。支付密码不符时返回0。
        /// </summary>
        public int modify(tixianMdl txMdl, int id, string strPayPwd)
        {
            // The password is checked against the handler named in txMdl.strMaker. A result of
            // zero or less stops here, before anything is written.
            if (wmDal.CheckPaypwd(strPayPwd, txMdl.strMaker) <= 0)
            {
                return 0;
            }
            int intReturn = txDal.modify(txMdl, id);
            if (intReturn > 0)
            {
                // The account is changed only after the withdrawal row update returned a positive
                // result, so a failed update leaves the balances alone.
                memberMdl mbMdl = mbDal.getInfo(txMdl.usid);
                switch (txMdl.tState)
                {
                    // tState is compared with characters. For example, with tmoney 100 and
                    // cannotUseMny 300, state '2' leaves cannotUseMny at 200 and mmoney unchanged.
                    case '2':
                        mbMdl.cannotUseMny = mbMdl.cannotUseMny - txMdl.tmoney;
                        mbDal.modify(mbMdl, txMdl.usid, "tixianChuli");
                        break;
                    // States '3' and '4' share this branch. With tmoney 100, cannotUseMny 300 and
                    // mmoney 50, they give cannotUseMny 200 and mmoney 150.
                    case '3':
                    case '4':
                        mbMdl.cannotUseMny = mbMdl.cannotUseMny - txMdl.tmoney;
                        mbMdl.mmoney = mbMdl.mmoney + txMdl.tmoney;
                        mbDal.modify(mbMdl, txMdl.usid, "tixian");
                        break;
                }
            }
            return intReturn;
        }

        /// <summary>
        /// 获取提现信息
        /// </summary>
        public tixianMdl getInfo(int id)
        {
            return txDal.getInfo(id);
        }

        /// <summary>
        /// 获取提现列表，usid为0时按strType：notdo--未处理；others--已处理；all--全部
        /// </summary>
        public DataTable getList(int usid, string strType)
        {
            return txDal.getList(usid, strType);
        }

        /// <summary>
        /// 按关键词检索提现信息
        /// </summary>
        public DataTable getList(string strKey)
        {
            return txDal.getList(strKey, "others");
        }

        /// <summary>
        /// 统计提现数量，strType：all--全部；not--未处理
        /// </summary>
        public int count(string strType)
        {
            return txDal.count(strType);
        }
    }
}
