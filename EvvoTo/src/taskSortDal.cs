/*
 * Maintains the da_taskSort table of task categories through one ConFile instance, treating
 * t_show=0 as the hidden or deleted state. delete hides a row, countdelete counts hidden rows, and
 * the two-argument insert overwrites one hidden row instead of adding one. getMaxMyid supplies the
 * next t_myid, which every list here sorts by in ascending order. Most reads take a class id and
 * return a DataTable named "banners" from con.ds, while getInfo, getNames and getMaxMyid read
 * through a SqlDataReader that they close after reading.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace EvvoTo
{
    public class taskSortDal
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
        /// <param name="tscMdl">BririRia.taskSortMdl类型的实例类型</param>
        /// <returns>int 插入的行数</returns>
        public int insert(BririRia.taskSortMdl tscMdl)
        {
            // Adds a row whose t_show comes from tscMdl.ifShow. t_suggest and t_suggest2 receive
            // the two flags that getList(classId, strSuggest, intNum) and getListSgt2 filter on.
            strCon = @"insert into 
                    da_taskSort 
                    (t_name,t_myid,t_classId,t_logo,t_pic,t_color,t_suggest,t_suggest2,t_show) 
                    values 
                    (@tskName,@myid,@classId,@logo,@pic,@tcolor,@tsuggest,@tsuggest2,@tshow)";

            List<SqlParameter> sqlPara = new List<SqlParameter>();
            sqlPara.Add(new SqlParameter("@tskName", tscMdl.tskName));
            sqlPara.Add(new SqlParameter("@myid", tscMdl.myid));
            sqlPara.Add(new SqlParameter("@classId", tscMdl.classId));
            sqlPara.Add(new SqlParameter("@logo", tscMdl.logo));
            sqlPara.Add(new SqlParameter("@pic", tscMdl.pic));
            sqlPara.Add(new SqlParameter("@tcolor", tscMdl.tColor));
            sqlPara.Add(new SqlParameter("@tsuggest", tscMdl.ifTuijian));
            sqlPara.Add(new SqlParameter("@tsuggest2", tscMdl.ifTuijian2));
            sqlPara.Add(new SqlParameter("@tshow", tscMdl.ifShow));

            return con.updata(strCon, sqlPara);
        }

        /// <summary>
        /// 添加（复用一条已删除的记录）
        /// </summary>
        /// <param name="tscMdl">BririRia.taskSortMdl类型的实例类型</param>
        /// <returns>int 更新的行数</returns>
        public int insert(BririRia.taskSortMdl tscMdl, int intNum)
        {
            // Overwrites some row with t_show=0; the subquery has no order, so which row is not
            // fixed. t_show is then set from ifShow, so reusing a row with ifShow false leaves it
            // hidden. With no hidden row, the subquery is NULL and nothing is updated; countdelete
            // tells whether a row is available.
            strCon = @"update  
                    da_taskSort 
                    set 
                    t_name=@tskName,t_myid=@myid ,t_classId=@classid,t_logo=@logo,t_pic=@pic,t_color=@tcolor,t_suggest=@tsuggest,t_suggest2=@tsuggest2,t_show=@tshow 
                    where 
                    t_id=(select top 1 t_id from da_taskSort where t_show=0)";

            List<SqlParameter> sqlPara = new List<SqlParameter>();
            sqlPara.Add(new SqlParameter("@tskName", tscMdl.tskName));
            sqlPara.Add(new SqlParameter("@myid", tscMdl.myid));
            sqlPara.Add(new SqlParameter("@classid", tscMdl.classId));
            sqlPara.Add(new SqlParameter("@logo", tscMdl.logo));
            sqlPara.Add(new SqlParameter("@pic", tscMdl.pic));
            sqlPara.Add(new SqlParameter("@tcolor", tscMdl.tColor));
            sqlPara.Add(new SqlParameter("@tsuggest", tscMdl.ifTuijian));
            sqlPara.Add(new SqlParameter("@tsuggest2", tscMdl.ifTuijian2));
            sqlPara.Add(new SqlParameter("@tshow", tscMdl.ifShow));

            return con.updata(strCon, sqlPara);
        }

        /// <summary>
        /// 统计已删除的是几个
        /// </summary>
        public int countdelete()
        {
            // Counts the hidden rows the two-argument insert can reuse.
            strCon = @"select Count(*) from da_taskSort where t_show=0";

            List<SqlParameter> sqlPara = new List<SqlParameter>();
            return con.CountData(strCon, sqlPara);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="tscMdl">BririRia.taskSortMdl类型的实例类型</param>
        /// <param name="id">int 要修改的信息的id号</param>
        /// <returns>int 修改的行数</returns>
        public int modify(BririRia.taskSortMdl tscMdl, int id)
        {
            // t_show is not in the set list, so editing a hidden row keeps it hidden. For an
            // existing row, only delete and the reusing insert change t_show.
            strCon = @"update  
                    da_taskSort 
                    set 
                    t_name=@tskName,t_myid=@myid ,t_classId=@classid,t_logo=@logo,t_pic=@pic,t_color=@tcolor,t_suggest=@tsuggest,t_suggest2=@tsuggest2
                    where 
                    t_id=@id";

            List<SqlParameter> sqlPara = new List<SqlParameter>();
            sqlPara.Add(new SqlParameter("@tskName", tscMdl.tskName));
            sqlPara.Add(new SqlParameter("@myid", tscMdl.myid));
            sqlPara.Add(new SqlParameter("@classid", tscMdl.classId));
            sqlPara.Add(new SqlParameter("@logo", tscMdl.logo));
            sqlPara.Add(new SqlParameter("@pic", tscMdl.pic));
            sqlPara.Add(new SqlParameter("@tcolor", tscMdl.tColor));
            sqlPara.Add(new SqlParameter("@tsuggest", tscMdl.ifTuijian));
            sqlPara.Add(new SqlParameter("@tsuggest2", tscMdl.ifTuijian2));
            sqlPara.Add(new SqlParameter("@id", id));

            return con.updata(strCon, sqlPara);
        }

        /// <summary>
        /// 根据前台传的项目id删除相应的信息
        /// </summary>
        /// <param name="id">int 要删除的id</param>
        /// <returns>int 删除的行数</returns>

        public int delete(int id)
        {
            // This is a soft delete: the row stays in the table, and every read that filters on
            // t_show=1 skips it.
            strCon = "update da_taskSort set t_show=0 where t_id=@id";

            List<SqlParameter> sqlPara = new List<SqlParameter>();
            sqlPara.Add(new SqlParameter("@id", id));
            return con.updata(strCon, sqlPara);
        }

        /// <summary>
        /// 计算同名任务的数量
        /// </summary>
        /// <param name="tskName">string 任务名称</param>
        /// <returns>int 返回的查询出来的信息总数</returns>
        public int countTskName(string tskName)
        {
            // Hidden rows are counted too, because t_show is not filtered; a name held only by a
            // deleted row still counts 1.
            strCon = "select Count(*) from da_taskSort where t_name=@tskName";

            List<SqlParameter> sqlPara = new List<SqlParameter>();
            sqlPara.Add(new SqlParameter("@tskName", tskName));
            return con.CountData(strCon, sqlPara);
        }

        /// <summary>
        /// 获取某类型下的任务列表
        /// </summary>
        /// <param name="classId">类型</param>
        /// <returns></returns>
        public DataTable getList(int classId)
        {
            // Returns only the visible rows of the given class.
            strCon = "select t_logo,t_id,t_color,t_name,t_myid,t_suggest,t_suggest2 from da_taskSort where t_classId=@classid and t_show=1 order by t_myid asc";

            List<SqlParameter> sqlPara = new List<SqlParameter>();
            sqlPara.Add(new SqlParameter("@classid", classId));

            dds = con.ds(strCon, sqlPara, "banners");
            return dds.Tables["banners"];

        }

        /// <summary>
        /// 获取某类型下的任务列表-
        /// </summary>
        /// <param name="classId">类型</param>
        /// <returns></returns>
        public DataTable getListAll(int classId)
        {
            List<SqlParameter> sqlPara = new List<SqlParameter>();
            // classId 0 means all classes, so that query has no class filter, no parameter and no
            // pCount2 column. For any other class, each row also gets pCount2: the number of
            // da_pro rows with p_online '1', p_delete 0 and p_smlId equal to that row's t_id.
            // Readers of the result must therefore handle both column shapes.
            if (classId == 0)
            {
                strCon = "select t_logo,t_id,t_color,t_name,t_myid,t_suggest from da_taskSort where t_show=1 order by t_myid asc";
            }
            else
            {
                strCon = @"select c.t_logo,c.t_id,c.t_color,c.t_name,c.t_myid,c.t_suggest,(select Count(p.p_id) from da_pro as p where p.p_online='1' and p.p_delete=0 and p.p_smlId=c.t_id) as pCount2 from da_taskSort as c where c.t_classId=@classid and c.t_show=1 order by c.t_myid asc";
                sqlPara.Add(new SqlParameter("@classid", classId));
            }
            dds = con.ds(strCon, sqlPara, "banners");
            return dds.Tables["banners"];

        }
        /// <summary>
        /// 获取推荐列表
        /// </summary>
        /// <param name="classId"></param>
        /// <param name="strSuggest"></param>
        /// <param name="intNum"></param>
        /// <returns></returns>
        public DataTable getListSgt2(int classId, string strSuggest, int intNum)
        {
            // Returns the visible rows of the class that have the second flag, t_suggest2, set.
            strCon = "select t_color,t_name,t_id from da_taskSort where t_classId=@classid and t_show=1 and t_suggest2=1 order by t_myid asc";

            List<SqlParameter> sqlPara = new List<SqlParameter>();
            sqlPara.Add(new SqlParameter("@classid", classId));

            dds = con.ds(strCon, sqlPara, "banners");
            return dds.Tables["banners"];
        }

        /// <summary>
        /// Same columns as getListSgt2, but filtered on t_suggest instead of t_suggest2.
        /// </summary>
        public DataTable getList(int classId, string strSuggest, int intNum)
        {
            strCon = "select t_color,t_name,t_id from da_taskSort where t_classId=@classid and t_show=1 and t_suggest=1 order by t_myid asc";
            List<SqlParameter> sqlPara = new List<SqlParameter>();
            sqlPara.Add(new SqlParameter("@classid", classId));

            dds = con.ds(strCon, sqlPara, "banners");
            return dds.Tables["banners"];
        }

        /// <summary>
        /// 获取全部任务列表
        /// </summary>
        /// <returns></returns>
        public DataTable getList()
        {
            // Returns visible rows of every class, with only the name and id.
            strCon = "select t_name,t_id from da_taskSort where t_show=1 order by t_myid asc";

            List<SqlParameter> sqlPara = new List<SqlParameter>();

            dds = con.ds(strCon, sqlPara, "banners");
            return dds.Tables["banners"];

        }

        /// <summary>
        /// 获取某类型下的任务列表
        /// </summary>
        /// <param name="classId">类型</param>
        /// <param name="strTable">表名</param>
        /// <returns></returns>
        public DataTable getList(int classId, string strTable)
        {
            // strTable is joined into the SQL text, so it is checked first: only word characters,
            // dots and square brackets are allowed. "dbo.[da_taskSort]" passes. A null name, or
            // one containing a space such as "da_taskSort x", gets an empty DataTable named
            // "banners" with no columns, and no query is run.
            if (strTable == null || !Regex.IsMatch(strTable, @"^[\w\.\[\]]+$"))
            {
                return new DataTable("banners");
            }
            // The named table must have the t_id, t_name, t_classId, t_show and t_myid columns for
            // this query to run.
            strCon = "select [t_id],[t_name] from " + strTable + " where t_classId=@classid and t_show=1 order by t_myid asc";

            List<SqlParameter> sqlPara = new List<SqlParameter>();
            sqlPara.Add(new SqlParameter("@classid", classId));

            dds = con.ds(strCon, sqlPara, "banners");
            return dds.Tables["banners"];

        }

        /// <summary>
        /// 获取某类型下的任务列表
        /// </summary>
        /// <param name="classId">类型</param>
        /// <param name="intNum">数量</param>
        /// <returns></returns>
        public DataTable getList(int classId, int intNum)
        {
            // intNum is written straight into the text; for example, 5 gives "select top 5 * from
            // da_taskSort ...".
            strCon = "select top " + intNum + " * from da_taskSort where t_classId=@classid and t_show=1 order by t_myid asc";

            List<SqlParameter> sqlPara = new List<SqlParameter>();
            sqlPara.Add(new SqlParameter("@classid", classId));

            dds = con.ds(strCon, sqlPara, "banners");
            return dds.Tables["banners"];

        }

        /// <summary>
        /// 根据传过来的id，获取相应的信息
        /// </summary>
        /// <param name="id">int 信息的id</param>
        /// <returns>BririRia.taskSortMdl 实例。信息实体</returns>
        public BririRia.taskSortMdl getInfo(int id)
        {
            BririRia.taskSortMdl tks = new BririRia.taskSortMdl();
            // Reads at most one row. With no match, the returned model keeps its defaults.
            // ifTuijian and ifTuijian2 fall back to false when the stored value does not parse,
            // for example a NULL, which ToString turns into an empty string.
            strCon = "select top 1 * from da_taskSort where t_id=@id";

            List<SqlParameter> sqlPara = new List<SqlParameter>();
            sqlPara.Add(new SqlParameter("@id", id));
            ddr = con.dr(strCon, sqlPara);
            while (ddr.Read())
            {
                tks.tskName = ddr["t_name"].ToString();
                // t_myid and t_classId have no fallback, so a NULL in either one throws out of the
                // method.
                tks.myid = int.Parse(ddr["t_myid"].ToString());
                tks.classId = int.Parse(ddr["t_classId"].ToString());
                tks.logo = ddr["t_logo"].ToString();
                tks.pic = ddr["t_pic"].ToString();
                tks.tColor = ddr["t_color"].ToString();

                try
                {
                    tks.ifTuijian = bool.Parse(ddr["t_suggest"].ToString());
                }
                catch
                {
                    tks.ifTuijian = false;
                }

                try
                {
                    tks.ifTuijian2 = bool.Parse(ddr["t_suggest2"].ToString());
                }
                catch
                {
                    tks.ifTuijian2 = false;
                }
            }
            ddr.Close();
            ddr.Dispose();
            return tks;
        }

        /// <summary>
        /// 根据传过来的名称，获取相应的id
        /// </summary>
        /// <param name="strName">string 任务名称</param>
        /// <returns>BririRia.taskSortMdl 实例。信息实体</returns>
        public BririRia.taskSortMdl getInfo(string strName)
        {
            BririRia.taskSortMdl tks = new BririRia.taskSortMdl();
            // Only t_id is read, so the model's other fields stay at their defaults. id also stays
            // at its default when the name is not found or the value does not parse.
            strCon = "select top 1 t_id from da_taskSort where t_name=@strName";

            List<SqlParameter> sqlPara = new List<SqlParameter>();
            sqlPara.Add(new SqlParameter("@strName", strName));
            ddr = con.dr(strCon, sqlPara);
            while (ddr.Read())
            {
                try
                {
                    tks.id = int.Parse(ddr["t_id"].ToString());
                }
                catch
                {
                }
            }
            ddr.Close();
            ddr.Dispose();
            return tks;
        }

        /// <summary>
        /// 根据逗号隔开的编号，获取相应的任务名称
        /// </summary>
        /// <param name="strIds">string 编号，格式为 1,2,3</param>
        /// <returns>string 名称，以逗号隔开，按t_myid排序</returns>
        public string getNames(string strIds)
        {
            string strReturn = "";
            List<SqlParameter> sqlPara = new List<SqlParameter>();
            List<string> names = new List<string>();
            // Parts that are not whole numbers are skipped; each id is its own parameter.
            foreach (string s in (strIds ?? "").Split(','))
            {
                int n;
                if (int.TryParse(s.Trim(), out n))
                {
                    // Parameter names come from the running count, so "4, x,9" gives @id0=4 and
                    // @id1=9, and the query reads "in (@id0,@id1)".
                    string name = "@id" + names.Count.ToString();
                    names.Add(name);
                    sqlPara.Add(new SqlParameter(name, n));
                }
            }
            // Null, empty or all-invalid input returns an empty string without touching the
            // database.
            if (names.Count == 0)
                return strReturn;
            // IN matches each row once, so a repeated id yields one name. The names come back in
            // t_myid order, not in the order of strIds.
            strCon = string.Format("select t_name from da_taskSort where t_id in ({0}) order by t_myid asc", string.Join(",", names.ToArray()));
            ddr = con.dr(strCon, sqlPara);
            while (ddr.Read())
            {
                // A comma goes only between names, so a single match returns just that name.
                if (strReturn != "")
                    strReturn += ",";
                strReturn += ddr["t_name"].ToString();
            }
            ddr.Close();
            ddr.Dispose();
            return strReturn;
        }

        /// <summary>
        /// 获取最大myid
        /// </summary>
        /// <returns>int 最大myid加1</returns>
        public int getMaxMyid()
        {
            int blOnline = 0;
            // There is no t_show filter, so hidden rows count too. On an empty table the loop
            // never runs and the method returns 0+1 = 1; with a highest t_myid of 7, it returns 8.
            strCon = "select top 1 t_myid from da_taskSort order by t_myid desc";
            List<SqlParameter> sqlPara = new List<SqlParameter>();

            ddr = con.dr(strCon, sqlPara);
            while (ddr.Read())
            {
                blOnline = int.Parse(ddr["t_myid"].ToString());
            }
            ddr.Close();
            ddr.Dispose();
            return blOnline + 1;
        }
    }
}
