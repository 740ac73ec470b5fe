/*
 * Reads and writes city site rows in the da_CitySite table through one ConFile instance, building
 * parameterized SQL for each call. Single-row reads open a data reader, copy the matching row into
 * a CitySiteMdl or a string, and then close the reader. Lists come back as a DataTable taken out
 * of a DataSet. getMaxMyid gives the next sort number for a new row, and checkExist counts rows
 * that already use a name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using EvvoTo;
using BririRia;

namespace EvvoTo
{
    public class CitySiteDal
    {
        /// <summary>
        /// Holds the SQL text for the current call; every method assigns it before use, so a value
        /// left by an earlier call is never run.
        /// </summary>
        private string strCon = "";
        private DataSet dds = null;
        SqlDataReader ddr = null;
        /// <summary>
        /// Runs every statement here; updata, CountData, dr and ds each take the SQL text plus a
        /// parameter list, which is empty when the query has none.
        /// </summary>
        ConFile con = new ConFile();

        /// <summary>
        /// 添加城市站
        /// </summary>
        /// <param name="ctyStMdl"></param>
        /// <returns></returns>
        public int insert(CitySiteMdl ctyStMdl)
        {
            // The add time always comes from DateTime.Now at insert, not from the model.
            strCon = @"insert into 
                    da_CitySite 
                    (c_CityName,c_AddTime,c_working,c_myid,c_linkUrl) 
                    values 
                    (@cityname,@addtime,@working,@myid,@linkUrl)";
            List<SqlParameter> pl = new List<SqlParameter>();
            pl.Add(new SqlParameter("@cityname", ctyStMdl.CityName));
            pl.Add(new SqlParameter("@addtime", DateTime.Now));
            pl.Add(new SqlParameter("@working",ctyStMdl.working));
            pl.Add(new SqlParameter("@myid", ctyStMdl.myid));
            pl.Add(new SqlParameter("@linkUrl", ctyStMdl.linkUrl));
            return con.updata(strCon, pl);
        }

        /// <summary>
        /// Counts rows whose c_CityName equals the given name; 0 means the name is unused, and
        /// above 1 means duplicates already exist.
        /// </summary>
        public int checkExist(string cityName)
        {
            strCon = "select Count(*) from da_CitySite where c_CityName=@cityname";
            List<SqlParameter> pl = new List<SqlParameter>();
            pl.Add(new SqlParameter("@cityname", cityName));
            return con.CountData(strCon, pl);
        }

        /// <summary>
        /// 修改城市站
        /// </summary>
        /// <param name="cyStMdl"></param>
        /// <param name="cityid"></param>
        /// <returns></returns>
        public int modify(CitySiteMdl cyStMdl,int cityid)
        {
            // c_AddTime is left out, so an edit keeps the original add time; the row is chosen by
            // the cityid argument, not by a field of the model.
            strCon = @"update 
                    da_CitySite 
                    set
                    c_CityName=@cityname,c_working=@working,c_myid=@myid,c_linkUrl=@linkUrl 
                    where 
                    c_id=@id";
            List<SqlParameter> pl = new List<SqlParameter>();
            pl.Add(new SqlParameter("@cityname", cyStMdl.CityName));
            pl.Add(new SqlParameter("@working", cyStMdl.working));
            pl.Add(new SqlParameter("@myid", cyStMdl.myid));
            pl.Add(new SqlParameter("@linkUrl", cyStMdl.linkUrl));
            pl.Add(new SqlParameter("@id", cityid));
            return con.updata(strCon, pl);
        }

        /// <summary>
        /// 获取城市站的信息
        /// </summary>
        /// <param name="cityid"></param>
        /// <returns></returns>
        public CitySiteMdl getCityInfo(int cityid)
        {
            CitySiteMdl ctyStMdl = new CitySiteMdl();
            strCon = "select top 1 * from da_CitySite where c_id=@id";
            List<SqlParameter> pl = new List<SqlParameter>();
            pl.Add(new SqlParameter("@id", cityid));
            ddr=con.dr(strCon,pl);
            // With top 1 the loop runs at most once; with no match the model keeps the defaults
            // CitySiteMdl gives it. bool.Parse accepts c_working because a bit column read this
            // way gives the text True or False.
            while (ddr.Read())
            {
                ctyStMdl.id = int.Parse(ddr["c_id"].ToString());
                ctyStMdl.CityName = ddr["c_CityName"].ToString();
                ctyStMdl.myid = int.Parse(ddr["c_myid"].ToString());
                ctyStMdl.working = bool.Parse(ddr["c_working"].ToString());
                ctyStMdl.linkUrl = ddr["c_linkUrl"].ToString();
            }
            ddr.Close(); ddr.Dispose();
            return ctyStMdl;
        }

        /// <summary>
        /// 获取城市站的信息
        /// </summary>
        /// <param name="cityid"></param>
        /// <returns></returns>
        public string getCityInfo2(int cityid)
        {
            // Returns only the name, or an empty string when no row has that id.
            string strReturn = "";
            strCon = "select top 1 c_CityName from da_CitySite where c_id=@id";
            List<SqlParameter> pl = new List<SqlParameter>();
            pl.Add(new SqlParameter("@id", cityid));
            ddr = con.dr(strCon, pl);
            while (ddr.Read())
            {
                strReturn = ddr["c_CityName"].ToString();
            }
            ddr.Close(); ddr.Dispose();
            return strReturn;
        }
        /// <summary>
        /// 获取城市站中最大的myid
        /// </summary>
        /// <returns></returns>
        public int getMaxMyid()
        {
            int intReturn = 0;
            // Reads the largest c_myid and returns one more: with a maximum of 7 the result is 8;
            // with an empty table, or a value that fails to parse, intReturn stays 0 and the
            // result is 1.
            strCon = "select top 1 c_myid from da_CitySite order by c_myid desc";
            List<SqlParameter> pl = new List<SqlParameter>();
            ddr = con.dr(strCon, pl);
            while (ddr.Read())
            {
                try
                {
                    intReturn = int.Parse(ddr["c_myid"].ToString());
                }
                catch { }
            }
            ddr.Close(); ddr.Dispose();
            intReturn++;
            return intReturn;
        }

        /// <summary>
        /// 城市站的总数量,除去不在显示的和“所有”城市
        /// </summary>
        /// <returns></returns>
        public int Count()
        {
            // Uses the same filter as the onlyShow list in getCityList, so this count equals that
            // list's row count.
            strCon = "select Count(*) from da_CitySite where c_working=1 and (c_CityName<>'所有' and c_CityName<>'全部')";
            return con.CountData(strCon, new List<SqlParameter>());
        }

        /// <summary>
        /// 获取城市列表
        /// </summary>
        /// <param name="strType"></param>
        /// <returns></returns>
        public DataTable getCityList(string strType)
        {
            DataTable dtblReturn;
            // Only onlyShow filters; "all" and any other value, null included, return every row
            // ordered by c_myid.
            switch (strType)
            {
                case "all":
                    strCon = "select * from da_CitySite order by c_myid asc";
                    break;
                case "onlyShow":
                    strCon = "select * from da_CitySite where c_working=1 and (c_CityName<>'所有' and c_CityName<>'全部') order by c_myid asc";
                    break;
                default:
                    strCon = "select * from da_CitySite order by c_myid asc";
                    break;
            }
            dds = con.ds(strCon, new List<SqlParameter>(), "citysites");
            // The table is read back by the name passed to ds, so the two strings must stay equal.
            dtblReturn = dds.Tables["citysites"];
            return dtblReturn;
        }
    }
}
