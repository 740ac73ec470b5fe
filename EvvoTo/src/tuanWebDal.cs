/*
 * Reads site rows from the tuanSite table through ConFile. getInfo copies one row, chosen by id,
 * into a tuanWebMdl, and getLst2 returns every row as a DataTable, highest tw_id first.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace EvvoTo
{
    public class tuanWebDal
    {
        private string strCon = "";
        private DataSet dds = null;
        private SqlDataReader ddr = null;
        private ConFile con = new ConFile();

        public BririRia.tuanWebMdl getInfo(int id)
        {
            BririRia.tuanWebMdl amdl = new BririRia.tuanWebMdl();
            strCon = "select top 1 * from tuanSite where tw_id=@id";
            List<SqlParameter> parameter = new List<SqlParameter>();
            parameter.Add(new SqlParameter("@id", id));
            ddr = con.dr(strCon, parameter);
            while (ddr.Read())
            {
                // Each column is turned into text with ToString, so hits and the add time arrive
                // as strings; a DBNull becomes an empty string, and an unknown id leaves the
                // model's defaults.
                amdl.strCity = ddr["tw_city"].ToString();
                amdl.strHits = ddr["tw_hits"].ToString();
                amdl.strLogo = ddr["tw_Logo"].ToString();
                amdl.strQQ = ddr["tw_QQ"].ToString();
                amdl.strTxt = ddr["tw_txt"].ToString();
                amdl.strWebName = ddr["tw_siteName"].ToString();
                amdl.strTime = ddr["tw_addtime"].ToString();
                amdl.strUrl = ddr["tw_siteLink"].ToString();
            }
            // Closing the reader also closes the connection opened by ConFile.dr.
            ddr.Close();
            ddr.Dispose();
            return amdl;
        }

        public DataTable getLst2()
        {
            List<SqlParameter> parameter = new List<SqlParameter>();
            strCon = "select * from tuanSite order by tw_id desc";
            // The empty parameter list is still required since ConFile.ds calls ToArray on it.
            dds = con.ds(strCon, parameter, "adslist");

            return dds.Tables["adslist"];
        }

    }
}
