/*
 * Passes news operations to one NewsInfoDal instance. The methods that work on the current city
 * site add gum.GumCitySite.cityid as an extra argument, so inserts, per-column counts and lists,
 * the latest news and the pending-review list are all limited to that site. Operations that take a
 * news id or a member id get no city argument. Several overloads differ only by a parameter that
 * is unused and serves only to pick the overload.
 */
using System.Data;
using BririRia;
using EvvoTo;

namespace PelnolorBll
{
    /// <summary>
    /// 新闻（当前城市站）
    /// </summary>
    public class newsInfoBll
    {
        private NewsInfoDal niDal = new NewsInfoDal();

        /// <summary>
        /// 添加新闻到当前城市站
        /// </summary>
        public int insert(newsMdl hifMdl)
        {
            // The city id is read on each call rather than stored, so this instance inserts into
            // whichever site is current at the time; the caller does not pass it.
            return niDal.insert(hifMdl, gum.GumCitySite.cityid);
        }

        /// <summary>
        /// 修改新闻
        /// </summary>
        public int modify(newsMdl hifMdl, int id)
        {
            return niDal.modify(hifMdl, id);
        }

        /// <summary>
        /// 审核新闻（strType为shenghe）
        /// </summary>
        public int modify(newsMdl hifMdl, int id, string strType)
        {
            return niDal.modify(hifMdl, id, strType);
        }

        /// <summary>
        /// 新闻浏览次数加1
        /// </summary>
        public int visitorUpdate(int id)
        {
            return niDal.visitorUpdate(id);
        }

        /// <summary>
        /// 删除新闻（放入回收站）
        /// </summary>
        public int delete(int id)
        {
            return niDal.delete(id);
        }

        /// <summary>
        /// 删除多条新闻，id以逗号隔开
        /// </summary>
        public int delete(string id)
        {
            return niDal.delete(id);
        }

        /// <summary>
        /// 获取新闻信息
        /// </summary>
        public newsMdl getInfo(int id)
        {
            return niDal.getInfo(id);
        }

        /// <summary>
        /// 获取会员自己的新闻
        /// </summary>
        public newsMdl getInfo(int id, int usid)
        {
            return niDal.getInfo(id, usid);
        }

        /// <summary>
        /// 获取新闻的发布会员编号（strTitle为usid）或标题
        /// </summary>
        public string getInfo(int id, string strTitle)
        {
            return niDal.getInfo(id, strTitle);
        }

        /// <summary>
        /// 获取新闻内容（编号、标题、栏目名称、内容）
        /// </summary>
        public newsInfoMdl getNewsContent(int id)
        {
            return niDal.getNewsContent(id);
        }

        /// <summary>
        /// 获取当前城市站某栏目最新的一条新闻
        /// </summary>
        public newsInfoMdl getLastNews(int classid)
        {
            return niDal.getLastNews(classid, gum.GumCitySite.cityid);
        }

        /// <summary>
        /// 获取同一栏目中上一篇（"&lt;"）或下一篇（"&gt;"）新闻的编号
        /// </summary>
        public int getIdContent(int id, string strType)
        {
            // strType is the one-character string "<" or ">" and is passed to NewsInfoDal
            // unchanged.
            return niDal.getIdContent(id, strType);
        }

        /// <summary>
        /// 新闻总数（不含回收站）
        /// </summary>
        public int Count()
        {
            // Unlike Count(int), this total is not limited to the current city site.
            return niDal.Count();
        }

        /// <summary>
        /// 当前城市站某栏目的新闻数量
        /// </summary>
        public int Count(int classid)
        {
            return niDal.Count(classid, gum.GumCitySite.cityid);
        }

        /// <summary>
        /// 某会员的新闻数量，第二个参数不使用
        /// </summary>
        public int Count(int usid, int notuse)
        {
            // notuse only selects this overload over Count(int) and is not passed on.
            return niDal.Count(usid);
        }

        /// <summary>
        /// 新闻属于该会员且未审核通过时大于0，第三个参数不使用
        /// </summary>
        public int Count(int id, int usid, int notuse)
        {
            // Unlike the two-argument overload, this one forwards notuse to NewsInfoDal.Count
            // unchanged.
            return niDal.Count(id, usid, notuse);
        }

        /// <summary>
        /// 获取当前城市站某栏目的新闻列表
        /// </summary>
        public DataTable getList(int classid)
        {
            return niDal.getList(classid, gum.GumCitySite.cityid);
        }

        /// <summary>
        /// 获取当前城市站某栏目最新的intNum条新闻
        /// </summary>
        public DataTable getList(int classid, int intNum)
        {
            return niDal.getList(classid, gum.GumCitySite.cityid, intNum);
        }

        /// <summary>
        /// 获取某会员的新闻列表，第二个参数不使用
        /// </summary>
        public DataTable getList(int usid, string strNotuse)
        {
            // strNotuse is forwarded as given; its only role here is to select this member
            // overload rather than getList(int).
            return niDal.getList(usid, strNotuse);
        }

        /// <summary>
        /// 在当前城市站某栏目中按关键词查询新闻；strKey为"0"时随机获取classid条新闻
        /// </summary>
        public DataTable getList(string strKey, int classid)
        {
            // Putting the string first selects this overload rather than getList(int, int); when
            // strKey is "0", the classid argument is used as the number of random rows.
            return niDal.getList(strKey, classid, gum.GumCitySite.cityid);
        }

        /// <summary>
        /// 获取当前城市站待审核的新闻
        /// </summary>
        public DataTable getList2()
        {
            return niDal.getList2(gum.GumCitySite.cityid);
        }

        /// <summary>
        /// 获取某会员已发布的最新intNum条新闻
        /// </summary>
        public DataTable getList2(int usid, int intNum)
        {
            return niDal.getList2(usid, intNum);
        }
    }
}
