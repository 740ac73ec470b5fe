/*
 * Reads and edits navigation entries in da_qn_nav. getInfo loads one row into a qnNavMdl, modify
 * writes it back by d_id, and getList returns rows ordered by d_myid, either all of them or only
 * the shown ones. This class neither inserts nor deletes rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;
using BririRia;
namespace EvvoTo
{
	public class qnNavDal
	{
        private string strCon = "";
        private DataSet dds = null;
        private SqlDataReader ddr = null;
        ConFile con = new ConFile();
		public qnNavDal()
        { }

        /// <summary>
        /// Writes name, first link, sort key and show flag only. d_link2 and d_navId, which getInfo
        /// reads, keep their stored values.
        /// </summary>
        public int modify(qnNavMdl qnvMdl, int id)
        {
            strCon = "update da_qn_nav set d_name=@title,d_link=@link1,d_myid=@myid,d_show=@show where d_id=@id";
            List<SqlParameter> paramS = new List<SqlParameter>();
            paramS.Add(new SqlParameter("@title", qnvMdl.strName));
            paramS.Add(new SqlParameter("@link1", qnvMdl.strLink));
            paramS.Add(new SqlParameter("@myid", qnvMdl.myid));
            paramS.Add(new SqlParameter("@show", qnvMdl.blShow));
            paramS.Add(new SqlParameter("@id", id));
            return con.updata(strCon, paramS);
        }

        /// <summary>
        /// With no matching row the loop does not run and the model keeps its constructor values. A
        /// NULL or non-numeric d_myid becomes 0, and an unparseable d_show becomes false.
        /// </summary>
        public qnNavMdl getInfo(int id)
        {
            qnNavMdl qnvMdl = new qnNavMdl();
            strCon = "select top 1 * from da_qn_nav where d_id=@id";
            List<SqlParameter> paramS = new List<SqlParameter>();
            paramS.Add(new SqlParameter("@id", id));
            ddr = con.dr(strCon, paramS);
            while (ddr.Read())
            {
                qnvMdl.strName = ddr["d_name"].ToString();
                qnvMdl.strLink = ddr["d_link"].ToString();
                qnvMdl.strLink2 = ddr["d_link2"].ToString();
                qnvMdl.strNavId = ddr["d_navId"].ToString();
                try
                {
                    qnvMdl.myid = int.Parse(ddr["d_myid"].ToString());
                }
                catch
                {
                    qnvMdl.myid = 0;
                }
                try
                {
                    qnvMdl.blShow = Boolean.Parse(ddr["d_show"].ToString());
                }
                catch 
                {
                    qnvMdl.blShow = false;
                }
            }
            ddr.Close();
            ddr.Dispose();
            return qnvMdl;
        }

        /// <summary>
        /// Only the exact string "all" includes hidden entries. Any other value, null included,
        /// keeps d_show=1. d_myid ascending gives the display order.
        /// </summary>
        public DataTable getList(string strType)
        {
            List<SqlParameter> paramS = new List<SqlParameter>();
            if (strType == "all")
            {
                strCon = @"select * from da_qn_nav order by d_myid asc";
            }
            else
            {
                strCon = @"select * from da_qn_nav where d_show=1 order by d_myid asc";
            }
            
            dds = con.ds(strCon, paramS, "adsList");
            return dds.Tables["adsList"];
        }
	}
}
