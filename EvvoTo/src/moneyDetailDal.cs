/*
 * Keeps a ledger of money movements per user in da_moneyDetail, where every query here treats
 * m_type 1 as income and 0 as spending. Rows are never physically removed: delete flags and blanks
 * a row, every read filters on m_delete=0, and insert2 recycles a flagged row. A caller adding a
 * record can check countDelete first, choosing insert2 when it is above 0 and insert otherwise.
 * Totals are summed in SQL and returned as a double.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using BririRia;
using EvvoTo;

namespace EvvoTo
{
    public class moneyDetailDal
    {
        private string strCon = "";
        private DataSet dds = null;
        SqlDataReader ddr = null;
        private ConFile con = new ConFile();
        /// <summary>
        /// 插入一个数据记录
        /// </summary>
        /// <param name="amdl"></param>
        /// <returns></returns>
        public int insert(moneyDetailMdl amdl)
        {
            // Also sets bldelete on the caller's model, so the object passed in reads false
            // afterwards, and the new row always starts live.
            amdl.bldelete = false;
            strCon = @"insert into da_moneyDetail (m_type,m_info,m_money,m_userId,m_maker,m_date,m_delete) values (@blType,@info,@money,@usid,@maker,@adTime,@delete)";
            List<SqlParameter> pl = new List<SqlParameter>();
            pl.Add(new SqlParameter("@blType", amdl.blType));
            pl.Add(new SqlParameter("@info", amdl.info));
            pl.Add(new SqlParameter("@money",amdl.money));
            pl.Add(new SqlParameter("@usid", amdl.userId));
            pl.Add(new SqlParameter("@maker", amdl.maker));
            pl.Add(new SqlParameter("@adTime",amdl.addTime));
            pl.Add(new SqlParameter("@delete", amdl.bldelete));
            return con.updata(strCon, pl);
        }

        /// <summary>
        /// 插入一个数据记录2，根据数据库中已经删除的数据来
        /// </summary>
        /// <param name="amdl"></param>
        /// <returns></returns>
        public int insert2(moneyDetailMdl amdl)
        {
            amdl.bldelete = false;
            // Overwrites all columns of one row with m_delete=1 instead of adding a row. With no
            // such row the subquery yields NULL, m_id = NULL matches nothing, and nothing is
            // written.
            strCon = @"update da_moneyDetail set m_type=@blType,m_info=@info,m_money=@money,m_userId=@usid,m_maker=@maker,m_date=@adTime,m_delete=@delete
                       where m_id=(select top 1 m_id from da_moneyDetail where m_delete=1) ";
            List<SqlParameter> pl = new List<SqlParameter>();
            pl.Add(new SqlParameter("@blType", amdl.blType));
            pl.Add(new SqlParameter("@info", amdl.info));
            pl.Add(new SqlParameter("@money", amdl.money));
            pl.Add(new SqlParameter("@usid", amdl.userId));
            pl.Add(new SqlParameter("@maker", amdl.maker));
            pl.Add(new SqlParameter("@adTime", amdl.addTime));
            pl.Add(new SqlParameter("@delete", amdl.bldelete));
            return con.updata(strCon, pl);
        }

        /// <summary>
        /// 查询是否有已经删除的数据
        /// </summary>
        /// <returns></returns>
        public int countDelete()
        {
            List<SqlParameter> pl = new List<SqlParameter>();
            strCon = "select Count(m_id) from da_moneyDetail where m_delete=1";
            return con.CountData(strCon,pl);
        }

        /// <summary>
        /// 得到一个用户所有记录
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public DataTable getLst(int userId)
        {
            List<SqlParameter> pl = new List<SqlParameter>();
            // userId 0 returns every user's live rows with the member name joined in and a fixed
            // column set; any other id returns all columns of that user's live rows only.
            if (userId == 0)  //后台帐户获取所有的
                strCon = @"select u.m_userName,d.m_id,d.m_type,d.m_money,d.m_maker,d.m_info,d.m_date from da_moneyDetail as d left join da_member as u on u.m_id=d.m_userId where d.m_delete=0 order by d.m_date desc";
            else
            {
                strCon = "select * from da_moneyDetail where m_userId=@userId and m_delete=0 order by m_date desc";
                pl.Add(new SqlParameter("@userId", userId));
            }
            dds = con.ds(strCon, pl, "adslist");
            return dds.Tables["adslist"];
        }

        /// <summary>
        /// 获取金币积分的总额
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public double totelMny(int userId,string strType)
        {
            double intReturn = 0;
            // "in" sums m_type 1 rows; any other value, not only "out", sums m_type 0 rows. A user
            // with live income rows of 10 and 5.5 gets 15.5.
            if (strType == "in")
                strCon = "select Sum(m_money) as totelMny from da_moneyDetail where m_userId=@usid and m_type=1 and m_delete=0";
            else    //out
                strCon = "select Sum(m_money) as totelMny from da_moneyDetail where m_userId=@usid and m_type=0 and m_delete=0";
            List<SqlParameter> pl = new List<SqlParameter>();
            pl.Add(new SqlParameter("@usid", userId));
            ddr = con.dr(strCon, pl);
            while (ddr.Read())
            {
                try
                {
                    // Sum over no rows is NULL, whose text is empty, so the parse throws, the
                    // catch swallows it, and the result stays 0.
                    intReturn = double.Parse(ddr["totelMny"].ToString());
                }
                catch { }
            }
            ddr.Close(); ddr.Dispose();
            return intReturn;
        }

        /// <summary>
        /// 将记录以删除标记处理
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int delete(int id)
        {
            // The row is flagged and blanked rather than removed, so lists and totals that filter
            // on m_delete=0 skip it, and insert2 can reuse it.
            strCon = "update da_moneyDetail set m_delete=1,m_userId=0,m_info='0',m_maker='',m_money=0 where m_id=@mid";
            List<SqlParameter> pl = new List<SqlParameter>();
            pl.Add(new SqlParameter("@mid", id));
            return con.updata(strCon, pl);
        }

        /// <summary>
        /// 查询 一个用户的记录
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="strKey"></param>
        /// <returns></returns>
        public DataTable getLst(int userId,string strKey)
        {
            List<SqlParameter> pl = new List<SqlParameter>();
            // 收入 selects m_type 1 and 支出 selects m_type 0, the same mapping totelMny uses; any
            // other text becomes a substring search over m_info, m_money and m_maker.
            if (strKey == "收入")
                strCon = "select * from da_moneyDetail where m_userId=@userId and m_type=1 and m_delete=0 order by m_date desc";
            else if (strKey == "支出")
                strCon = "select * from da_moneyDetail where m_userId=@userId and m_type=0 and m_delete=0 order by m_date desc";
            else
            {
                strCon = "select * from da_moneyDetail where m_userId=@userId and (m_info like @strKey or m_money like @strKey or m_maker like @strKey) and m_delete=0 order by m_date desc";
                pl.Add(new SqlParameter("@strKey", "%" + strKey + "%"));
            }
            // Every branch adds @userId last; parameters bind by name, so their order in the list
            // does not matter.
            pl.Add(new SqlParameter("@userId", userId));
            dds=con.ds(strCon, pl, "adslist");
            return dds.Tables["adslist"];
        }
    }
}
