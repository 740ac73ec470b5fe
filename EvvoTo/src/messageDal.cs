/*
 * Stores private messages between users in da_message and answers the inbox, outbox and unread
 * queries for them. A message is deleted by zeroing both m_inUserId and m_outUserId, which turns
 * its row into a free slot. count() with no arguments counts those slots, and the two-argument
 * insert overwrites one of them with a new message. Each call rewrites the shared strCon field,
 * builds its own parameter list and passes both to the ConFile instance, whose updata, CountData,
 * ds and dr methods run the statement.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace EvvoTo
{
    public class messageDal
    {
        private string strCon = "";
        DataSet dds = null;
        SqlDataReader ddr = null;
        ConFile con = new ConFile();

        #region 修改
        /// <summary>
        /// 添加新消息
        /// </summary>
        /// <param name="msgMdl">model类</param>
        /// <returns>返回受影响行数</returns>
        public int insert(BririRia.messageMdl msgMdl)
        {
            // m_ifread and m_sendtime come from this method, not from the model. Every new message
            // starts unread and is stamped with the local clock of the machine running this code.
            strCon = "insert into da_message (m_inUserId,m_outUserId,m_ifread,m_title,m_info,m_sendtime) values (@inUid,@outUid,@ifRead,@title,@info,@sndtm)";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@inUid", msgMdl.inUserId));
            sqlPar.Add(new SqlParameter("@outUid", msgMdl.outUserId));
            sqlPar.Add(new SqlParameter("@ifRead", false));
            sqlPar.Add(new SqlParameter("@title", msgMdl.title));
            sqlPar.Add(new SqlParameter("@info", msgMdl.info));
            sqlPar.Add(new SqlParameter("@sndtm", DateTime.Now));
            return con.updata(strCon, sqlPar);
        }
        public int insert(BririRia.messageMdl msgMdl, int intT)
        {
            // Picks one freed row (both user ids 0) and overwrites every column, with the same
            // unread flag and timestamp as the plain insert. With no freed row the subquery yields
            // NULL, no row matches and nothing is written. The intT value is never read; it only
            // selects this overload.
            strCon = "update da_message set m_inUserId=@inUid,m_outUserId=@outUid,m_ifread=@ifRead,m_title=@title,m_info=@info,m_sendtime=@sndtm where m_id=(select top 1 m_id from da_message where m_inUserId=0 and m_outUserId=0)";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@inUid", msgMdl.inUserId));
            sqlPar.Add(new SqlParameter("@outUid", msgMdl.outUserId));
            sqlPar.Add(new SqlParameter("@ifRead", false));
            sqlPar.Add(new SqlParameter("@title", msgMdl.title));
            sqlPar.Add(new SqlParameter("@info", msgMdl.info));
            sqlPar.Add(new SqlParameter("@sndtm", DateTime.Now));
            return con.updata(strCon, sqlPar);
        }
      
        /// <summary>
        /// 设置消息为已阅读
        /// </summary>
        /// <param name="id">消息编号</param>
        /// <returns>返回受影响行数</returns>
        public int setRead(int id)
        {
            // Sets the flag to 1 whatever it held before, so a second call has the same effect as
            // the first.
            strCon = "update da_message set m_ifread=1 where m_id=@id";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@id", id));
            return con.updata(strCon, sqlPar);
        }

        /// <summary>
        /// 批量删除消息
        /// </summary>
        /// <param name="id">消息编号，格式为 1,2,3形式(id以逗号隔开)</param>
        /// <returns>返回受影响行数</returns>
        public int delete(string id)
        {
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            List<string> parNames = new List<string>();
            // A null argument is treated as an empty list. Each piece is trimmed and parsed, and
            // pieces that are not integers are skipped. For "4, 9,x,12" this gives @id0=4, @id1=9
            // and @id2=12.
            foreach (string part in (id ?? "").Split(','))
            {
                int intId;
                if (int.TryParse(part.Trim(), out intId))
                {
                    string parName = "@id" + parNames.Count;
                    parNames.Add(parName);
                    sqlPar.Add(new SqlParameter(parName, intId));
                }
            }
            // With no valid id the method returns 0 without touching the database, which also
            // keeps the in () list from being empty.
            if (parNames.Count == 0) return 0;
            // Only the generated parameter names go into the SQL text; the numbers themselves
            // travel as parameters. The rows are freed the same way as in delete(int).
            strCon = string.Format("update da_message set m_inUserId=0,m_outUserId=0, m_ifread=0 where m_id in ({0})", string.Join(",", parNames));
            return con.updata(strCon, sqlPar);
        }
        /// <summary>
        /// 删除消息
        /// </summary>
        /// <param name="id">消息编号</param>
        /// <returns>返回受影响行数</returns>
        public int delete(int id)
        {
            // Zeroing both user ids takes the message out of both the inbox and outbox queries and
            // marks the row as a free slot for the reusing insert.
            strCon = "update da_message set m_inUserId=0,m_outUserId=0, m_ifread=0 where m_id =@id";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@id", id));
            return con.updata(strCon, sqlPar);
        }
        #endregion
        #region 查询
        /// <summary>
        /// 获取消息内容
        /// </summary>
        /// <param name="id">消息编号</param>
        /// <returns>消息model类</returns>
        public BririRia.messageMdl getInfo(int id)
        {
            BririRia.messageMdl model = new BririRia.messageMdl();
            strCon = "select top 1 * from da_message where m_id=@id";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@id", id));
            ddr = con.dr(strCon, sqlPar);
            // At most one row is read. For an unknown id the model keeps its constructor defaults.
            while (ddr.Read())
            {
                try
                {
                    // The flag is parsed from its text form. Any value that does not parse, such
                    // as a NULL, becomes false.
                    model.ifRead = bool.Parse(ddr["m_ifread"].ToString());
                }
                catch { model.ifRead = false; }
                model.info = ddr["m_info"].ToString();
                model.inUserId = int.Parse(ddr["m_inUserId"].ToString());
                model.outUserId = int.Parse(ddr["m_outUserId"].ToString());
                model.sendTime = DateTime.Parse(ddr["m_sendtime"].ToString());
                model.title = ddr["m_title"].ToString();
               
            }
            ddr.Close(); ddr.Dispose();
            return model;
        }
        /// <summary>
        /// 检查未读信息有多少
        /// </summary>
        /// <param name="uid">用户ID</param>
        /// <returns>返回未读消息数量</returns>
        public int checkMsg(int uid)
        {
            // Counts only rows whose flag is exactly 0, whereas count(uid, "notRead") also counts
            // rows where the flag is NULL.
            strCon = "select Count(*) from da_message where m_ifread=0 and m_inUserId=@uid";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@uid", uid));
            return con.CountData(strCon, sqlPar);
        }
        /// <summary>
        /// 统计消息数量
        /// </summary>
        /// <returns>返回消息数量</returns>
        public int count()
        {
            // These are the freed rows available to the reusing insert, not live messages.
            strCon = "select Count(*) from da_message where m_outUserId=0 and m_inUserId=0";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            return con.CountData(strCon, sqlPar);
        }
        /// <summary>
        /// 统计个人的消息数量
        /// </summary>
        /// <param name="usid">用户编号</param>
        /// <param name="strType">统计类型：inBoxAll--收件箱全部消息；outBoxAll--发件箱全部消息；notRead--未读消息数量</param>
        /// <returns>返回消息数量</returns>
        public int count(int usid, string strType)
        {
            // All three queries use the single @usid parameter added after the switch.
            switch (strType)
            {
                case "inBoxAll":
                    strCon = "select Count(*) from da_message where m_inUserId=@usid";
                    break;
                case "outBoxAll":
                    strCon = "select Count(*) from da_message where m_outUserId=@usid";
                    break;
                case "notRead":
                    strCon = "select Count(*) from da_message where m_inUserId=@usid and (m_ifread=0 or m_ifread is Null)";
                    break;
            }
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@usid", usid));
            return con.CountData(strCon, sqlPar);
        }
        /// <summary>
        /// 验证是否删除权限
        /// </summary>
        /// <param name="usid">用户ID</param>
        /// <param name="mId">短消息ID</param>
        /// <param name="strType">验证类型</param>
        /// <returns>返回符合要求的短消息数量</returns>
        public int count(int usid, int mId,string strType)
        {
            // A result above zero means message mId is in the given user's inbox or outbox,
            // depending on strType.
            switch (strType)
            {
                case "inBox":
                    strCon = "select Count(*) from da_message where m_inUserId=@usid and m_id=@id";
                    break;
                case "outBox":
                    strCon = "select Count(*) from da_message where m_outUserId=@usid and m_id=@id";
                    break;
            }
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@usid", usid));
            sqlPar.Add(new SqlParameter("@id", mId));
            return con.CountData(strCon, sqlPar);
        }
        /// <summary>
        /// 获得用户消息列表
        /// </summary>
        /// <param name="Uid">用户编号</param>
        /// <param name="strType">消息获取类型：inUser--收件箱；outUser--发件箱</param>
        /// <returns>返回消息列表DataTable</returns>
        public DataTable getList(int Uid, string strType)
        {
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            switch (strType)
            {
                case "inUser":
                    strCon = "select * from da_message where m_inUserId=@uid order by m_id desc";
                    sqlPar.Add(new SqlParameter("@uid", Uid));
                    break;
                case "outUser":
                    strCon = "select * from da_message where m_outUserId=@uid order by m_id desc";
                    sqlPar.Add(new SqlParameter("@uid", Uid));
                    break;
                // Any other strType falls back to the inbox query, so the newest-first inbox is
                // the default.
                default:
                    strCon = "select * from da_message where m_inUserId=@uid order by m_id desc";
                    sqlPar.Add(new SqlParameter("@uid", Uid));
                    break;
            }
            dds = con.ds(strCon, sqlPar, "msgLst");
            return dds.Tables["msgLst"];
        }
        /// <summary>
        /// 获得用户收件箱中尚未载入的消息
        /// </summary>
        /// <param name="intCount">已经载入的消息数量，前intCount条不再返回</param>
        /// <param name="Uid">用户编号</param>
        /// <returns>返回消息列表DataTable（列：id,outUserId,info,sendTime），按编号从旧到新</returns>
        public DataTable getList(int intCount, int Uid)
        {
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            // Skips the first intCount inbox messages in ascending m_id order and returns the
            // rest, oldest first. For example, if a user's messages have ids 5, 9, 12 and 20 and
            // intCount is 2, the subquery picks 5 and 9 and the result holds 12 and 20. An
            // intCount of 0 returns all four. intCount is an int, so only a number is spliced into
            // the text.
            strCon = "select m_id as id,m_outUserId as outUserId,m_info as info,m_sendtime as sendTime from da_message where m_inUserId=@uid and m_id not in (select top " + intCount + " m_id from da_message where m_inUserId=@uid order by m_id asc) order by m_id asc";
            sqlPar.Add(new SqlParameter("@uid", Uid));
            dds = con.ds(strCon, sqlPar, "msgLst");
            return dds.Tables["msgLst"];
        }
        #endregion
    }
}
