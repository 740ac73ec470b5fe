/*
 * Admin account logic over webmasterDal. Login compares the stored password with the MD5 of the
 * entered one and records the session in cookies. The pay-password change reads the MManager
 * cookie that login writes to decide whether the old pay password must be checked. The other
 * methods pass straight through.
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 网站管理员
    /// </summary>
    public class webMasterBll
    {
        private webmasterDal wmDal = new webmasterDal();
        private CommonClass cc = new CommonClass();

        /// <summary>
        /// 管理员登录：用户名存在、帐户启用且密码（MD5）相符时写入管理员cookie
        /// （MFlag为true，MManager为用户名，MCity为所管理的城市站编号）；否则不写入。
        /// </summary>
        /// <param name="wmrMdl">user、pwd（明文）</param>
        public void login(WebMasterMdl wmrMdl)
        {
            WebMasterMdl mdl = wmDal.getInfo(wmrMdl.user);
            // A null mdl comes from a database or parse error in getInfo. A disabled account or a
            // hash mismatch also writes no cookies, and the caller gets no result either way.
            if (mdl != null && mdl.working && mdl.pwd == cc.toMD5(wmrMdl.pwd))
            {
                lewgum.Cookie.SaveCookie("MFlag", "true");
                lewgum.Cookie.SaveCookie("MManager", wmrMdl.user);
                lewgum.Cookie.SaveCookie("MCity", mdl.cityid.ToString());
            }
        }

        /// <summary>
        /// 插入管理者
        /// </summary>
        public int insert(WebMasterMdl wmrMdl)
        {
            return wmDal.insert(wmrMdl);
        }

        /// <summary>
        /// 修改管理者（按id）
        /// </summary>
        public int modify(WebMasterMdl wmrMdl, int id)
        {
            return wmDal.modify(wmrMdl, id);
        }

        /// <summary>
        /// 修改支付密码：原支付密码（MD5）相符时修改；当前登录的是系统管理员（lewgum、master）时不验证原密码。
        /// 原密码不符时返回0。
        /// </summary>
        public int modify(string strOldPayPwd, string strPayPwd, int id)
        {
            string strManager = lewgum.Cookie.GetCookie("MManager");
            // Only the names lewgum and master skip the old-password check. CheckPaypwd counts
            // rows by id, so 0 means the old password is wrong or the id does not exist.
            if (strManager != "lewgum" && strManager != "master" && wmDal.CheckPaypwd(strOldPayPwd, id) <= 0)
            {
                return 0;
            }
            WebMasterMdl wmrMdl = new WebMasterMdl();
            wmrMdl.id = id;
            wmrMdl.payPwd = strPayPwd;
            return wmDal.modify(wmrMdl);
        }

        /// <summary>
        /// 获取管理员信息（按id）
        /// </summary>
        public WebMasterMdl getInfo(int id)
        {
            return wmDal.getInfo(id);
        }

        /// <summary>
        /// 获取管理员列表（rootadmin、master可看到全部）
        /// </summary>
        public DataTable getList(string strUser)
        {
            return wmDal.getList(strUser);
        }
    }
}
