/*
 * Reads and writes news articles in da_news through a ConFile object. Every value goes in as a
 * SqlParameter, except row limits, which are int arguments joined into the SQL text. Deletion is
 * soft: delete sets n_delete to 1, the lists and most counts skip such rows, and insert2 reuses a
 * trashed row by overwriting it. n_online drives publication: the public lists ask for 1, the
 * back-end list takes 0 or 2, and the "shenghe" overload of modify writes it together with a
 * reason in n_why. Each method first puts its SQL into the strCon field and then passes it with
 * its parameter list to con; readContent reads that field, so its callers set it just before the
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace EvvoTo
{
    public class NewsInfoDal
    {
        /// <summary>
        /// Every method sends its SQL through this object, via updata, dr, CountData or ds.
        /// </summary>
        ConFile con = new ConFile();         
        /// <summary>
        /// Holds the SQL of the current call, and each method overwrites it. Two overlapping calls
        /// on one instance would share this text.
        /// </summary>
        private string strCon = "";
        /// <summary>
        /// Holds the DataSet of the last list call. The returned table is taken from it under the
        /// name "adslist".
        /// </summary>
        DataSet dds = null;
        /// <summary>
        /// Holds the reader of the last read call. The method that opened it closes and disposes it
        /// after its loop.
        /// </summary>
        SqlDataReader ddr = null;
        #region 修改
        /// <summary>
        /// Adds a new article. The city comes from the cityid argument rather than the model, while
        /// n_date, n_online and n_delete are written as the model carries them, so the caller sets
        /// the publication and trash state at insert time.
        /// </summary>
        public int insert(BririRia.newsMdl hifMdl,int cityid)
        {
            strCon = "insert into da_news (n_classid,n_title,n_adder,n_source,n_cityid,n_NewsInfo,n_suggest,n_pic,n_date,n_red,n_usid,n_online,n_delete) values (@classId,@title,@adder,@source,@cityid,@info,@suggest,@pic,@addate,@ifred,@usid,@ifonline,@ifDelete)";
            List<SqlParameter> spl = new List<SqlParameter>();
            spl.Add(new SqlParameter("@classId",hifMdl.classid));
            spl.Add(new SqlParameter("@title",hifMdl.title));
            spl.Add(new SqlParameter("@adder",hifMdl.adder));
            spl.Add(new SqlParameter("@source",hifMdl.source));
            spl.Add(new SqlParameter("@cityid", cityid));
            spl.Add(new SqlParameter("@info",hifMdl.NewsInfo));
            spl.Add(new SqlParameter("@suggest",hifMdl.suggest));
            spl.Add(new SqlParameter("@pic",hifMdl.pic));
            spl.Add(new SqlParameter("@addate",hifMdl.adDate));
            spl.Add(new SqlParameter("@ifred",hifMdl.ifRed));
            spl.Add(new SqlParameter("@usid",hifMdl.usid));
            spl.Add(new SqlParameter("@ifonline",hifMdl.ifonline));
            spl.Add(new SqlParameter("@ifDelete",hifMdl.ifdelete));
            return con.updata(strCon,spl);
        }

        public int insert2(BririRia.newsMdl hifMdl)
        {
            // Recycles a trashed row instead of inserting one: the subquery takes one row with
            // n_delete=1, in no stated order. Every listed column, n_delete included, is
            // overwritten from the model, while n_cityid, n_hits and n_why keep the old row's
            // values. With no trashed row the subquery yields NULL, n_id=NULL matches nothing, and
            // no row changes.
            strCon = "update da_news set n_classid=@classId,n_title=@title,n_adder=@adder,n_source=@source,n_NewsInfo=@info,n_suggest=@suggest,n_pic=@pic,n_red=@ifred,n_usid=@usid,n_delete=@ifdelete,n_date=@ndate,n_online=@ifonline where n_id=(select top 1 n_id from da_news where n_delete=1)";
            List<SqlParameter> spl = new List<SqlParameter>();
            spl.Add(new SqlParameter("@classId", hifMdl.classid));
            spl.Add(new SqlParameter("@title", hifMdl.title));
            spl.Add(new SqlParameter("@adder", hifMdl.adder));
            spl.Add(new SqlParameter("@source", hifMdl.source));
            spl.Add(new SqlParameter("@info", hifMdl.NewsInfo));
            spl.Add(new SqlParameter("@suggest", hifMdl.suggest));
            spl.Add(new SqlParameter("@pic", hifMdl.pic));
            spl.Add(new SqlParameter("@ifred", hifMdl.ifRed));
            spl.Add(new SqlParameter("@usid", hifMdl.usid));
            spl.Add(new SqlParameter("@ifdelete", hifMdl.ifdelete));
            spl.Add(new SqlParameter("@ndate", hifMdl.adDate));
            spl.Add(new SqlParameter("@ifonline", hifMdl.ifonline));
            return con.updata(strCon, spl);
        }

        public int modify(BririRia.newsMdl hifMdl, int id)
        {
            // This is the editing update for content fields and n_online. It leaves n_date,
            // n_usid, n_cityid, n_delete and n_why as they were.
            strCon = "update da_news set n_classid=@classId,n_title=@title,n_adder=@adder,n_source=@source,n_NewsInfo=@info,n_suggest=@suggest,n_pic=@pic,n_red=@ifred,n_online=@online where n_id=@id";
            List<SqlParameter> spl = new List<SqlParameter>();
            spl.Add(new SqlParameter("@classId", hifMdl.classid));
            spl.Add(new SqlParameter("@title", hifMdl.title));
            spl.Add(new SqlParameter("@adder", hifMdl.adder));
            spl.Add(new SqlParameter("@source", hifMdl.source));
            spl.Add(new SqlParameter("@info", hifMdl.NewsInfo));
            spl.Add(new SqlParameter("@suggest", hifMdl.suggest));
            spl.Add(new SqlParameter("@pic", hifMdl.pic));
            spl.Add(new SqlParameter("@ifred", hifMdl.ifRed));
            spl.Add(new SqlParameter("@online", hifMdl.ifonline));
            spl.Add(new SqlParameter("@id", id));
            return con.updata(strCon, spl);  
        }
        public int modify(BririRia.newsMdl hifMdl, int id, string strType)
        {
            // Only the "shenghe" type is handled: it writes the review result into n_online and
            // its reason into n_why. Any other strType touches nothing and returns 0.
            if (strType == "shenghe")
            {
                strCon = "update da_news set n_online=@online,n_why=@why where n_id=@id";
                List<SqlParameter> spl = new List<SqlParameter>();
                spl.Add(new SqlParameter("@online", hifMdl.ifonline));
                spl.Add(new SqlParameter("@why", hifMdl.strWhy));
                spl.Add(new SqlParameter("@id", id));
                return con.updata(strCon, spl);
            }
            else
            {
                
                    return 0;
            }
        }
        /// <summary>
        /// 新闻浏览次数加1
        /// </summary>
        public int visitorUpdate(int id)
        {
            // The increment happens inside one UPDATE, so there is no separate read and write for
            // concurrent hits to interleave. A NULL n_hits stays NULL, because NULL+1 is NULL in
            // SQL.
            strCon = "update da_news set n_hits=n_hits+1 where n_id=@id";
            List<SqlParameter> spl = new List<SqlParameter>();
            spl.Add(new SqlParameter("@id", id));
            return con.updata(strCon, spl);
        }
        #endregion
        #region 删除
        public int delete(int id)
        {
            // The row stays in the table with n_delete=1, so insert2 can later overwrite it.
            strCon = "update da_news set n_delete=1 where n_id=@id";
            List<SqlParameter> spl = new List<SqlParameter>();
            spl.Add(new SqlParameter("@id", id));
            return con.updata(strCon, spl);
        }

        public int delete(string id)
        {
            List<SqlParameter> spl = new List<SqlParameter>();
            List<string> names = new List<string>();
            // Takes a comma list: for "4, 9" each piece is trimmed and bound as its own parameter,
            // @id0='4' and @id1='9'. A null list is treated as an empty string.
            foreach (string part in (id ?? "").Split(','))
            {
                string name = "@id" + names.Count;
                names.Add(name);
                spl.Add(new SqlParameter(name, part.Trim()));
            }
            // Only the generated parameter names enter the SQL, giving "n_id in (@id0,@id1)".
            // names and spl are filled in the same loop, so @idN always pairs with the N-th piece.
            strCon = string.Format("update da_news set n_delete=1  where n_id in ({0})", string.Join(",", names));
            return con.updata(strCon, spl);   
        }
        #endregion
        #region 获取新闻信息
        /// <summary>
        /// Returns one column of an article as text: "usid" reads n_usid, and any other strTitle
        /// reads n_title. With no row, or any exception, the result is the empty string.
        /// </summary>
        public string getInfo(int id, string strTitle)
        {
            string str = "";
            try
            {
                if (strTitle == "usid")
                {
                    strCon = "select top 1 n_usid from da_news where n_id=@id";
                    List<SqlParameter> spl = new List<SqlParameter>();
                    spl.Add(new SqlParameter("@id", id));
                    ddr = con.dr(strCon, spl);
                    // top 1 limits the loop to at most one pass.
                    while (ddr.Read())
                    {
                        str = ddr["n_usid"].ToString();
                    }
                    ddr.Close();
                    ddr.Dispose();
                }
                else
                {
                    strCon = "select top 1 n_title from da_news where n_id=@id";
                    List<SqlParameter> spl = new List<SqlParameter>();
                    spl.Add(new SqlParameter("@id", id));
                    ddr = con.dr(strCon, spl);
                    while (ddr.Read())
                    {
                        str = ddr["n_title"].ToString();
                    }
                    ddr.Close();
                    ddr.Dispose();
                }
            }
            catch { }
            return str;
        }
        public BririRia.newsMdl getInfo(int id)
        {
            // No row leaves this fresh model as the result. Rows are read whatever their trash or
            // online state.
            BririRia.newsMdl hfm = new BririRia.newsMdl();
            strCon = "select top 1 * from da_news where n_id=@id";
            List<SqlParameter> spl = new List<SqlParameter>();
            spl.Add(new SqlParameter("@id", id));
            ddr = con.dr(strCon, spl);
            while (ddr.Read())
            {
                hfm.title = ddr["n_title"].ToString();
                hfm.adder = ddr["n_adder"].ToString();
                hfm.source = ddr["n_source"].ToString();
                hfm.NewsInfo = ddr["n_NewsInfo"].ToString();
                // This parse has no fallback, so an n_classid that int.Parse rejects throws out of
                // the method.
                hfm.classid = int.Parse(ddr["n_classid"].ToString());
                try
                {
                    // A bit column reads as "True" or "False", which bool.Parse accepts. DBNull
                    // becomes "" and lands in the catch, and the same goes for the fallbacks
                    // below: adDate becomes the current time, usid 0 and cityid 1.
                    hfm.suggest = bool.Parse(ddr["n_suggest"].ToString());
                }
                catch
                {
                    hfm.suggest = false;
                }
                hfm.pic = ddr["n_pic"].ToString();
                try
                {
                    hfm.adDate = DateTime.Parse(ddr["n_date"].ToString());
                }
                catch
                {
                    hfm.adDate = DateTime.Now;
                }

                try
                {
                    hfm.ifRed = bool.Parse(ddr["n_red"].ToString());
                }
                catch
                {
                    hfm.ifRed = false;
                }
                try
                {
                    hfm.usid = int.Parse(ddr["n_usid"].ToString());
                }
                catch
                {
                    hfm.usid = 0;
                }
                try
                {
                    hfm.cityid= int.Parse(ddr["n_cityid"].ToString());
                }
                catch
                {
                    hfm.cityid = 1;
                }
            }
            ddr.Close();
            ddr.Dispose();           
            return hfm;
        }
        /// <summary>
        /// 获取会员自己的新闻（用于会员修改）。As getInfo(int), but for an article of someone else
        /// a blank model (usid 0) comes back.
        /// </summary>
        public BririRia.newsMdl getInfo(int id, int usid)
        {
            // Ownership check on top of getInfo(id). If article 12 belongs to member 5,
            // getInfo(12, 5) returns the full model and getInfo(12, 7) returns a blank one.
            BririRia.newsMdl hfm = getInfo(id);
            return hfm.usid == usid ? hfm : new BririRia.newsMdl();
        }
        /// <summary>
        /// 获取新闻内容（编号、标题、栏目名称、内容）。An unknown id gives an empty model.
        /// </summary>
        public BririRia.newsInfoMdl getNewsContent(int id)
        {
            // The left join keeps an article whose class row is missing; ClassName then reads
            // DBNull, which becomes "".
            strCon = "select top 1 n.n_id,n.n_title,n.n_NewsInfo,c.n_ClassName from da_news as n left join da_NewsClass as c on c.n_id=n.n_classid where n.n_id=@id";
            List<SqlParameter> spl = new List<SqlParameter>();
            spl.Add(new SqlParameter("@id", id));
            // strCon must already hold this query, because readContent runs the field, not an
            // argument.
            return readContent(spl);
        }
        /// <summary>
        /// 获取某栏目最新的一条新闻。Only online, untrashed rows of the class and city, newest
        /// first like getList(classid, cityid). With none an empty model comes back.
        /// </summary>
        public BririRia.newsInfoMdl getLastNews(int classid, int cityid)
        {
            // The order is the same as in getList(classid, cityid): on equal dates the higher n_id
            // wins.
            strCon = "select top 1 n.n_id,n.n_title,n.n_NewsInfo,c.n_ClassName from da_news as n left join da_NewsClass as c on c.n_id=n.n_classid where n.n_classid=@classid and n.n_cityid=@cityid and n.n_delete<>1 and n.n_online=1 order by n.n_date desc,n.n_id desc";
            List<SqlParameter> spl = new List<SqlParameter>();
            spl.Add(new SqlParameter("@classid", classid));
            spl.Add(new SqlParameter("@cityid", cityid));
            return readContent(spl);
        }
        /// <summary>
        /// Runs strCon and reads its first row (n_id, n_title, n_ClassName, n_NewsInfo) into a model.
        /// </summary>
        private BririRia.newsInfoMdl readContent(List<SqlParameter> spl)
        {
            // The calling queries use top 1, so the loop runs at most once. With no row, the model
            // keeps its constructor defaults.
            BririRia.newsInfoMdl niMdl = new BririRia.newsInfoMdl();
            ddr = con.dr(strCon, spl);
            while (ddr.Read())
            {
                niMdl.Id = int.Parse(ddr["n_id"].ToString());
                niMdl.FullTitle = ddr["n_title"].ToString();
                niMdl.ClassName = ddr["n_ClassName"].ToString();
                niMdl.info = ddr["n_NewsInfo"].ToString();
            }
            ddr.Close();
            ddr.Dispose();
            return niMdl;
        }
        /// <summary>
        /// 获取同一栏目中上一篇（"&lt;"）或下一篇（"&gt;"）新闻的编号。Only online, untrashed
        /// rows count. When there is no such article the given id comes back, so the link stays
        /// on the current one.
        /// </summary>
        public int getIdContent(int id, string strType)
        {
            // Starts at the given id so that "no neighbour" returns it unchanged. With ids 3, 7
            // and 9 online in one class: 7 with "<" gives 3, 7 with ">" gives 9, and 9 with ">"
            // stays 9.
            int intReturn = id;
            if (strType == "<")
            {
                // The subquery finds the current article's class, so neighbours come only from
                // that class. Neighbours are ordered by n_id, not n_date. Any strType other than
                // "<" takes the next-article branch.
                strCon = "select top 1 n_id from da_news where n_id<@id and n_classid=(select top 1 n_classid from da_news where n_id=@id) and n_delete<>1 and n_online=1 order by n_id desc";
            }
            else
            {
                strCon = "select top 1 n_id from da_news where n_id>@id and n_classid=(select top 1 n_classid from da_news where n_id=@id) and n_delete<>1 and n_online=1 order by n_id asc";
            }
            List<SqlParameter> spl = new List<SqlParameter>();
            spl.Add(new SqlParameter("@id", id));
            ddr = con.dr(strCon, spl);
            while (ddr.Read())
            {
                intReturn = int.Parse(ddr["n_id"].ToString());
            }
            ddr.Close();
            ddr.Dispose();
            return intReturn;
        }
        #endregion

        #region Count
        public int Count()
        {
            // Counts every untrashed row, whatever its online state, class or city.
            strCon = "select Count(n_id) from da_news where n_delete<>1";
            List<SqlParameter> Spl = new List<SqlParameter>();
            return con.CountData(strCon, Spl);
        }
        public int Count(string strTitle)
        {
            // Exact title match, not LIKE, over untrashed rows.
            strCon = "select Count(n_id) from da_news where n_title=@strTitle and n_delete<>1";
            List<SqlParameter> spl = new List<SqlParameter>();
            spl.Add(new SqlParameter("@strTitle", strTitle));
            return con.CountData(strCon, spl);
        }
        public int Count(int id, int usid, int notuse)
        {
            // Gives 1 when the article belongs to usid, is not online (n_online<>1) and is not
            // trashed, else 0. n_id narrows it to one row at most.
            strCon = "select Count(n_id) from da_news where n_id=@nid and n_usid=@usid and n_online<>1 and n_delete<>1";
            List<SqlParameter> spl = new List<SqlParameter>();
            spl.Add(new SqlParameter("@nid", id));
            spl.Add(new SqlParameter("@usid", usid));
            return con.CountData(strCon, spl);
        }
        public int Count(int usid)
        {
            // Counts a member's untrashed articles, whatever their online state.
            strCon = "select Count(n_id) from da_news where n_usid=@usid and n_delete<>1";
            List<SqlParameter> spl = new List<SqlParameter>();
            spl.Add(new SqlParameter("@usid", usid));
            return con.CountData(strCon, spl);
        }
        public int Count(int classid, int cityid)
        {
            // Unlike getList(classid, cityid), this count includes articles that are not online.
            strCon = "select Count(n_id) from da_news where n_classid=@classid and n_cityid=@cityid and n_delete<>1";
            List<SqlParameter> spl = new List<SqlParameter>();
            spl.Add(new SqlParameter("@classid", classid));
            spl.Add(new SqlParameter("@cityid", cityid));
            return con.CountData(strCon, spl);
        }
        public int Count(string strDelete, string int2)
        {
            // Counts trashed rows only (n_delete=1), the opposite filter from the other overloads.
            strCon = "select Count(n_id) from da_news where n_delete=1";
            List<SqlParameter> spl = new List<SqlParameter>();
            return con.CountData(strCon, spl);
        }
        #endregion
        #region 获取数据
        /// <summary>
        /// 获取前台新闻数据
        /// </summary>
        /// <param name="classid">栏目编号</param>
        public DataTable getList(int classid,int cityid)
        {
            List<SqlParameter> spl = new List<SqlParameter>();
            // Published, untrashed articles of one class and city, newest n_date first, with the
            // higher n_id first on equal dates.
            strCon = "select n_id,n_title,n_adder,n_source,n_suggest,n_date,n_red,n_online,n_why from da_news where n_classid=@classid and n_cityid=@cityid and n_delete<>1 and n_online=1 order by n_date desc,n_id desc";
            spl.Add(new SqlParameter("@classid",classid));
            spl.Add(new SqlParameter("@cityid", cityid));
            dds = con.ds(strCon, spl, "adslist");
            return dds.Tables["adslist"];
        }
        /// <summary>
        /// 获取后台新闻数据
        /// </summary>
        public DataTable getList2(int cityid)
        {
            List<SqlParameter> spl = new List<SqlParameter>();
            // The back-end list covers all classes of the city, but only rows with n_online 0 or
            // 2.
            strCon = "select n_id,n_title,n_usid,n_online,n_source,n_suggest,n_date,n_why from da_news where n_cityid=@cityid and n_delete<>1 and (n_online=0 or n_online=2) order by n_date desc,n_id desc";
            spl.Add(new SqlParameter("@cityid",cityid));
            dds = con.ds(strCon, spl, "adslist");
            return dds.Tables["adslist"];
        }
        public DataTable getList(int usid, string strNotuse)
        {
            List<SqlParameter> spl = new List<SqlParameter>();
            // @classid carries the member id here. All of the member's untrashed articles come
            // back, online or not.
            strCon = "select n_title,n_classid,n_online,n_date,n_id,n_red,n_why from da_news where n_usid=@classid and n_delete<>1 order by n_date desc, n_id desc";
            spl.Add(new SqlParameter("@classid", usid));
            dds = con.ds(strCon, spl, "adslist");
            return dds.Tables["adslist"];
        }

        public DataTable getList2(int usid, int intNum)
        {
            List<SqlParameter> spl = new List<SqlParameter>();
            // intNum caps the rows and goes into the text as an int. Only online articles of the
            // member are listed.
            strCon = "select top " + intNum + " n_title,n_red,n_date,n_id from da_news where n_usid=@classid and n_delete<>1 and n_online=1 order by n_date desc, n_id desc";
            spl.Add(new SqlParameter("@classid", usid));
            dds = con.ds(strCon, spl, "adslist");
            return dds.Tables["adslist"];
        }
        public DataTable getList(int classid,int cityid, int intNum)
        {
            List<SqlParameter> spl = new List<SqlParameter>();
            strCon = "select top " + intNum + " n_title,n_date,n_red,n_id,n_usid from da_news where n_classid=@classid and n_cityid=@cityid and n_delete<>1 and n_online=1 order by n_date desc, n_id desc";
            spl.Add(new SqlParameter("@classid", classid));
            spl.Add(new SqlParameter("@cityid", cityid));
            dds = con.ds(strCon, spl, "adslist");
            return dds.Tables["adslist"];
        }
        public DataTable getList(int classid,int cityid, int intNum, string havePic)
        {
            List<SqlParameter> spl = new List<SqlParameter>();
            // Picture list: suggested articles with a non-empty n_pic. A NULL n_pic is left out
            // too, since NULL<>'' is not true in SQL.
            strCon = "select top " + intNum + " n_pic,n_title,n_id from da_news where n_classid=@classid and n_cityid=@cityid and n_suggest=1 and n_delete<>1 and n_online=1 and n_pic<>'' order by n_date desc, n_id desc";
            spl.Add(new SqlParameter("@classid", classid));
            spl.Add(new SqlParameter("@cityid", cityid));
            dds = con.ds(strCon, spl, "adslist");
            return dds.Tables["adslist"];
        }
        public DataTable getList(int intId)
        {
            List<SqlParameter> spl = new List<SqlParameter>();
            // intId is a row count here, not an id. getList(5) gives up to five newest published
            // articles from every class and city, ordered by n_date alone.
            strCon = "select top " + intId+" n_id,n_title,n_red from da_news where n_delete<>1 and n_online=1 order by n_date desc";
            dds = con.ds(strCon, spl, "adslist");
            return dds.Tables["adslist"];
        }
        public DataTable getList(string strKey,int classid,int cityid)
        {
            List<SqlParameter> spl = new List<SqlParameter>();
            // "0" switches to a random pick: classid becomes the row count, newid() shuffles, and
            // cityid is not used. Any other key runs a search within one class and city.
            if (strKey == "0")
            {
                strCon = "select top " + classid + " n_id,n_title from da_news where n_delete<>1 and n_online=1 order by newid()";
            }
            else
            {
                strCon = "select n_id,n_title,n_adder,n_source,n_suggest,n_date,n_red,n_online,n_why,n_usid from da_news where n_classid=@classid and n_delete<>1 and n_online=1 and (n_title like @strkey or n_NewsInfo like @strkey) and n_cityid=@cityid order by n_date desc, n_id desc";
                spl.Add(new SqlParameter("@classid", classid));
                // The key is wrapped in % for a contains match on title or body. Any % or _ inside
                // the key act as LIKE wildcards as well.
                spl.Add(new SqlParameter("@strkey", "%" + strKey + "%"));
                spl.Add(new SqlParameter("@cityid", cityid));
            }
            dds = con.ds(strCon, spl, "adslist");
            return dds.Tables["adslist"];
        }
        #endregion
    }
}
