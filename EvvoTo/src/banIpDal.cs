/*
 * Stores and reads the list of blocked IP addresses in the da_banIp table. Each method writes its
 * SQL text into the shared strCon field, builds a fresh parameter list and passes both to the
 * ConFile instance. Changes run through updata, the lookup count through CountData and the full
 * list through ds. Unlike the other tables in this program, a delete here removes the row outright
 * instead of freeing it for reuse.
 */
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace EvvoTo
{
    public class banIpDal
    {
        private string strCon = "";
        DataSet dds = null;
        ConFile con = new ConFile();

        #region 修改
        /// <summary>
        /// 添加要禁止访问的ip
        /// </summary>
        /// <param name="biMdl">禁止访问ip的model类</param>
        /// <returns>返回受影响行数</returns>
        public int insert(BririRia.banIpMdl biMdl)
        {
            strCon = "insert into da_banIp (i_ip) values (@ip)";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@ip", biMdl.banip));
            return con.updata(strCon, sqlPar);
        }

        /// <summary>
        /// 修改禁止访问的ip
        /// </summary>
        /// <param name="biMdl">禁止访问ip的model类</param>
        /// <param name="id">禁止访问ip编号</param>
        /// <returns>返回受影响行数</returns>
        public int modify(BririRia.banIpMdl biMdl, int id)
        {
            // Only i_ip changes. An id that matches no row updates nothing rather than failing.
            strCon = "update da_banIp set i_ip=@ip where i_id=@id";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@ip", biMdl.banip));
            sqlPar.Add(new SqlParameter("@id", id));
            return con.updata(strCon, sqlPar);
        }

        /// <summary>
        /// 删除禁止访问的ip
        /// </summary>
        /// <param name="id">禁止访问iP编号</param>
        /// <returns>返回受影响行数</returns>
        public int delete(int id)
        {
            strCon = "delete from da_banIp where i_id=@id";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@id", id));
            return con.updata(strCon, sqlPar);
        }
        #endregion
        #region 查询
        /// <summary>
        /// 查看禁止访问的ip
        /// </summary>
        /// <param name="ip">ip</param>
        /// <returns>符合条件的数量</returns>
        public int checkIp(string ip)
        {
            strCon = "select Count(*) from da_banIp where i_ip = @ip";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@ip", ip));
            return con.CountData(strCon, sqlPar);
        }
        /// <summary>
        /// 获取ip列表
        /// </summary>
        /// <returns>禁止访问ip的DataTable</returns>
        public DataTable getList()
        {
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            strCon = "select * from da_banIp";
            // The DataSet table name "banIp" is the key read back on the next line, so the two
            // must stay the same.
            dds = con.ds(strCon, sqlPar, "banIp");
            return dds.Tables["banIp"];
        }
        #endregion
    }
}
