/*
 * Returns the whole province table, unfiltered and unordered, as a DataTable named proList, built
 * through ConFile.ds with an empty parameter list.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using BririRia;

namespace EvvoTo
{
    /// <summary>
    /// 省份表
    /// </summary>
    public class provinceDal
    {
        private string strCon = "";
        private DataSet dds = null;
        private ConFile con = new ConFile();
        /// <summary>
        /// 获取省份列表
        /// </summary>
        /// <returns></returns>
        public DataTable getProvinceList()
        {
            List<SqlParameter> pc = new List<SqlParameter>();
            strCon = "select * from province";
            dds = con.ds(strCon, pc, "proList");
            return dds.Tables["proList"];
        }
    }
}
