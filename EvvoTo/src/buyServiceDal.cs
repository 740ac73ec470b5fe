/*
 * Records service purchases in da_buyService, each linking a member id (b_usid) to a service id
 * (b_aid) with a day count and a purchase time. Writes go through ConFile.updata with parameters.
 * getInfo reads one row and falls back to a default field by field. The list methods join
 * da_zenzfuwu, and the full list also da_member, so that service details come back beside each
 * purchase.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using EvvoTo;
using BririRia;

namespace EvvoTo
{
    public class buyServiceDal
    {
        private string strCon = "";
        private DataSet dds = null;
        SqlDataReader ddr = null;
        ConFile con = new ConFile();

        /// <summary>
        /// 添加购物记录
        /// </summary>
        /// <param name="bscMdl"></param>
        /// <returns></returns>
        public int insert(buyServiceMdl bscMdl)
        {
            // b_buyTime comes from the model, so the caller sets the purchase time.
            strCon = @"insert into da_buyService
                    (b_usid,b_aid,b_buyDays,b_buyTime)
                    values
                    (@usid,@aid,@buyDays,@buyTime)";
            List<SqlParameter> pl = new List<SqlParameter>();
            pl.Add(new SqlParameter("@usid",bscMdl.intUid));
            pl.Add(new SqlParameter("@aid", bscMdl.intAid));
            pl.Add(new SqlParameter("@buyDays", bscMdl.intBuyDays));
            pl.Add(new SqlParameter("@buyTime", bscMdl.dtBuyTime));
            return con.updata(strCon, pl);
        }

        /// <summary>
        /// 修改购物
        /// </summary>
        /// <param name="bscMdl"></param>
        /// <returns></returns>
        public int modify(buyServiceMdl bscMdl)
        {
            // The row to change is taken from bscMdl.intId; every other column is overwritten from
            // the model.
            strCon = @"update da_buyService set
                    b_usid=@usid,b_aid=@aid,b_buyDays=@buyDays,b_buyTime=@buyTime
                    where b_id=@id";
            List<SqlParameter> pl = new List<SqlParameter>();
            pl.Add(new SqlParameter("@usid", bscMdl.intUid));
            pl.Add(new SqlParameter("@aid", bscMdl.intAid));
            pl.Add(new SqlParameter("@buyDays", bscMdl.intBuyDays));
            pl.Add(new SqlParameter("@buyTime", bscMdl.dtBuyTime));
            pl.Add(new SqlParameter("@id", bscMdl.intId));
            return con.updata(strCon, pl);
        }

        /// <summary>
        /// 获取购物信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public buyServiceMdl getInfo(int id)
        { 
            buyServiceMdl bscMdl=new buyServiceMdl();
            strCon = "select top 1 * from da_buyService where b_id=@id";
            List<SqlParameter> pl = new List<SqlParameter>();
            pl.Add(new SqlParameter("@id", id));
            ddr = con.dr(strCon, pl);
            try
            {
                // The result of Read is ignored: when no row matches, each column access throws,
                // the inner catch takes over, and the model ends with 0 for the three numbers and
                // the current time.
                ddr.Read();
                try
                {
                    // Each field is parsed in its own try, so a NULL column, whose text is empty,
                    // falls back to its default without losing the other fields.
                    bscMdl.intUid = int.Parse(ddr["b_usid"].ToString());
                }
                catch
                {
                    bscMdl.intUid = 0;
                }
                try
                {
                    bscMdl.intAid = int.Parse(ddr["b_aid"].ToString());
                }
                catch
                {
                    bscMdl.intAid = 0;
                }
                try
                {
                    bscMdl.intBuyDays = int.Parse(ddr["b_buyDays"].ToString());
                }
                catch
                {
                    bscMdl.intBuyDays = 0;
                }
                try
                {
                    bscMdl.dtBuyTime = DateTime.Parse(ddr["b_buyTime"].ToString());
                }
                catch
                {
                    bscMdl.dtBuyTime = DateTime.Now;
                }
            }
            finally
            {
                // finally closes the reader even if an exception escapes the inner handlers.
                ddr.Close(); ddr.Dispose();
            }
            // intId is not filled in on the returned model.
            return bscMdl;
        }

        /// <summary>
        /// 购买列表
        /// </summary>
        /// <param name="intID"></param>
        /// <param name="strType"></param>
        /// <returns></returns>
        public DataTable getLst(int intID,string strType)
        {
            List<SqlParameter> pl = new List<SqlParameter>();
            // strType "user" filters by buyer (b_usid); any other value filters by the service id
            // b_aid, with the same @intId.
            if(strType=="user")
            strCon = "select a.a_title,a.a_position,a.a_num,a.a_daytotal,a.a_type,b.b_buyDays,b.b_buyTime from da_buyService as b left join da_zenzfuwu as a on a.a_id=b.b_aid where b.b_usid=@intId order by b.b_id asc";
            else
            strCon = "select a.a_title,a.a_position,a.a_num,a.a_daytotal,a.a_type,b.b_buyDays,b.b_buyTime from da_buyService as b left join da_zenzfuwu as a on a.a_id=b.b_aid where b.b_aid=@intId order by b.b_id asc";
            pl.Add(new SqlParameter("@intId", intID));
            // The left join keeps a purchase even when its da_zenzfuwu row is missing; the a
            // columns then come back as NULL.
            dds=con.ds(strCon, pl, "adslist");
            return dds.Tables["adslist"];
        }

        /// <summary>
        /// 购买列表,所有的
        /// </summary>
        /// <returns></returns>
        public DataTable getLst()
        {
            List<SqlParameter> pl = new List<SqlParameter>();
            // Joins both the buyer's member row and the service row, newest purchase first by
            // b_id.
            strCon = @"select b.b_id,u.m_userName,a.a_title,a.a_position,a.a_num,a.a_size,a.a_daytotal,a.a_myid,a.a_leixin,b.b_buyTime
                    from da_buyService as b left join da_member as u on u.m_id=b.b_usid left join da_zenzfuwu as a on a.a_id=b.b_aid order by b.b_id desc";
            dds = con.ds(strCon, pl, "adslist");
            return dds.Tables["adslist"];
        }
    }
}
