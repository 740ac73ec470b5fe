/*
 * Reads and writes news class rows in da_NewsClass through ConFile, building parameterized SQL for
 * each operation. Rows are never physically removed: delete sets n_show to 0, the two-argument
 * insert reuses such a hidden row instead of adding one, and countdelete reports how many hidden
 * rows exist. List queries return only rows with n_show equal to 1, ordered by n_myid ascending.
 * Each method overwrites the shared strCon, dds and ddr fields before use.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace EvvoTo
{
    public class NewsClassDal
    {
        private string strCon = "";
        private DataSet dds = null;
        private SqlDataReader ddr = null;
        /// <summary>
        /// One ConFile instance is used by every method of this class.
        /// </summary>
        ConFile con = new ConFile();

        public int insert(BririRia.NewsClassMdl hifMdl)
        {
            strCon = "insert into da_NewsClass (n_ClassName,n_url,n_myid,n_show) values (@className,@nurl,@myid,@ifshow)";
            List<SqlParameter> parameter = new List<SqlParameter>();
            parameter.Add(new SqlParameter("@className",hifMdl.ClassName));
            parameter.Add(new SqlParameter("@nurl", hifMdl.strUrl));
            parameter.Add(new SqlParameter("@myid", hifMdl.myid));
            parameter.Add(new SqlParameter("@ifshow", hifMdl.ifshow));

            return con.updata(strCon,parameter);
        }

        /// <summary>
        /// 向已有的隐藏分组中重新插入数据
        /// </summary>
        /// <param name="amdl"></param>
        /// <param name="intNum"></param>
        /// <returns></returns>
        public int insert(BririRia.NewsClassMdl amdl,int intNum)
        {
            // Overwrites whichever hidden row the subquery returns first, which is unspecified
            // since it has no order by; when no row has n_show 0 the subquery yields null, n_id =
            // null matches nothing, and the returned count is 0.
            strCon = "update da_NewsClass set n_ClassName=@className,n_url=@nurl,n_myid=@myid,n_show=@ifshow where n_id=(select top 1 n_id from da_NewsClass where n_show=0)";
            List<SqlParameter> parameter = new List<SqlParameter>();
            parameter.Add(new SqlParameter("@className", amdl.ClassName));
            parameter.Add(new SqlParameter("@nurl", amdl.strUrl));
            parameter.Add(new SqlParameter("@myid", amdl.myid));
            parameter.Add(new SqlParameter("@ifshow", amdl.ifshow));

            return con.updata(strCon,parameter);
        }

        public int modifyAds(BririRia.NewsClassMdl amdl,int id)
        {
            // Leaves n_show unchanged, so editing a hidden class keeps it hidden.
            strCon = "update da_NewsClass set n_ClassName=@className,n_url=@nurl,n_myid=@myid where n_id=@id";
            List<SqlParameter> parameter = new List<SqlParameter>();
            parameter.Add(new SqlParameter("@className", amdl.ClassName));
            parameter.Add(new SqlParameter("@nurl", amdl.strUrl));
            parameter.Add(new SqlParameter("@myid", amdl.myid));
            parameter.Add(new SqlParameter("@id",id));

            return con.updata(strCon,parameter);
        }

        public int delete(int id)
        {
            // This is a soft delete: the row stays and can be refilled by the two-argument insert.
            strCon = "update da_NewsClass set n_show=0 where n_id=@id";
            List<SqlParameter> parameter = new List<SqlParameter>();
            parameter.Add(new SqlParameter("@id", id));

            return con.updata(strCon,parameter);
        }
        public int countdelete()
        {
            strCon = "select Count(*) from da_NewsClass where n_show=0";
            // No parameters are needed, but an empty list is still passed because CountData calls
            // ToArray on it.
            List<SqlParameter> parameter = new List<SqlParameter>();

            return con.CountData(strCon, parameter);
        }

        public BririRia.NewsClassMdl getInfo(int id)
        {
            BririRia.NewsClassMdl amdl = new BririRia.NewsClassMdl();
            strCon = "select top 1 * from da_NewsClass where n_id=@id";
            List<SqlParameter> parameter = new List<SqlParameter>();
            parameter.Add(new SqlParameter("@id", id));

            ddr = con.dr(strCon,parameter);

            // The loop runs at most once because of top 1; when no row has that id, the returned
            // model keeps its default values.
            while (ddr.Read())
            {
                amdl.ClassName = ddr["n_ClassName"].ToString();
                amdl.strUrl = ddr["n_url"].ToString();
            }
            // Closing the reader also closes its connection, since ConFile.dr opened it with
            // CommandBehavior.CloseConnection.
            ddr.Close();
            ddr.Dispose();

            return amdl;
        }

        public DataTable getList()
        {
            List<SqlParameter> parameter = new List<SqlParameter>();
            strCon = "select * from da_NewsClass where n_show=1 order by n_myid asc";

            // The table name passed here is the key used to pick the table back out of the
            // returned DataSet.
            dds = con.ds(strCon,parameter,"da_NewsClass");


            return dds.Tables["da_NewsClass"];
        }

        public DataTable getList(string strType)
        {
            List<SqlParameter> parameter = new List<SqlParameter>();

            // Chooses the where clause by exact, case-sensitive match. notGonggao excludes n_id 2,
            // notGonggaoSj excludes 2, 3 and 5, and any other value, including null, lists all
            // visible rows.
            if (strType == "notGonggao")
            {
                strCon = "select * from da_NewsClass where n_show=1 and n_id<>2 order by n_myid asc";
            }
            else if (strType == "notGonggaoSj")
            {
                strCon = "select * from da_NewsClass where n_show=1 and (n_id<>2 and n_id<>3 and n_id<>5) order by n_myid asc";
            }
            else
            {
                strCon = "select * from da_NewsClass where n_show=1 order by n_myid asc";
            }
            dds = con.ds(strCon, parameter, "da_NewsClass");

            return dds.Tables["da_NewsClass"];
        }

    }
}
