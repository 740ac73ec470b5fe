/*
 * Stores help entries in da_HelpInfo, each tied to a class id, a page text and a suggest flag.
 * Inserts, edits and deletes go through ConFile.updata, single entries are read through a data
 * reader into a HelpInfoMdl, and lists come back as a DataTable. The overloads of getInfo and
 * getList differ only by parameter types, so the argument types a caller passes choose the query:
 * by id, by class, newest in a class, by page, or by keyword.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using EvvoTo;
using BririRia;

namespace EvvoTo
{
    public class HelpInfoDal
    {
        private string strCon = "";
        private DataSet dds = null;
        SqlDataReader ddr = null;
        ConFile con = new ConFile();

        /// <summary>
        /// 添加内容
        /// </summary>
        /// <param name="hifMdl"></param>
        /// <returns></returns>
        public int insert(HelpInfoMdl hifMdl)
        {
            // h_inPage holds the page text that getList(string,int,int) later matches with LIKE.
            strCon = @"insert into da_HelpInfo (h_classid,h_title,h_info,h_suggest,h_inPage) values (@classId,@title,@info,@suggest,@inPage)";
            List<SqlParameter> pl = new List<SqlParameter>();
            pl.Add(new SqlParameter("@classId",hifMdl.classid));
            pl.Add(new SqlParameter("@title", hifMdl.title));
            pl.Add(new SqlParameter("@info",hifMdl.info));
            pl.Add(new SqlParameter("@suggest", hifMdl.suggest));
            pl.Add(new SqlParameter("@inPage", hifMdl.inPage));
            return con.updata(strCon, pl);
        }
        /// <summary>
        /// 修改内容
        /// </summary>
        /// <param name="hifMdl"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public int modify(HelpInfoMdl hifMdl, int id)
        {
            // Rewrites every editable column of the row whose h_id equals id.
            strCon = "update da_HelpInfo set h_classid=@classId,h_title=@title,h_info=@info,h_suggest=@suggest,h_inPage=@inPage where h_id=@id";
            List<SqlParameter> pl = new List<SqlParameter>();
            pl.Add(new SqlParameter("@classId", hifMdl.classid));
            pl.Add(new SqlParameter("@title", hifMdl.title));
            pl.Add(new SqlParameter("@info", hifMdl.info));
            pl.Add(new SqlParameter("@suggest", hifMdl.suggest));
            pl.Add(new SqlParameter("@inPage", hifMdl.inPage));
            pl.Add(new SqlParameter("@id", id));
            return con.updata(strCon, pl);
        }

        /// <summary>
        /// 删除内容
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int delete(int id)
        {
            strCon = "delete from da_HelpInfo where h_id=@id";
            List<SqlParameter> pl = new List<SqlParameter>();
            pl.Add(new SqlParameter("@id", id));
            return con.updata(strCon, pl);
        }
        /// <summary>
        /// 删除多个
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int delete(string id)
        {
            // Turns a comma-separated id list into one parameter per valid integer: for "3, x,7"
            // the pieces 3 and 7 become @id0 and @id1 and the statement ends in (@id0,@id1); x and
            // blank pieces are skipped.
            List<SqlParameter> pl = new List<SqlParameter>();
            List<string> names = new List<string>();
            foreach (string s in (id ?? "").Split(','))
            {
                int n;
                if (int.TryParse(s.Trim(), out n))
                {
                    string name = "@id" + names.Count.ToString();
                    names.Add(name);
                    pl.Add(new SqlParameter(name, n));
                }
            }
            // A null string, or one with no valid integer, returns 0 without running any SQL,
            // since an empty in () list is not valid SQL.
            if (names.Count == 0)
                return 0;
            // Only the generated parameter names enter the SQL text; the numbers themselves travel
            // as parameters.
            strCon = string.Format("delete from da_HelpInfo where h_id in ({0})", string.Join(",", names.ToArray()));
            return con.updata(strCon, pl);
        }

        /// <summary>
        /// 获取内容信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public HelpInfoMdl getInfo(int id)
        {
            HelpInfoMdl hMdl = new HelpInfoMdl();
            strCon = "select top 1 * from da_HelpInfo where h_id=@id";
            List<SqlParameter> pl = new List<SqlParameter>();
            pl.Add(new SqlParameter("@id", id));
            ddr = con.dr(strCon, pl);
            // With top 1 on h_id the loop runs at most once; no row leaves the new model as
            // created. h_id is not copied into the model.
            while (ddr.Read())
            {
                hMdl.title = ddr["h_title"].ToString();
                hMdl.info = ddr["h_info"].ToString();
                hMdl.classid = int.Parse(ddr["h_classid"].ToString());
                hMdl.suggest = bool.Parse(ddr["h_suggest"].ToString());
                hMdl.inPage = ddr["h_inPage"].ToString();
            }
            ddr.Close(); ddr.Dispose();
            return hMdl;
        }

        /// <summary>
        /// 获取内容信息
        /// </summary>
        /// <param name="classid"></param>
        /// <returns></returns>
        public HelpInfoMdl getInfo(int classid,int intNum)
        {
            HelpInfoMdl hMdl = new HelpInfoMdl();
            // Looks up by class rather than by id; top 1 has no order by, so which row of the
            // class comes back is left to the database.
            strCon = "select top 1 * from da_HelpInfo where h_classid=@id";
            List<SqlParameter> pl = new List<SqlParameter>();
            pl.Add(new SqlParameter("@id", classid));
            ddr = con.dr(strCon, pl);
            while (ddr.Read())
            {
                hMdl.title = ddr["h_title"].ToString();
                hMdl.info = ddr["h_info"].ToString();
                hMdl.classid = int.Parse(ddr["h_classid"].ToString());
                hMdl.suggest = bool.Parse(ddr["h_suggest"].ToString());
                hMdl.inPage = ddr["h_inPage"].ToString();
            }
            ddr.Close(); ddr.Dispose();
            return hMdl;
        }

        /// <summary>
        /// 内容的数量
        /// </summary>
        /// <returns></returns>
        public int count()
        {
            // Counts every row, with no class or page filter.
            strCon = "select Count(*) from da_HelpInfo";
            List<SqlParameter> pl = new List<SqlParameter>();
            return con.CountData(strCon,pl);
        }

        /// <summary>
        /// 获取某类内容列表
        /// </summary>
        /// <param name="classid"></param>
        /// <returns></returns>
        public DataTable getList(int classid)
        {
            List<SqlParameter> pl = new List<SqlParameter>();
            // Returns only id, title and suggest flag, oldest id first.
            strCon = "select h_id,h_title,h_suggest from da_HelpInfo where h_classid=@classid order by h_id asc";
            pl.Add(new SqlParameter("@classid", classid));
            dds = con.ds(strCon, pl, "adslist");
            return dds.Tables["adslist"];
        }

        /// <summary>
        /// 获取某类内容列表
        /// </summary>
        /// <param name="classid"></param>
        /// <returns></returns>
        public DataTable getList(int classid,int intNum)
        {
            List<SqlParameter> pl = new List<SqlParameter>();
            // intNum is an int, so only its digits reach the SQL text; with intNum 5 the five
            // entries of the class with the highest h_id come back, newest first.
            strCon = "select top " + intNum.ToString() + " * from da_HelpInfo where h_classid=@classid order by h_id desc";
            pl.Add(new SqlParameter("@classid", classid));
            dds = con.ds(strCon, pl, "adslist");
            return dds.Tables["adslist"];
        }

        /// <summary>
        /// 获取某页的介绍内容
        /// </summary>
        /// <param name="strPage"></param>
        /// <param name="intNum"></param>
        /// <returns></returns>
        public DataTable getList(string strPage, int intNum,int classId)
        {
            List<SqlParameter> pl = new List<SqlParameter>();
            // classId 0 drops the class filter and searches every class; any other value adds the
            // @classid condition.
            if (classId == 0)
                strCon = "select top " + intNum.ToString() + " * from da_HelpInfo where h_inPage like @inPage order by h_id asc";
            else
            {
                strCon = "select top " + intNum.ToString() + " * from da_HelpInfo where h_inPage like @inPage and h_classid=@classid order by h_id asc";
                pl.Add(new SqlParameter("@classid", classId));
            }
            // The page text is wrapped in %, so it matches anywhere inside h_inPage: a strPage of
            // index also matches index.aspx.
            pl.Add(new SqlParameter("@inPage", "%" + strPage + "%"));
            dds = con.ds(strCon, pl, "adslist");
            return dds.Tables["adslist"];
        }

        /// <summary>
        /// 获取某类内容列表，根据关键字查询 标题
        /// </summary>
        /// <param name="strKey"></param>
        /// <param name="classid"></param>
        /// <returns></returns>
        public DataTable getList(string strKey, int classid)
        {
            List<SqlParameter> pl = new List<SqlParameter>();
            // The same @strkey is used twice, so the keyword is searched in the body text h_info
            // as well as the title.
            strCon = "select h_id,h_title,h_suggest from da_HelpInfo where h_classid=@classid and (h_title like @strkey or h_info like @strkey) order by h_id asc";
            pl.Add(new SqlParameter("@classid", classid));
            pl.Add(new SqlParameter("@strkey", "%" + strKey + "%"));
            // Every list overload fills a table named adslist and reads it back by that name.
            dds = con.ds(strCon, pl, "adslist");
            return dds.Tables["adslist"];
        }
    }
}
