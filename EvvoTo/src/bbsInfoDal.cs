/*
 * Reads and writes forum posts in the da_bbsInfo table through a ConFile helper that runs each
 * parameterised SQL string. Every method first stores its SQL in the shared strCon field and then
 * hands it to con, so the field only ever holds the statement of the latest call. Posts are never
 * removed: delete sets a_delete to 1, the reads skip those rows, and insert2 can overwrite one of
 * them with a new post. Reads that return one post parse each column on its own with a fallback
 * value, and list reads return the "bbsInfoLst" table of a DataSet.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace EvvoTo
{
    public class bbsInfoDal
    {
        /// <summary>
        /// The SQL text of whichever method ran last; each method overwrites it before use.
        /// </summary>
        private string strCon = "";
        /// <summary>
        /// The DataSet from the most recent list query, replaced on every getLst or getLst2 call.
        /// </summary>
        private DataSet dds = null;
        /// <summary>
        /// The reader from the most recent single-row query, closed in that method's finally block.
        /// </summary>
        private SqlDataReader ddr = null;
        ConFile con = new ConFile();

        /// <summary>
        /// Adds a new row holding every column of the model except a_id, which the SQL does not
        /// set.
        /// </summary>
        public int insert(BririRia.bbsInfoMdl  bioMdl)
        {
            List<SqlParameter> parameter = new List<SqlParameter>();
            strCon = @"insert into 
                    da_bbsInfo
                    (a_uid,a_title,a_content,a_time,a_myid,a_delete,a_online,a_suggest,a_hits)
                    values
                    (@uid,@title,@content,@atime,@myid,@adelete,@online,@suggest,@hits)";
            parameter.Add(new SqlParameter("@uid", bioMdl.intUid));
            parameter.Add(new SqlParameter("@title", bioMdl.strTitle));
            parameter.Add(new SqlParameter("@content", bioMdl.strContent));
            parameter.Add(new SqlParameter("@atime", bioMdl.dtAddtime));
            parameter.Add(new SqlParameter("@myid",bioMdl.intMyid));
            parameter.Add(new SqlParameter("@adelete", bioMdl.blDelete));
            parameter.Add(new SqlParameter("@online", bioMdl.blOnline));
            parameter.Add(new SqlParameter("@suggest", bioMdl.blSuggest));
            parameter.Add(new SqlParameter("@hits", bioMdl.intHits));

            return con.updata(strCon,parameter);
        }

        /// <summary>
        /// Writes a new post over one row that has a_delete = 1, chosen by top 1 with no order by;
        /// if no such row exists, the subquery gives null and no row matches.
        /// </summary>
        public int insert2(BririRia.bbsInfoMdl bioMdl)
        {
            List<SqlParameter> parameter = new List<SqlParameter>();
            strCon = @"update da_bbsInfo
                    set
                    a_uid=@uid,a_title=@title,a_content=@content,a_time=@atime,a_myid=@myid,a_delete=@adelete,a_online=@online,a_suggest=@suggest,a_hits=@hits
                    where a_id=(select top 1 a_id from da_bbsInfo where a_delete=1)";
            parameter.Add(new SqlParameter("@uid", bioMdl.intUid));
            parameter.Add(new SqlParameter("@title", bioMdl.strTitle));
            parameter.Add(new SqlParameter("@content", bioMdl.strContent));
            parameter.Add(new SqlParameter("@atime", bioMdl.dtAddtime));
            parameter.Add(new SqlParameter("@myid", bioMdl.intMyid));
            parameter.Add(new SqlParameter("@adelete", bioMdl.blDelete));
            parameter.Add(new SqlParameter("@online", bioMdl.blOnline));
            parameter.Add(new SqlParameter("@suggest", bioMdl.blSuggest));
            parameter.Add(new SqlParameter("@hits", bioMdl.intHits));

            return con.updata(strCon, parameter);
        }

        /// <summary>
        /// Changes only the title and content of row id; the other model fields are ignored.
        /// </summary>
        public int modify(BririRia.bbsInfoMdl bioMdl,int id)
        {
            List<SqlParameter> parameter = new List<SqlParameter>();
            strCon = @"update da_bbsInfo
                    set
                    a_title=@title,a_content=@content
                    where a_id=@id";
            parameter.Add(new SqlParameter("@title", bioMdl.strTitle));
            parameter.Add(new SqlParameter("@content", bioMdl.strContent));
            parameter.Add(new SqlParameter("@id", id));

            return con.updata(strCon, parameter);
        }

        /// <summary>
        /// A strType of "shenghe" sets a_online to 1, "suggest" sets a_suggest to 1 and "nosuggest"
        /// sets it back to 0, all for the one row id.
        /// </summary>
        public int update(int id,string strType)
        {
            List<SqlParameter> parameter = new List<SqlParameter>();
            if (strType == "shenghe")
            {
                strCon = "update da_bbsInfo set a_online=1 where a_id=@id";
            }
            else if (strType == "suggest")
            {
                strCon = "update da_bbsInfo set a_suggest=1 where a_id=@id";
            }
            else if (strType == "nosuggest")
            {
                strCon = "update da_bbsInfo set a_suggest=0 where a_id=@id";
            }
            parameter.Add(new SqlParameter("@id", id));

            return con.updata(strCon, parameter);
        }

        /// <summary>
        /// Stores hits as given rather than adding to the current value in SQL, so the caller
        /// supplies the new total.
        /// </summary>
        public int updateHits(int id,int hits)
        {
            List<SqlParameter> parameter = new List<SqlParameter>();
            strCon = "update da_bbsInfo set a_hits=@hits where a_id=@id";
            parameter.Add(new SqlParameter("@hits", hits));
            parameter.Add(new SqlParameter("@id", id));

            return con.updata(strCon, parameter);

        }


        /// <summary>
        /// Counts all rows of user uid, including deleted and offline ones, since the query filters
        /// on a_uid alone.
        /// </summary>
        public int CountIfisMine(int uid)
        {
            List<SqlParameter> parameter = new List<SqlParameter>();
            strCon = "select Count(a_id) from da_bbsInfo where a_uid=@uid";
            parameter.Add(new SqlParameter("@uid", uid));
            return con.CountData(strCon, parameter);
        }

        /// <summary>
        /// Counts the soft-deleted rows, which is the number of rows that insert2 could reuse.
        /// </summary>
        public int CountIfExistDel()
        {
            List<SqlParameter> parameter = new List<SqlParameter>();
            strCon = "select Count(a_id) from da_bbsInfo where a_delete=1";
            return con.CountData(strCon, parameter);
        }


        /// <summary>
        /// Accepts a comma-separated id list and marks those rows as deleted instead of removing
        /// them.
        /// </summary>
        public int delete(string id)
        {
            List<SqlParameter> parameter = new List<SqlParameter>();
            List<string> names = new List<string>();
            // A null id is treated as empty, and parts that do not parse as integers are skipped,
            // so "3, x,7" keeps 3 and 7.
            foreach (string part in (id ?? "").Split(','))
            {
                int intId;
                if (int.TryParse(part.Trim(), out intId))
                {
                    // Names follow the count of ids kept so far, so 3 and 7 become @id0 and @id1
                    // and the SQL reads "a_id in (@id0,@id1)".
                    string name = "@id" + names.Count;
                    names.Add(name);
                    parameter.Add(new SqlParameter(name, intId));
                }
            }
            // With no valid id left, the query would have an empty in list, so the method returns
            // 0 without running it.
            if (names.Count == 0)
            {
                return 0;
            }
            strCon = string.Format("update da_bbsInfo set a_delete=1 where a_id in ({0})", string.Join(",", names.ToArray()));

            return con.updata(strCon, parameter);
        }

        /// <summary>
        /// With "upid", finds the nearest smaller id, and with any other strType the nearest larger
        /// one: for rows 7, 9 and 12 and id 10, "upid" gives "9" and anything else gives "12".
        /// </summary>
        public string getId(int id,string strType)
        {
            // "0" is returned when no neighbour exists or the query throws, because any error is
            // caught.
            string strid = "0";
            List<SqlParameter> parameter = new List<SqlParameter>();
            if (strType == "upid")
            {
                strCon = "select top 1 a_id from da_bbsInfo where a_id<@id order by a_id desc";
            }
            else
            {
                strCon = "select top 1 a_id from da_bbsInfo where a_id>@id order by a_id asc";
            }
            parameter.Add(new SqlParameter("@id",id));
            try
            {
                ddr = con.dr(strCon, parameter);
                while (ddr.Read())
                {
                    strid = ddr["a_id"].ToString();
                }
            }
            catch
            {
 
            }
            finally
            {
                ddr.Close();
                ddr.Dispose();
            }
            return strid;
        }

        /// <summary>
        /// Returns a model whose fields come from row id only if that row exists and is not
        /// deleted; otherwise the model is returned as freshly built.
        /// </summary>
        public BririRia.bbsInfoMdl getInfo(int id)
        {
            BririRia.bbsInfoMdl bioMdl = new BririRia.bbsInfoMdl();
            List<SqlParameter> parameter = new List<SqlParameter>();
            strCon = "select top 1 * from da_bbsInfo where a_id=@id and a_delete=0";
            parameter.Add(new SqlParameter("@id",id));
            try
            {
                ddr = con.dr(strCon, parameter);
                while (ddr.Read())
                {
                    bioMdl.strTitle = ddr["a_title"].ToString();
                    bioMdl.strContent = ddr["a_content"].ToString();
                    // Each column is parsed in its own try block, so a null or malformed value,
                    // which ToString turns into text int.Parse rejects, falls back to 0 for that
                    // field only.
                    try
                    {
                        bioMdl.intUid = int.Parse(ddr["a_uid"].ToString());
                    }
                    catch
                    {
                        bioMdl.intUid = 0;
                    }
                    try
                    {
                        bioMdl.intMyid = int.Parse(ddr["a_myid"].ToString());
                    }
                    catch 
                    {
                        bioMdl.intMyid = 0;
                    }
                    try
                    {
                        // An unparsable a_time falls back to the current time, not to a fixed
                        // date.
                        bioMdl.dtAddtime = DateTime.Parse(ddr["a_time"].ToString());
                    }
                    catch
                    {
                        bioMdl.dtAddtime = DateTime.Now;
                    }
                    try
                    {
                        bioMdl.intHits = int.Parse(ddr["a_hits"].ToString());
                    }
                    catch
                    {
                        bioMdl.intHits = 0;
                    }
                    try
                    {
                        // a_online is read through its text form, which bool.Parse accepts as
                        // "True" or "False"; a_suggest and a_delete are not filled in here.
                        bioMdl.blOnline = bool.Parse(ddr["a_online"].ToString());
                    }
                    catch
                    {
                        bioMdl.blOnline = false;
                    }
                    
                }
            }
            catch
            { 
                
            }
            finally
            { 
                ddr.Close();
                ddr.Dispose();
            }

            return bioMdl;
        }

        /// <summary>
        /// A uid of 0 lists online, undeleted posts of every user ordered by a_myid, then newest
        /// first; any other uid lists only that user's posts, newest first.
        /// </summary>
        public DataTable getLst(int uid)
        {
            List<SqlParameter> parameter = new List<SqlParameter>();
            if (uid != 0)
            {
                strCon = "select a_id,a_title,a_online,a_time from da_bbsInfo where a_uid=@uid and a_delete=0 and a_online=1 order by a_time desc";
                parameter.Add(new SqlParameter("@uid", uid));
            }
            else
            {
                strCon = "select a_id,a_title,a_online,a_time from da_bbsInfo where a_delete=0 and a_online=1 order by a_myid asc, a_time desc";
            }
            dds = con.ds(strCon, parameter, "bbsInfoLst");

            return dds.Tables["bbsInfoLst"];
        }

       

        /// <summary>
        /// "suggest" returns the first intNum suggested posts and "list" the intNum newest; any
        /// other strType returns every non-suggested post with no row limit and ignores intNum.
        /// </summary>
        public DataTable getLst(int intNum,string strType)
        {
            List<SqlParameter> parameter = new List<SqlParameter>();
            if (strType == "suggest")
            {
                // The left join keeps posts whose author has no da_member row, with null member
                // columns, and huifuCount counts the post's rows in da_bbsReply.
                strCon = "select top " + intNum + " b.a_title,b.a_id,b.a_time,b.a_hits,u.m_userName,u.m_shopTitle,b.a_uid,(select Count(r.b_id) from da_bbsReply as r where r.b_aid=b.a_id) as huifuCount from da_bbsInfo as b left join da_member as u on u.m_id=b.a_uid where b.a_delete=0 and b.a_online=1 and b.a_suggest=1 order by b.a_myid asc, b.a_time desc";
            }
            else if (strType == "list")
            {
                strCon = "select top " + intNum + " b.a_id,b.a_title,u.m_userName,b.a_uid,b.a_hits from da_bbsInfo as b left join da_member as u on u.m_id=b.a_uid where b.a_delete=0 and b.a_online=1 order by b.a_time desc";
            }
            else
            {
                strCon = @"select b.a_title,b.a_id,b.a_time,b.a_hits,u.m_userName,u.m_shopTitle,b.a_uid,
                (select Count(r.b_id) from da_bbsReply as r where r.b_aid=b.a_id) as huifuCount
                from da_bbsInfo as b left join da_member as u on u.m_id=b.a_uid where b.a_delete=0 and b.a_online=1 and b.a_suggest=0 order by b.a_myid asc, b.a_time desc";
            }
            dds = con.ds(strCon, parameter, "bbsInfoLst");

            return dds.Tables["bbsInfoLst"];
        }

        /// <summary>
        /// strKey filters the titles; an empty key matches every post.
        /// </summary>
        public DataTable getLst2(string strType, string strKey = "")
        {
            List<SqlParameter> parameter = new List<SqlParameter>();
            // The key is wrapped in % on both sides for LIKE, so a null key also gives "%%", and
            // any % or _ inside strKey acts as a wildcard.
            parameter.Add(new SqlParameter("@strkey", "%" + strKey + "%"));
            // "online" selects published posts, and any other strType selects those with a_online
            // = 0, which update sets to 1 with "shenghe".
            if (strType == "online")
            {
                strCon = @"select b.a_title,b.a_id,b.a_time,b.a_hits,u.m_userName,b.a_online,b.a_uid,b.a_suggest,
                (select Count(r.b_id) from da_bbsReply as r where r.b_aid=b.a_id) as huifuCount
                from da_bbsInfo as b left join da_member as u on u.m_id=b.a_uid where b.a_delete=0 and b.a_online=1 and b.a_title like @strkey order by b.a_myid asc, b.a_time desc";
            }
            else
            {
                strCon = @"select b.a_title,b.a_id,b.a_time,b.a_hits,u.m_userName,b.a_online,b.a_uid,b.a_suggest,
                (select Count(r.b_id) from da_bbsReply as r where r.b_aid=b.a_id) as huifuCount
                from da_bbsInfo as b left join da_member as u on u.m_id=b.a_uid where b.a_delete=0 and b.a_online=0 and b.a_title like @strkey order by b.a_myid asc, b.a_time desc";
            }
            dds = con.ds(strCon, parameter, "bbsInfoLst");
            return dds.Tables["bbsInfoLst"];
        }

    }
}
