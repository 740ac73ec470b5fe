/*
 * Records withdrawal requests in da_tixian and lets them be processed and listed. insert stores
 * the user, amount, state, note and handler together with the current time. modify later changes
 * only the state, note and handler, so the amount, user and date stay as first written. The list
 * and count methods filter mainly on t_state, with the "notdo" list and the "not" count selecting
 * state '0'. getInfo turns one row back into the model, with fallbacks for values that do not
 * parse.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace EvvoTo
{
    public class tixianDal
    {
        private string strCon = "";
        DataSet dds = null;
        SqlDataReader ddr = null;
        ConFile con = new ConFile();

        #region 修改
        /// <summary>
        /// 添加提现信息
        /// </summary>
        /// <param name="txMdl">提现model类</param>
        /// <returns>返回受影响行数</returns>
        public int insert(BririRia.tixianMdl txMdl)
        {
            strCon = "insert into da_tixian (t_userId,t_money,t_state,t_info,t_date,t_maker) values (@usid,@mny,@tState,@tInfo,@tDate,@tMake)";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@usid", txMdl.usid));
            sqlPar.Add(new SqlParameter("@mny",txMdl.tmoney));
            sqlPar.Add(new SqlParameter("@tState",txMdl.tState));
            sqlPar.Add(new SqlParameter("@tInfo",txMdl.strWhy));
            // t_date is taken from the local clock here; the model is not asked for a date.
            sqlPar.Add(new SqlParameter("@tDate",DateTime.Now));
            sqlPar.Add(new SqlParameter("@tMake",txMdl.strMaker));
            return con.updata(strCon, sqlPar);
        }
        /// <summary>
        /// 提现处理
        /// </summary>
        /// <param name="txMdl">提现model类</param>
        /// <param name="id">提现编号</param>
        /// <returns>返回受影响行数</returns>
        public int modify(BririRia.tixianMdl txMdl, int id)
        {
            // t_userId, t_money and t_date are not in the SET list, so processing a request cannot
            // change who made it or how much it is for.
            strCon = "update da_tixian set t_state=@tState,t_info=@tInfo,t_maker=@tMake where t_id=@id";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@tState", txMdl.tState));
            sqlPar.Add(new SqlParameter("@tInfo", txMdl.strWhy));
            sqlPar.Add(new SqlParameter("@tMake", txMdl.strMaker));
            sqlPar.Add(new SqlParameter("@id", id));
            return con.updata(strCon, sqlPar);
        }
        #endregion
        #region 查询
        /// <summary>
        /// 获取提现信息
        /// </summary>
        /// <param name="id">提现编号</param>
        /// <returns>返回提现model类</returns>
        public BririRia.tixianMdl getInfo(int id)
        {
            BririRia.tixianMdl model = new BririRia.tixianMdl();
            strCon = "select top 1 * from da_tixian where t_id=@id";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@id",id));
            ddr=con.dr(strCon,sqlPar);
            // At most one row is read, and t_date is not copied into the model.
            while (ddr.Read())
            {
                model.strWhy = ddr["t_info"].ToString();
                try
                {
                    // The numeric fields fall back to 0 when parsing fails, both the amount here
                    // and the user id below.
                    model.tmoney = float.Parse(ddr["t_money"].ToString());
                }
                catch { model.tmoney = 0; }
                try
                {
                    // char.Parse needs text of exactly one character, so a state stored as "10" or
                    // left NULL falls back to '4'.
                    model.tState =char.Parse( ddr["t_state"].ToString());
                }
                catch { model.tState = '4'; }
                try
                {
                    model.usid =int.Parse( ddr["t_userId"].ToString());
                }
                catch { model.usid = 0; }
                
            }
            ddr.Close();ddr.Dispose();
            return model;
        }
        /// <summary>
        /// 获取提现列表
        /// </summary>
        /// <param name="usid">用户编号,0表示所有用户</param>
        /// <param name="strType">提现列表类型：notdo--未处理提现；others--已处理提现；all--全部提现</param>
        /// <returns>返回提现列表DataTable</returns>
        public DataTable getList(int usid,string strType)
        { 
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            // A user id of 0 means all users and lets strType choose the filter. Any other id
            // returns every request of that user, whatever strType says.
            if (usid==0)
            {
                switch (strType)
                {
                    case "notdo":
                        strCon = "select * from da_tixian where t_state='0' order by t_id desc";
                        break;
                    case "others":
                        // Returns every request whose state is not '0', newest first.
                        strCon = "select * from da_tixian where t_state<>'0' order by t_id desc";
                        break;
                    case "all":
                        strCon = "select * from da_tixian order by t_id desc";
                        break;
                }
                
            }
            else
            {
                strCon = "select * from da_tixian where t_userId=@usid order by t_id desc";
                sqlPar.Add(new SqlParameter("@usid", usid));
            }
            dds = con.ds(strCon, sqlPar,"adslist");
            return dds.Tables["adslist"];
        }
        /// <summary>
        /// 检索提现信息
        /// </summary>
        /// <param name="strKey">关键词</param>
        /// <param name="strType">检索类型，user--指定用户；others--其它类型</param>
        /// <returns>返回提现列表DataTable</returns>
        public DataTable getList(string strKey,string strType)
        {
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            if (strType!="user")
            {
                // The key is wrapped as %key% and matched against the amount, state, note and
                // handler, so a key of "5" also matches an amount of 50 or 15.
                strCon = "select * from da_tixian where t_money like @strKey or t_state like @strKey or t_info like @strKey or t_maker like @strKey order by t_id desc";
                sqlPar.Add(new SqlParameter("@strKey", "%" + strKey + "%"));
            }
            else
            {
                // With "user", the key is passed as the user id itself and compared directly with
                // t_userId, with no wildcards.
                strCon = "select * from da_tixian where t_userId =@usid order by t_id desc";
                sqlPar.Add(new SqlParameter("@usid", strKey));
            }
            dds = con.ds(strCon, sqlPar, "adslist");
            return dds.Tables["adslist"];
        }
        /// <summary>
        /// 统计提现数量
        /// </summary>
        /// <param name="strType">检索类型，all--全部；not--未完成</param>
        /// <returns>提现记录数量</returns>
        public int count(string strType)
        {
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            switch (strType)
            {
                case "all":
                    strCon = "select Count(*) from da_tixian";
                    break;
                case "not":
                    // "all" counts every request, while "not" counts those with state 0, the same
                    // rows the "notdo" list returns.
                    strCon = "select Count(*) from da_tixian where t_state=0";
                    break;
            }
            return con.CountData(strCon, sqlPar);
        }
        #endregion
    }
}
