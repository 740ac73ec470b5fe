/*
 * Stores guestbook-style messages in da_shopBook: an owner id, the writer's id, the text, a time
 * and an optional reply with its own time. delete does not remove a row but blanks its owner,
 * writer and reply, leaving a placeholder with s_ownerId 0. countOwnerId0 counts those
 * placeholders, modify writes a new message into one of them, and insert adds a fresh row. Times
 * come from DateTime.Now on the machine running this code, not from the database clock.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using BririRia;

namespace EvvoTo
{
    public class shopBookDal
    {
        private string strCon = "";
        private DataSet dds = null;
        private SqlDataReader ddr = null;
        private ConFile con = new ConFile();

        /// <summary>
        /// 插入留言
        /// </summary>
        /// <param name="sbkMdl"></param>
        /// <returns></returns>
        public int insert(shopBookMdl sbkMdl)
        {
            strCon = "insert into da_shopBook (s_ownerId,s_writeUserid,s_info,s_time) values (@ownerId,@writeUserId,@info,@adTime)";
            List<SqlParameter> pc = new List<SqlParameter>();
            pc.Add(new SqlParameter("@ownerId",sbkMdl.ownerId));
            pc.Add(new SqlParameter("@writeUserId",sbkMdl.writeUserId));
            pc.Add(new SqlParameter("@info",sbkMdl.info));
            pc.Add(new SqlParameter("@adTime", DateTime.Now));
            return con.updata(strCon,pc);
        }

        /// <summary>
        /// 回复留言
        /// </summary>
        /// <param name="strReply"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public int reply(string strReply, int id)
        {
            // Overwrites any earlier reply and its time; the message text and owner stay as they
            // are.
            strCon = "update da_shopBook set s_reply=@reply,s_replyTime=@replyTime where s_id=@id";
            List<SqlParameter> pc = new List<SqlParameter>();
            pc.Add(new SqlParameter("@reply", strReply));
            pc.Add(new SqlParameter("@replyTime",DateTime.Now));
            pc.Add(new SqlParameter("@id", id));
            return con.updata(strCon, pc);
        }

        /// <summary>
        /// 删除留言
        /// </summary>
        /// <returns></returns>
        public int delete(int id)
        {
            // The row stays and becomes a placeholder with owner and writer 0; s_info and s_time
            // keep their old values until modify reuses the row.
            strCon = "update da_shopBook set s_ownerId=0,s_reply=@reply,s_writeUserid=0 where s_id=@id";
            List<SqlParameter> pc = new List<SqlParameter>();
            pc.Add(new SqlParameter("@reply", ""));
            pc.Add(new SqlParameter("@id",id));
            return con.updata(strCon, pc);
        }

        /// <summary>
        /// 修改留言信息
        /// </summary>
        /// <param name="sbkMdl"></param>
        /// <returns></returns>
        public int modify(shopBookMdl sbkMdl)
        {
            // The subquery picks one placeholder row (s_ownerId 0) with no order by, so which one
            // is not fixed. If none exists, it yields null, no row matches and nothing is written,
            // so countOwnerId0 tells beforehand whether this call will store anything.
            strCon = "update da_shopBook set s_ownerId=@ownerId,s_writeUserid=@writerId,s_info=@info,s_time=@adTime" +
                     " where s_id=(select top 1 s_id from da_shopBook where s_ownerId=0)";
            List<SqlParameter> pc = new List<SqlParameter>();
            pc.Add(new SqlParameter("@ownerId",sbkMdl.ownerId));
            pc.Add(new SqlParameter("@writerId",sbkMdl.writeUserId));
            pc.Add(new SqlParameter("@info",sbkMdl.info));
            pc.Add(new SqlParameter("@adTime", DateTime.Now));
            return con.updata(strCon,pc);
        }

        /// <summary>
        /// 获取留言信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public shopBookMdl getInfo(int id)
        {
            shopBookMdl sbkMdl = new shopBookMdl();
            strCon = "select top 1 * from da_shopBook where s_id=@id";
            List<SqlParameter> pc = new List<SqlParameter>();
            pc.Add(new SqlParameter("@id", id));
            ddr = con.dr(strCon, pc);
            while (ddr.Read())
            {
                sbkMdl.info = ddr["s_info"].ToString();
                sbkMdl.ownerId = int.Parse(ddr["s_ownerId"].ToString());
                sbkMdl.writeUserId = int.Parse(ddr["s_writeUserid"].ToString());
                sbkMdl.reply = ddr["s_reply"].ToString();
                sbkMdl.adTime = DateTime.Parse(ddr["s_time"].ToString());
                // If s_replyTime is null, DBNull.ToString gives an empty string, DateTime.Parse
                // throws, and the empty catch leaves replyTime at its default value.
                try
                {
                    sbkMdl.replyTime = DateTime.Parse(ddr["s_replyTime"].ToString());
                }
                catch
                { }
            }
            ddr.Close();
            ddr.Dispose();
            return sbkMdl;
        }
        
        /// <summary>
        /// 计算占位的留言数量
        /// </summary>
        /// <returns></returns>
        public int countOwnerId0()
        {
            strCon = "select Count(*) from da_shopBook where s_ownerId=0";
            List<SqlParameter> pc = new List<SqlParameter>();
            return con.CountData(strCon, pc);
        }

        /// <summary>
        /// 查询是否有留言
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="bookid"></param>
        /// <returns></returns>
        public int count(int userid, int bookid)
        {
            // Non-zero only when the message with id bookid has owner userid, so a user id whose
            // message id belongs to someone else gets 0.
            strCon = "select Count(*) from da_shopBook where s_ownerId=@usid and s_id=@bookid";
            List<SqlParameter> pc = new List<SqlParameter>();
            pc.Add(new SqlParameter("@usid", userid));
            pc.Add(new SqlParameter("@bookid", bookid));
            return con.CountData(strCon, pc);
        }

        /// <summary>
        /// 获取list
        /// </summary>
        /// <param name="ownerId"></param>
        /// <returns></returns>
        public DataTable getList(int ownerId)
        {
            List<SqlParameter> pc = new List<SqlParameter>();
            // m_userName comes back null for writers with no da_member row; messages are listed
            // newest first by descending s_id.
            strCon = "select u.m_userName,s.s_id,s.s_ownerId,s.s_writeUserid,s.s_info,s.s_time,s.s_reply,s.s_replyTime from da_shopBook as s left join da_member as u on u.m_id=s.s_writeUserid where s.s_ownerId=@ownerId order by s.s_id desc";
            pc.Add(new SqlParameter("@ownerId", ownerId));
            dds = con.ds(strCon, pc, "sbook");
            return dds.Tables["sbook"];
        }

    }
}
