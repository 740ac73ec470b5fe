/*
 * Manages task categories in da_taskSortClass: name, logo, sort number t_myid and two
 * recommendation flags, t_suggest and t_suggest2. Inserts and edits write all five values from the
 * model. The list methods read rows sorted by t_myid ascending, and getMaxMyid gives the next sort
 * number after the current largest. The shared strCon field is rewritten by each call and run
 * through the ConFile instance.
 */
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace EvvoTo
{
    public class taskSortClassDal
    {
        private string strCon = "";
        DataSet dds = null;
        SqlDataReader ddr = null;
        ConFile con = new ConFile();

        #region 修改
        /// <summary>
        /// 添加任务分类
        /// </summary>
        /// <param name="tscMdl">任务分类model类</param>
        /// <returns>返回受影响行数</returns>
        public int insert(BririRia.taskSortClassMdl tscMdl)
        {
            // Nothing in this statement checks for an existing name; countTskName returns how many
            // categories already use one.
            strCon = @"insert into 
                    da_taskSortClass 
                    (t_className,t_myid,t_logo,t_suggest,t_suggest2) 
                    values 
                    (@className,@myid,@logo,@tsuggest,@tsuggest2)";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@className", tscMdl.className));
            sqlPar.Add(new SqlParameter("@myid", tscMdl.myid));
            sqlPar.Add(new SqlParameter("@logo", tscMdl.logo));
            sqlPar.Add(new SqlParameter("@tsuggest", tscMdl.ifTuijian));
            sqlPar.Add(new SqlParameter("@tsuggest2", tscMdl.ifTuijian2));
            return con.updata(strCon, sqlPar);
        }
        /// <summary>
        /// 修改任务分类
        /// </summary>
        /// <param name="tscMdl">任务分类model类</param>
        /// <param name="id">任务分类编号</param>
        /// <returns>返回受影响行数</returns>
        public int modify(BririRia.taskSortClassMdl tscMdl, int id)
        {
            // Every column is rewritten. A model loaded by getInfo and changed in one field keeps
            // the other values, but a freshly constructed model would overwrite them with its
            // defaults.
            strCon = @"update  
                    da_taskSortClass 
                    set 
                    t_className=@className,t_myid=@myid ,t_logo=@logo,t_suggest=@tsuggest,t_suggest2=@tsuggest2 
                    where 
                    t_id=@id";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@className", tscMdl.className));
            sqlPar.Add(new SqlParameter("@myid", tscMdl.myid));
            sqlPar.Add(new SqlParameter("@logo", tscMdl.logo));
            sqlPar.Add(new SqlParameter("@tsuggest", tscMdl.ifTuijian));
            sqlPar.Add(new SqlParameter("@tsuggest2", tscMdl.ifTuijian2));
            sqlPar.Add(new SqlParameter("@id", id));
            return con.updata(strCon, sqlPar);
        }
        #endregion
        #region 查询
        /// <summary>
        /// 验证任务名称是否存在
        /// </summary>
        /// <param name="tskName">任务分类名称</param>
        /// <returns>返回符合要求的任务分类数量</returns>
        public int countTskName(string tskName)
        {
            // Matches the whole name exactly. A result above zero means the name is already in
            // use.
            strCon = "select Count(*) from da_taskSortClass where t_className=@classname";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@classname", tskName));
            return con.CountData(strCon, sqlPar);
        }
        /// <summary>
        /// 获取任务分类列表
        /// </summary>
        /// <returns>任务分类列表DataTable</returns>
        public DataTable getList()
        {
            // Only these six columns are returned. The DataSet table name "banners" is just the
            // key read back below.
            strCon = "select t_logo,t_id,t_className,t_myid,t_suggest,t_suggest2 from da_taskSortClass order by t_myid asc";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            dds = con.ds(strCon, sqlPar, "banners");
            return dds.Tables["banners"];
        }
        /// <summary>
        /// 获取推荐的任务分类列表
        /// </summary>
        /// <param name="suggest">推荐方式，填写“suggest”</param>
        /// <returns>任务分类列表DataTable</returns>
        public DataTable getList(string suggest)
        {
            // The suggest argument is never read: any value returns the categories whose t_suggest
            // is 1, with name and id only.
            strCon = "select t_className,t_id from da_taskSortClass where t_suggest=1 order by t_myid asc";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            dds = con.ds(strCon, sqlPar, "banners");
            return dds.Tables["banners"];
        }
        /// <summary>
        /// 二级推荐模板临时用的
        /// </summary>
        public DataTable getListSgt2(string suggest)
        {
            // Works like getList(string) but filters on t_suggest2 and also returns the logo. The
            // argument is again never read.
            strCon = "select t_className,t_id,t_logo from da_taskSortClass where t_suggest2=1 order by t_myid asc";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            dds = con.ds(strCon, sqlPar, "banners");
            return dds.Tables["banners"];
        }
        /// <summary>
        /// 获取推荐的任务分类列表
        /// </summary>
        /// <param name="suggest">推荐方式，填写“suggest”</param>
        /// <param name="intNum">推荐数量</param>
        /// <returns>任务分类列表DataTable</returns>
        public DataTable getList(string suggest, int intNum)
        {
            // intNum is an int, so only a number joins the SQL text. With intNum 5 the query
            // returns the first five recommended categories by t_myid, with all columns.
            strCon = "select top " + intNum + " * from da_taskSortClass where t_suggest=1 order by t_myid asc";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            dds = con.ds(strCon, sqlPar, "banners");
            return dds.Tables["banners"];
        }
        /// <summary>
        /// 获取任务分类
        /// </summary>
        /// <param name="id">编号</param>
        /// <returns>任务分类model类</returns>
        public BririRia.taskSortClassMdl getInfo(int id)
        {
            BririRia.taskSortClassMdl model = new BririRia.taskSortClassMdl();
            strCon = "select top 1 * from da_taskSortClass where t_id=@id";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@id", id));
            ddr = con.dr(strCon, sqlPar);
            // At most one row is read. For an unknown id the model keeps its constructor defaults.
            while (ddr.Read())
            {
                model.className = ddr["t_className"].ToString();
                model.myid = int.Parse(ddr["t_myid"].ToString());
                model.logo = ddr["t_logo"].ToString();
                try
                {
                    // The flag is parsed from its text, such as "True", and a NULL or other
                    // unparsable value becomes false. t_suggest2 is handled the same way below.
                    model.ifTuijian = bool.Parse(ddr["t_suggest"].ToString());
                }
                catch { model.ifTuijian = false; }
                try
                {
                    model.ifTuijian2 = bool.Parse(ddr["t_suggest2"].ToString());
                }
                catch { model.ifTuijian2 = false; }
            }
            ddr.Close(); ddr.Dispose();
            return model;
        }
        /// <summary>
        /// 获取排序编号的最大值
        /// </summary>
        /// <returns>排序编号</returns>
        public int getMaxMyid()
        {
            int int1 = 0;
            // Reads the largest t_myid in the table.
            strCon = "select top 1 t_myid from da_taskSortClass order by t_myid desc";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            ddr = con.dr(strCon,sqlPar);
            while (ddr.Read())
            {
                int1 = int.Parse(ddr["t_myid"].ToString());
            }
            ddr.Close();ddr.Dispose();
            // With a largest value of 12 this returns 13, and an empty table returns 1.
            return int1+1;
        }
        #endregion
    }
}
