/*
 * Reads and writes rows of da_HelpInfoClass, each holding a class name (h_HelpClass) and an
 * ordering number (h_myid), keyed by h_id. Every method builds a parameterised statement in strCon
 * and passes it with its parameter list to the ConFile instance. Writes go through updata and
 * return its int, single rows come back through a data reader, and lists come back through a
 * DataSet. strCon, dds and ddr are instance fields that each call overwrites, so they only hold
 * the values of the last call made on that instance.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using BririRia;

namespace EvvoTo
{
    public class HelpInfoClassDal
    {
        /// <summary>
        /// Holds the SQL text of the most recent call, not a connection string; each method sets it
        /// before handing it to ConFile.
        /// </summary>
        private string strCon = "";
        private DataSet dds = null;
        private SqlDataReader ddr = null;
        private ConFile con = new ConFile();
        /// <summary>
        /// 增
        /// </summary>
        public int insert(HelpInfoClassMdl hifMdl)
        {
            strCon = "insert into da_HelpInfoClass (h_HelpClass,h_myid) values (@className,@myid)";
            List<SqlParameter> pc = new List<SqlParameter>();
            pc.Add(new SqlParameter("@className", hifMdl.HelpClass));
            pc.Add(new SqlParameter("@myid", hifMdl.myid));
            return con.updata(strCon, pc);
        }

        /// <summary>
        /// 改
        /// </summary>
        public int modifyAds(HelpInfoClassMdl amdl, int id)
        {
            // h_id only selects the row and is never changed; both data columns are overwritten
            // together, so a caller changing one must pass the current value of the other.
            strCon = "update da_HelpInfoClass set h_HelpClass=@className,h_myid=@myid where h_id=@id";
            List<SqlParameter> pc = new List<SqlParameter>();
            pc.Add(new SqlParameter("@className", amdl.HelpClass));
            pc.Add(new SqlParameter("@myid", amdl.myid));
            pc.Add(new SqlParameter("@id", id));
            return con.updata(strCon, pc);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int delete(int id)
        {
            strCon = "delete from da_HelpInfoClass where h_id=@id";
            List<SqlParameter> pc = new List<SqlParameter>();
            pc.Add(new SqlParameter("@id", id));
            return con.updata(strCon, pc);
        }

        /// <summary>
        /// 获取信息
        /// </summary>
        /// <param name="id"></param>
        public HelpInfoClassMdl getInfo(int id)
        {
            HelpInfoClassMdl hifMdl = new HelpInfoClassMdl();
            // Because of top 1 the loop below runs at most once; with no matching row the method
            // returns a model whose fields keep their default values.
            strCon = "select top 1 * from da_HelpInfoClass where h_id=@id";
            List<SqlParameter> pc = new List<SqlParameter>();
            pc.Add(new SqlParameter("@id", id));
            ddr = con.dr(strCon, pc);
            while (ddr.Read())
            {
                hifMdl.HelpClass = ddr["h_HelpClass"].ToString();
                // A null h_myid turns into an empty string, which int.Parse rejects; the catch
                // then sets myid to 0, so a null or non-numeric column yields 0 while a stored 3
                // yields 3.
                try
                {
                    hifMdl.myid = int.Parse(ddr["h_myid"].ToString());
                }
                catch
                { hifMdl.myid=0; }               
            }
            ddr.Close();
            ddr.Dispose();
            return hifMdl;
        }

        /// <summary>
        /// 获取list
        /// </summary>
        /// <returns></returns>
        public DataTable getList()
        {
            List<SqlParameter> pc = new List<SqlParameter>();
            // Ascending h_myid gives the display order; the DataTable is fetched by the same name
            // that was passed to ds.
            strCon = "select * from da_HelpInfoClass order by h_myid asc";
            dds = con.ds(strCon, pc, "da_HelpInfoClass");
            return dds.Tables["da_HelpInfoClass"];
        }

        /// <summary>
        /// 获取list
        /// </summary>
        /// <returns></returns>
        public DataTable getList2()
        {
            List<SqlParameter> pc = new List<SqlParameter>();
            // Same as getList except that the row whose h_id is 5 is left out.
            strCon = "select * from da_HelpInfoClass where h_id<>5 order by h_myid asc";
            dds = con.ds(strCon, pc, "da_HelpInfoClass");
            return dds.Tables["da_HelpInfoClass"];
        }
    }
}
