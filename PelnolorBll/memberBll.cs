/*
 * Handles member login and member data on top of one memberDal instance. Most methods pass their
 * arguments to memberDal and return its result unchanged; only login and modify add logic of their
 * own. login fetches the account by user name and checks that it exists, that the password hash
 * matches and that it is not locked, in that order. On success it saves the login statistics
 * through memberDal.modify with type "login", then writes the member cookies, whose lifetime
 * depends on ifCheck. modify works out vipEndTime itself when a vip or star upgrade is requested.
 */
using System;
using System.Data;
using System.Web;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 会员
    /// </summary>
    public class memberBll
    {
        /// <summary>
        /// Created once per memberBll object and shared by all of its methods.
        /// </summary>
        private memberDal mbDal = new memberDal();
        /// <summary>
        /// Used only by login, to hash the submitted password before it is compared with the stored
        /// one.
        /// </summary>
        private CommonClass cc = new CommonClass();

        /// <summary>
        /// 会员登录。用户名不存在返回4，密码错误返回3，帐户已锁定返回2，登录成功返回1；
        /// 登录成功时记录登录次数、IP和时间，并写入会员cookie（ifCheck为true时保存7天）。
        /// </summary>
        /// <param name="mbMdl">userName、pwd（明文）、loadIP、lastLoginTime</param>
        /// <param name="ifCheck">是否记住登录</param>
        public int login(memberMdl mbMdl, bool ifCheck)
        {
            // The stored record is fetched by name first; a result whose id is 0 counts as an
            // unknown user.
            memberMdl userMdl = mbDal.getInfo(mbMdl.userName);
            if (userMdl.id == 0)
            {
                return 4;
            }
            // The stored pwd holds an MD5 hash, so the plain text from the caller is hashed with
            // cc.toMD5 before comparing; a mismatch returns 3 before the lock flag is read.
            if (userMdl.pwd != cc.toMD5(mbMdl.pwd))
            {
                return 3;
            }
            // The lock is checked only after the password has matched, so a locked account given a
            // wrong password still returns 3, not 2.
            if (userMdl.ifLock)
            {
                return 2;
            }

            // The statistics are changed on the fetched record and saved before any cookie is
            // written; for example, loginTimes 5 is stored as 6, together with the caller's IP and
            // time.
            userMdl.loginTimes = userMdl.loginTimes + 1;
            userMdl.loadIP = mbMdl.loadIP;
            userMdl.lastLoginTime = mbMdl.lastLoginTime;
            mbDal.modify(userMdl, userMdl.id, "login");

            //记住登录时cookie保存7天，否则浏览器关闭即失效
            int days = 0;
            if (ifCheck)
            {
                days = 7;
            }
            lewgum.Cookie.SaveCookie("usid", userMdl.id.ToString(), days);
            // The user name is URL-encoded so that characters not allowed in a cookie value
            // survive; code that reads this cookie has to decode it.
            lewgum.Cookie.SaveCookie("loginName", HttpUtility.UrlEncode(userMdl.userName), days);
            lewgum.Cookie.SaveCookie("userMny", userMdl.mmoney.ToString(), days);
            // This value is not on userMdl, so it is read again from memberDal by field name,
            // which costs a second query.
            lewgum.Cookie.SaveCookie("uCntMny", mbDal.getInfo(userMdl.id, "cannotUseMny"), days);
            lewgum.Cookie.SaveCookie("UFlag", "true", days);
            return 1;
        }

        /// <summary>
        /// 添加会员
        /// </summary>
        public int insert(memberMdl mbMdl)
        {
            return mbDal.insert(mbMdl);
        }

        /// <summary>
        /// 用户名与邮箱相符时修改密码
        /// </summary>
        public int updatePwd(string strUname, string strNpwd, string strEml)
        {
            return mbDal.updatePwd(strUname, strNpwd, strEml);
        }

        /// <summary>
        /// 更新好友、收藏或会员类型，stryType：friend、yhjSc、proSc、shopSc、utype等
        /// </summary>
        public int updateFriends(string strStr, int id, string stryType)
        {
            return mbDal.updateFriends(strStr, id, stryType);
        }

        /// <summary>
        /// 设置会员帐户余额
        /// </summary>
        public int updateMny(float fltMny, int usid)
        {
            // The value replaces the stored balance rather than being added to it; to adjust a
            // balance, the caller has to compute the new total first.
            return mbDal.updateMny(fltMny, usid);
        }

        /// <summary>
        /// 用户名与邮箱相符的会员数量
        /// </summary>
        public int checkPwd(memberMdl mbMdl)
        {
            return mbDal.checkPwd(mbMdl);
        }

        /// <summary>
        /// 修改会员信息，strType为要修改的项目（pwd、iflock、shopInfo、modify等）。
        /// vip、star：到期时间为当前时间加上开通的月数（mbMdl.days）。
        /// </summary>
        public int modify(memberMdl mbMdl, int id, string strType)
        {
            if (strType == "vip" || strType == "star")
            {
                // Expiry is counted from the current time, not from any existing vipEndTime, and
                // it overwrites whatever the caller put there; for example, days = 3 gives now
                // plus three months. For any other strType, mbMdl is passed on unchanged.
                mbMdl.vipEndTime = DateTime.Now.AddMonths(mbMdl.days);
            }
            return mbDal.modify(mbMdl, id, strType);
        }

        /// <summary>
        /// 删除会员，id以逗号隔开
        /// </summary>
        public int delete(string id)
        {
            return mbDal.delete(id);
        }

        /// <summary>
        /// 获取会员信息
        /// </summary>
        public memberMdl getInfo(int id)
        {
            return mbDal.getInfo(id);
        }

        /// <summary>
        /// 获取会员的某一项信息，strType：memberName、friends、ifshangjia等
        /// </summary>
        public string getInfo(int id, string strType)
        {
            return mbDal.getInfo(id, strType);
        }

        /// <summary>
        /// 获取会员店铺名片信息
        /// </summary>
        public memberMdl getInfo2(int id)
        {
            return mbDal.getInfo2(id);
        }

        /// <summary>
        /// 获取全部会员列表
        /// </summary>
        public DataTable getList()
        {
            return mbDal.getList();
        }

        /// <summary>
        /// 后台会员列表，strKey为all、lastreg、isClosed、dy100等或关键词
        /// </summary>
        public DataTable getList(string strKey)
        {
            return mbDal.getList(strKey);
        }

        /// <summary>
        /// 某会员发展的会员列表，strType：shopsj--商家；其它--普通会员
        /// </summary>
        public DataTable getList(int usid, string strType)
        {
            return mbDal.getList(usid, strType);
        }

        /// <summary>
        /// 收藏的店铺列表（strType为scShop），strKey为以逗号隔开的会员编号
        /// </summary>
        public DataTable getList(string strKey, string strType)
        {
            return mbDal.getList(strKey, strType);
        }

        /// <summary>
        /// 会员排行（strType为new、hits、jifeng等）；其它strType为以逗号隔开的会员编号，取其中的好友店铺，最多intNum个
        /// </summary>
        public DataTable getList(string strType, int intNum)
        {
            return mbDal.getList(strType, intNum);
        }

        /// <summary>
        /// 用户名（或email等，由strType决定）已被使用的数量
        /// </summary>
        public int CountData(string strType, string str)
        {
            return mbDal.CountData(strType, str);
        }

        /// <summary>
        /// 后台统计会员数量，strType：all、bigger100等
        /// </summary>
        public string CountData(string strType)
        {
            return mbDal.CountData(strType);
        }
    }
}
