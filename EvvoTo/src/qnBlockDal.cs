/*
 * Maintains rows of da_qn_block, each a block with a name, a more-link, a sort value and an item
 * count, keyed by l_id. modify writes all four fields back by id, and getInfo loads them into a
 * qnBlockMdl. getlist returns every block joined with the name of its page from da_qn_nav.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using BririRia;

namespace EvvoTo
{
    public class qnBlockDal
    {
        private string strCon = "";
        private SqlDataReader ddr = null;
        private ConFile con = new ConFile();
        private DataSet dds = null;
        
        /// <summary>
        /// 更新模块
        /// </summary>
        /// <param name="qnBckMdl"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public int modify(qnBlockMdl qnBckMdl, int id)
        {
            // l_id only selects the row; l_pageId is not touched here, so a block stays attached
            // to the same page.
            strCon = "update da_qn_block set l_Name=@title,l_MoreLink=@link1,l_sorts=@sorts,l_num=@lnum where l_id=@id";
            List<SqlParameter> pc = new List<SqlParameter>();
            pc.Add(new SqlParameter("@title", qnBckMdl.strName));
            pc.Add(new SqlParameter("@link1", qnBckMdl.strLink));
            pc.Add(new SqlParameter("@sorts", qnBckMdl.strSorts));
            pc.Add(new SqlParameter("@lnum", qnBckMdl.intNum));
            pc.Add(new SqlParameter("@id", id));
            return con.updata(strCon, pc);
        }

        /// <summary>
        /// 获取模块信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public qnBlockMdl getInfo(int id)
        {
            qnBlockMdl qnMdl = new qnBlockMdl();
            strCon = "select top 1 * from da_qn_block where l_id=@id";
            List<SqlParameter> pc = new List<SqlParameter>();
            pc.Add(new SqlParameter("@id", id));
            ddr = con.dr(strCon, pc);
            while (ddr.Read())
            {
                qnMdl.strName  = ddr["l_Name"].ToString();
                qnMdl.strLink = ddr["l_MoreLink"].ToString();
                qnMdl.strSorts = ddr["l_sorts"].ToString();
                // If l_num is null or not an integer, int.Parse throws and intNum falls back to 8;
                // a null column gives 8, a stored 12 gives 12.
                try
                {
                    qnMdl.intNum = int.Parse(ddr["l_num"].ToString());
                }
                catch
                {
                    qnMdl.intNum = 8;
                }
            }
            ddr.Close();
            ddr.Dispose();
            return qnMdl;
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <returns></returns>
        public DataTable getlist()
        {
            List<SqlParameter> pc = new List<SqlParameter>();
            // The left join keeps blocks whose l_pageId has no matching da_qn_nav row, and their
            // d_name comes back null. Rows are ordered by l_id, and the table is named adslist.
            strCon = "select l.l_id,l.l_Name,l.l_MoreLink,l.l_num,l.l_sorts,p.d_name from da_qn_block as l left join da_qn_nav as p on p.d_id=l.l_pageId order by l_id asc";
            dds = con.ds(strCon, pc, "adslist");
            return dds.Tables["adslist"];
        }
    }
}
