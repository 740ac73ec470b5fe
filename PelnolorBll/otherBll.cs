/*
 * Reads and updates the miscellaneous site settings through otherDal. update passes one text
 * value, strUp, together with the name of the setting in strType, and getInfo returns all of the
 * settings in one otherMdl.
 */
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 其它设置（会员协议、禁止注册的词、注意事项）
    /// </summary>
    public class otherBll
    {
        private otherDal otDal = new otherDal();

        /// <summary>
        /// 更新，strType：memberAgreement、forbidRegWords、zysx
        /// </summary>
        public int update(string strUp, string strType)
        {
            return otDal.update(strUp, strType);
        }

        /// <summary>
        /// 获取信息
        /// </summary>
        public otherMdl getInfo()
        {
            return otDal.getInfo();
        }
    }
}
