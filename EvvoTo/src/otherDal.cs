/*
 * Reads and updates site-wide text settings stored as columns of the da_other table. update picks
 * the target column from the strType key and writes strUp into it. getInfo reads the first row
 * back into an otherMdl.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using BririRia;

namespace EvvoTo
{
    public class otherDal
    {
        private string strCon = "";
        private SqlDataReader ddr= null;
        private ConFile con = new ConFile();

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="strUp"></param>
        /// <param name="strType"></param>
        /// <returns></returns>
        public int update(string strUp , string strType)
        {
            List<SqlParameter> pc = new List<SqlParameter>();
            // None of these statements has a where clause, so each one sets that column on every
            // row of da_other. The key "zysx" writes the o_footerInfo column.
            switch (strType)
            {
                case "memberAgreement":
                    strCon = "update da_other set o_memberAgreement=@memberAgreement";
                    pc.Add(new SqlParameter("@memberAgreement", strUp));
                    break;
                case "forbidRegWords":
                    strCon = "update da_other set o_forbidRegWords=@forbidRegWords";
                    pc.Add(new SqlParameter("@forbidRegWords", strUp));
                    break;
                case "zysx":
                    strCon = "update da_other set o_footerInfo=@zysx";
                    pc.Add(new SqlParameter("@zysx", strUp));
                    break;
            }
            return con.updata(strCon, pc);
        }

        /// <summary>
        /// 获取信息
        /// </summary>
        /// <returns></returns>
        public otherMdl getInfo()
        {
            otherMdl otMdl = new otherMdl();
            // With no order by, which row comes first is not fixed if the table holds several. The
            // model field forbitWords is filled from o_forbidRegWords, and strZysx from
            // o_footerInfo.
            strCon = "select top 1 * from da_other";
            List<SqlParameter> pc = new List<SqlParameter>();
            ddr = con.dr(strCon, pc);
            while (ddr.Read())
            {
                otMdl.memberAgreement = ddr["o_memberAgreement"].ToString();
                otMdl.forbitWords = ddr["o_forbidRegWords"].ToString();
                otMdl.strZysx = ddr["o_footerInfo"].ToString();
            }
            ddr.Close();
            ddr.Dispose();
            return otMdl;
        }
    }
}
