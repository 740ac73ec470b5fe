/*
 * Reads and writes rows of the da_banner table through a ConFile instance, passing every value as
 * a SqlParameter and keeping the SQL text in the shared strCon field. Writes hand their statement
 * to con.updata and return its int result unchanged. Counts go through con.CountData, lists come
 * from con.ds as a DataTable named "banners", and getInfo reads one row from con.dr into a
 * BririRia.BannerMdl. Because strCon, dds and ddr are instance fields, each call overwrites
 * whatever the previous call left in them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace EvvoTo
{
    /// <summary>
    /// Each bannerDal instance creates one ConFile that every method reuses. No method reads
    /// strCon, dds or ddr before assigning it, so the methods can be called in any order.
    /// </summary>
    public class bannerDal
    {
        //为实现代码重用而定义的变量
        private String strCon = "";
        /// <summary>
        /// 获取返回的DataSet
        /// </summary>
        DataSet dds = null;
        /// <summary>
        /// 返回的SqlDataReader对象
        /// </summary>
        private SqlDataReader ddr = null;
        //返回的数据库结果集。
        ConFile con = new ConFile();

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="bml">BririRia.BannerMdl类型的实例类型</param>
        /// <returns>int 插入的行数</returns>
        public int insert(BririRia.BannerMdl bml, int cityid)
        {
            // Adds a banner for the given cityid and for the page position in bml.positionPage.
            // b_pic2, b_link2, b_price, the time window and b_usid are not in the column list, so
            // they are filled later by modify or buyBanner.
            strCon = @"insert into 
                    da_banner 
                    (b_title,b_pic,b_link,b_myid,b_show,b_cityId,b_position) 
                    values 
                    (@title,@pic,@link,@myid,@show,@cityid,@postionPage)";

            List<SqlParameter> sqlPara = new List<SqlParameter>();
            sqlPara.Add(new SqlParameter("@title", bml.title));
            sqlPara.Add(new SqlParameter("@pic", bml.pic));
            sqlPara.Add(new SqlParameter("@link", bml.link));
            sqlPara.Add(new SqlParameter("@myid", bml.myid));
            sqlPara.Add(new SqlParameter("@show", bml.show));
            sqlPara.Add(new SqlParameter("@cityid", cityid));
            sqlPara.Add(new SqlParameter("@postionPage", bml.positionPage));

            return con.updata(strCon, sqlPara);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="bml">BririRia.BannerMdl类型的实例类型</param>
        /// <param name="id">int 要修改的信息的id号</param>
        /// <returns>int 修改的行数</returns>
        public int modify(BririRia.BannerMdl bml, int id)
        {
            // Overwrites the title, both picture/link pairs, b_myid, b_show, the price and the
            // time window of the row whose b_id is id. City, position and b_usid are left
            // unchanged, and the row key comes from the argument, not from bml.
            strCon = @"update  
                    da_banner 
                    set 
                    b_title=@title,b_pic=@pic,b_pic2=@pic2,b_link=@link,b_link2=@link2,b_myid=@myid,b_show=@show,b_price=@price,b_beginTime=@beginTime,b_endTime=@endTime  
                    where 
                    b_id=@id";
            List<SqlParameter> sqlPara = new List<SqlParameter>();
            sqlPara.Add(new SqlParameter("@title", bml.title));
            sqlPara.Add(new SqlParameter("@pic", bml.pic));
            sqlPara.Add(new SqlParameter("@pic2", bml.pic2));
            sqlPara.Add(new SqlParameter("@link", bml.link));
            sqlPara.Add(new SqlParameter("@link2", bml.link2));
            sqlPara.Add(new SqlParameter("@myid", bml.myid));
            sqlPara.Add(new SqlParameter("@show", bml.show));
            sqlPara.Add(new SqlParameter("@price", bml.fltPrice));
            // The dates are sent as given. getInfo sets them to DateTime.Now when the stored value
            // does not parse, so a model loaded from a row with no dates writes its load time back
            // here.
            sqlPara.Add(new SqlParameter("@beginTime", bml.dtBeginTime));
            sqlPara.Add(new SqlParameter("@endTime", bml.dtEndTime));
            sqlPara.Add(new SqlParameter("@id", id));

            return con.updata(strCon, sqlPara);
        }

        /// <summary>
        /// 修改广告投放
        /// </summary>
        /// <param name="bml">BririRia.BannerMdl类型的实例类型</param>
        /// <param name="id">int 要修改的信息的id号</param>
        /// <returns>int 修改的行数</returns>
        public int buyBanner(BririRia.BannerMdl bml, int id)
        {
            // Sets the title, the second picture/link, the time window and the owning member
            // b_usid. b_pic, b_link, b_show and b_price keep their stored values.
            strCon = @"update  
                    da_banner 
                    set 
                    b_title=@title,b_pic2=@pic2,b_link2=@link2,b_beginTime=@beginTime,b_endTime=@endTime,b_usid=@usid   
                    where 
                    b_id=@id";
            List<SqlParameter> sqlPara = new List<SqlParameter>();
            sqlPara.Add(new SqlParameter("@title", bml.title));
            sqlPara.Add(new SqlParameter("@pic2", bml.pic2));
            sqlPara.Add(new SqlParameter("@link2", bml.link2));
            sqlPara.Add(new SqlParameter("@beginTime", bml.dtBeginTime));
            sqlPara.Add(new SqlParameter("@endTime", bml.dtEndTime));
            sqlPara.Add(new SqlParameter("@usid", bml.intUsid));
            sqlPara.Add(new SqlParameter("@id", id));

            return con.updata(strCon, sqlPara);
        }

        /// <summary>
        /// 修改广告投放
        /// </summary>
        /// <param name="bml">BririRia.BannerMdl类型的实例类型</param>
        /// <param name="id">int 要修改的信息的id号</param>
        /// <returns>int 修改的行数</returns>
        public int MdfyBanner(BririRia.BannerMdl bml, int id)
        {
            // This is the narrowest of the three updates: only the title, b_pic2 and b_link2
            // change. The time window and b_usid set by buyBanner stay as they were.
            strCon = @"update  
                    da_banner 
                    set 
                    b_title=@title,b_pic2=@pic2,b_link2=@link2    
                    where 
                    b_id=@id";
            List<SqlParameter> sqlPara = new List<SqlParameter>();
            sqlPara.Add(new SqlParameter("@title", bml.title));
            sqlPara.Add(new SqlParameter("@pic2", bml.pic2));
            sqlPara.Add(new SqlParameter("@link2", bml.link2));
            sqlPara.Add(new SqlParameter("@id", id));

            return con.updata(strCon, sqlPara);
        }


        /// <summary>
        /// 计算某城市某位置的广告数量
        /// </summary>
        /// <param name="positionPage">string 广告位置</param>
        /// <returns>int 返回的查询出来的信息总数</returns>
        public int countBanner(int cityid, string positionPage)
        {
            // Both filters must match, so a city that has banners only at other positions counts 0
            // for this one.
            strCon = "select Count(*) from da_banner where b_cityId=@cityid and b_position=@positionPage";
            List<SqlParameter> sqlPara = new List<SqlParameter>();
            sqlPara.Add(new SqlParameter("@cityid", cityid));
            sqlPara.Add(new SqlParameter("@positionPage", positionPage));
            return con.CountData(strCon, sqlPara);
        }

        /// <summary>
        /// 获取的DataTable
        /// </summary>
        /// <param name="strType">string 要查询的类型</param>
        /// <param name="positionPage">string 广告位置</param>
        /// <returns>DataTable  返回的DataTable。</returns>
        public DataTable getList(int cityid, string strType, string positionPage)
        {
            // The switch compares exact strings, so only "onlyShow" adds the b_show=1 filter.
            // "all", null, or a different case such as "OnlyShow" all take the unfiltered query.
            switch (strType)
            {
                case "all":
                    strCon = "select * from da_banner where b_cityId=@cityid and b_position=@positionPage order by b_myid asc";
                    break;
                case "onlyShow":
                    strCon = "select * from da_banner where b_cityId=@cityid and b_position=@positionPage and b_show=1 order by b_myid asc";
                    break;
                default:
                    strCon = "select * from da_banner where b_cityId=@cityid and b_position=@positionPage order by b_myid asc";
                    break;
            }
            List<SqlParameter> sqlPara = new List<SqlParameter>();
            sqlPara.Add(new SqlParameter("@cityid", cityid));
            sqlPara.Add(new SqlParameter("@positionPage", positionPage));
            dds = con.ds(strCon, sqlPara, "banners");
            return dds.Tables["banners"];
        }

        /// <summary>
        /// 获取某会员投放的广告列表
        /// </summary>
        /// <param name="usid">int 会员id</param>
        /// <returns>DataTable  返回的DataTable。</returns>
        public DataTable getList(int usid)
        {
            // Returns the shown banners owned by one member, ordered by b_myid. The parameter
            // keeps the name @cityid but carries usid.
            strCon = "select * from da_banner where b_usid=@cityid and b_show=1 order by b_myid asc";

            List<SqlParameter> sqlPara = new List<SqlParameter>();
            sqlPara.Add(new SqlParameter("@cityid", usid));
            dds = con.ds(strCon, sqlPara, "banners");
            return dds.Tables["banners"];
        }

        /// <summary>
        /// 根据传过来的id，获取相应的信息
        /// </summary>
        /// <param name="id">int 信息的id</param>
        /// <returns>BririRia.BannerMdl 实例。信息实体</returns>
        public BririRia.BannerMdl getInfo(int id, int cityid)
        {
            BririRia.BannerMdl bnr = new BririRia.BannerMdl();
            // With top 1 and the city filter, at most one row is read. An id that belongs to
            // another city yields no row, and the method then returns a fresh BannerMdl whose id
            // is not set.
            strCon = "select top 1 * from da_banner where b_id=@id and b_cityId=@cityid";

            List<SqlParameter> sqlPara = new List<SqlParameter>();
            sqlPara.Add(new SqlParameter("@id", id));
            sqlPara.Add(new SqlParameter("@cityid", cityid));
            ddr = con.dr(strCon, sqlPara);
            while (ddr.Read())
            {
                bnr.id = id;
                bnr.title = ddr["b_title"].ToString();
                bnr.pic = ddr["b_pic"].ToString();
                bnr.pic2 = ddr["b_pic2"].ToString();
                bnr.link = ddr["b_link"].ToString();
                bnr.link2 = ddr["b_link2"].ToString();
                // myid and show have no fallback. A NULL in b_myid or b_show becomes an empty
                // string through ToString, the parse throws, and the exception leaves the method.
                bnr.myid = int.Parse(ddr["b_myid"].ToString());
                bnr.show = bool.Parse(ddr["b_show"].ToString());
                bnr.positionPage = ddr["b_position"].ToString();
                // Price, dates and owner each get a fallback. For example, a NULL b_price becomes
                // "" through ToString, float.Parse throws, and fltPrice is set to 50. In the same
                // way, missing dates become DateTime.Now and a missing owner becomes 0.
                try
                {
                    bnr.fltPrice = float.Parse(ddr["b_price"].ToString());
                }
                catch
                {
                    bnr.fltPrice = 50;
                }
                try
                {
                    bnr.dtBeginTime = DateTime.Parse(ddr["b_beginTime"].ToString());
                }
                catch
                {
                    bnr.dtBeginTime = DateTime.Now;
                }
                try
                {
                    bnr.dtEndTime = DateTime.Parse(ddr["b_endTime"].ToString());
                }
                catch
                {
                    bnr.dtEndTime = DateTime.Now;
                }
                try
                {
                    bnr.intUsid = int.Parse(ddr["b_usid"].ToString());
                }
                catch
                {
                    bnr.intUsid = 0;
                }
            }
            ddr.Close();
            ddr.Dispose();
            return bnr;
        }
    }
}
