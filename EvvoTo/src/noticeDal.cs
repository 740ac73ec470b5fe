/*
 * Keeps the site notice in da_notice as if it were a single row: modify rewrites every row, and
 * getInfo reads the first one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

namespace EvvoTo
{
    public class noticeDal
    {
        ConFile con = new ConFile();
          
        string strCon = "";
        SqlDataReader ddr = null;
        public int modify(BririRia.noticeMdl ntcMdl)
        {
            // There is no where clause, so all rows take the new text. n_date comes from the
            // application clock, not from the model.
            strCon = "update da_notice set n_txt=@txt,n_date=@date,n_scroll=@scroll";
            List<SqlParameter> spl = new List<SqlParameter>();
            spl.Add(new SqlParameter("@txt", ntcMdl.txt));
            spl.Add(new SqlParameter("@date", DateTime.Now));
            spl.Add(new SqlParameter("@scroll", ntcMdl.scroll));
            return con.updata(strCon,spl);
        }
        public BririRia.noticeMdl getInfo()
        {
            BririRia.noticeMdl ntcMdl = new BririRia.noticeMdl();
            strCon = "select top 1 * from da_notice";
            List<SqlParameter> spl = new List<SqlParameter>();
            ddr = con.dr(strCon,spl);
            while (ddr.Read())
            {
                ntcMdl.txt = ddr["n_txt"].ToString();
                // These parses have no fallback: a NULL n_scroll or n_date reads as "", which
                // bool.Parse and Convert.ToDateTime reject by throwing.
                ntcMdl.scroll = bool.Parse(ddr["n_scroll"].ToString());
                ntcMdl.addtime = Convert.ToDateTime(ddr["n_date"].ToString());
            }
            ddr.Close();
            ddr.Dispose();
            return ntcMdl;
        }
    }
}
