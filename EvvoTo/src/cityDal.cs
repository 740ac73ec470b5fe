/*
 * Looks up city and area rows, either by parent id (FID) or by code. The three getCityList
 * overloads take the table name from the caller and splice it into the SQL after checkTable has
 * matched it against a pattern, since a table name cannot be sent as a SqlParameter. getInfo and
 * getAreaInfo read the fixed tables city and area and map one row into a model. As in the other
 * data classes, strCon, dds and ddr are per-instance fields that each call reuses.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using BririRia;

namespace EvvoTo
{
    /// <summary>
    /// 城市表与区域表的数据操作
    /// </summary>
    public class cityDal
    {
        private string strCon = "";
        private DataSet dds = null;
        private SqlDataReader ddr = null;
        private ConFile con = new ConFile();

        /// <summary>
        /// 校验表名
        /// </summary>
        /// <param name="strTable"></param>
        /// <returns></returns>
        private static string checkTable(string strTable)
        {
            // Accepts only a name that starts with a letter or underscore, followed by letters,
            // digits, underscores or dots; "dbo.area" passes, while "area x", an empty string or
            // null throws ArgumentException before any SQL is built.
            if (strTable == null || !Regex.IsMatch(strTable, @"^[A-Za-z_][A-Za-z0-9_\.]*$"))
            {
                throw new ArgumentException("Invalid table name.", "strTable");
            }
            return strTable;
        }

        /// <summary>
        /// 获取城市列表
        /// </summary>
        /// <param name="fid"></param>
        /// <param name="strTable"></param>
        /// <returns></returns>
        public DataTable getCityList(int fid, string strTable)
        {
            List<SqlParameter> pc = new List<SqlParameter>();
            // FID is sent as an int in this overload; the three-argument overload sends it as a
            // string parameter.
            strCon = "select [code],[strName] from " + checkTable(strTable) + " where FID=@fid";
            pc.Add(new SqlParameter("@fid", fid));
            dds = con.ds(strCon, pc, "cityList");
            return dds.Tables["cityList"];
        }

        /// <summary>
        /// 获取城市列表
        /// </summary>
        /// <param name="fid"></param>
        /// <param name="strTable"></param>
        /// <param name="str"></param>
        /// <returns></returns>
        public DataTable getCityList(string fid, string strTable, string str)
        {
            // Besides matching FID, this overload filters on id, excluding id 1795 and keeping
            // only ids below 1802.
            List<SqlParameter> pc = new List<SqlParameter>();
            //不显示不限区域
            strCon = "select [code],[strName] from " + checkTable(strTable) + " where FID=@fid and id<>1795 and id<1802";
            pc.Add(new SqlParameter("@fid", fid));
            dds = con.ds(strCon, pc, "cityList");
            return dds.Tables["cityList"];
        }

        /// <summary>
        /// 获取城市列表
        /// </summary>
        /// <param name="id"></param>
        /// <param name="strTable"></param>
        /// <returns></returns>
        public DataTable getCityList(string id, string strTable)
        {
            List<SqlParameter> pc = new List<SqlParameter>();
            // Matches on code instead of FID, so the table holds the entries whose code equals id,
            // or no rows.
            strCon = "select [code],[strName] from " + checkTable(strTable) + " where code=@id";
            pc.Add(new SqlParameter("@id", id));
            dds = con.ds(strCon, pc, "cityList");
            return dds.Tables["cityList"];
        }

        /// <summary>
        /// 获取城市信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public cityMdl getInfo(string id)
        {
            cityMdl ctMdl = new cityMdl();
            // strName goes into the model's city field; with no match both city and code keep
            // their default values.
            strCon = "select top 1 * from city where code=@id";
            List<SqlParameter> pc = new List<SqlParameter>();
            pc.Add(new SqlParameter("@id", id));
            ddr = con.dr(strCon, pc);
            while (ddr.Read())
            {
                ctMdl.city = ddr["strName"].ToString();
                ctMdl.code = ddr["code"].ToString();
            }
            ddr.Close();
            ddr.Dispose();
            return ctMdl;
        }

        /// <summary>
        /// 获取地区信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public areaMdl getAreaInfo(string id)
        {
            areaMdl ctMdl = new areaMdl();
            // Same shape as getInfo but against the area table, filling areaName instead of city.
            strCon = "select top 1 * from area where code=@id";
            List<SqlParameter> pc = new List<SqlParameter>();
            pc.Add(new SqlParameter("@id", id));
            ddr = con.dr(strCon, pc);
            while (ddr.Read())
            {
                ctMdl.areaName = ddr["strName"].ToString();
                ctMdl.code = ddr["code"].ToString();
            }
            ddr.Close();
            ddr.Dispose();
            return ctMdl;
        }
    }
}
