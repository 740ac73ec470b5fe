/*
 * Manages messages users leave on tasks in da_tskMsg. A row counts as freed when both t_tskId and
 * t_userId are 0: delete sets that state, count() reports how many such rows exist, and the
 * two-argument insert rewrites one of them instead of adding a row. Callers therefore check
 * count() before choosing an insert. The getlist overloads join each message to its author in
 * da_member, reply stores an answer with a timestamp, and addFeng totals the scores for one task.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;
using BririRia;
namespace EvvoTo
{
	public class tskMsgDal
	{
        private string strCon = "";
        private DataSet dds = null;
        private SqlDataReader ddr = null;
        ConFile con = new ConFile();
		public tskMsgDal()
        { }

        public int insert(tskMsgMdl tskMMdl)
        {
            strCon = "insert into da_tskMsg (t_userId,t_tskId,t_info,t_addtime,t_title,t_score) values (@userId,@tskId,@info,@addTime,@ttile,@tscore)";
            List<SqlParameter> paramS = new List<SqlParameter>();
            paramS.Add(new SqlParameter("@userId", tskMMdl.userId));
            paramS.Add(new SqlParameter("@tskId", tskMMdl.tskId));
            paramS.Add(new SqlParameter("@info", tskMMdl.info));
            paramS.Add(new SqlParameter("@addTime", tskMMdl.addTime));
            paramS.Add(new SqlParameter("@ttile", tskMMdl.strTitle));
            paramS.Add(new SqlParameter("@tscore", tskMMdl.intScore));
            return con.updata(strCon, paramS);
        }

        /// <summary>
        /// If no freed row exists, the subquery gives NULL, t_id=NULL matches nothing, and the
        /// message is not stored.
        /// </summary>
        public int insert(tskMsgMdl tskMMdl, int int2)
        {
            strCon = "update da_tskMsg set t_userId=@userId,t_tskId=@tskId,t_info=@info,t_addtime=@addTime,t_title=@ttitle,t_score=@tscore where t_id=(select top 1 t_id from da_tskMsg where t_tskId=0 and t_userId=0)";
            List<SqlParameter> paramS = new List<SqlParameter>();
            paramS.Add(new SqlParameter("@userId", tskMMdl.userId));
            paramS.Add(new SqlParameter("@tskId", tskMMdl.tskId));
            paramS.Add(new SqlParameter("@info", tskMMdl.info));
            paramS.Add(new SqlParameter("@addTime", tskMMdl.addTime));
            paramS.Add(new SqlParameter("@ttitle", tskMMdl.strTitle));
            paramS.Add(new SqlParameter("@tscore", tskMMdl.intScore));
            return con.updata(strCon, paramS);
        }

        /// <summary>
        /// The reply time comes from this machine's clock at the moment of the call, not from the
        /// database.
        /// </summary>
        public int reply(string reply,int id)
        {
            DateTime dtReply = DateTime.Now;
            strCon = "update da_tskMsg set t_reply=@reply,t_replyTime=@replyTime where t_id=@id";
            List<SqlParameter> paramS = new List<SqlParameter>();
            paramS.Add(new SqlParameter("@reply", reply));
            paramS.Add(new SqlParameter("@replyTime", dtReply));
            paramS.Add(new SqlParameter("@id", id));
            return con.updata(strCon, paramS);
        }

        /// <summary>
        /// The left join keeps messages whose author has no da_member row, and their member columns
        /// come back as DBNull. This overload returns m_openShop, while the capped overload returns
        /// m_shopTitle in its place.
        /// </summary>
        public DataTable getlist(int tskId)
        {
            strCon = @"select m.t_info,m.t_reply,m.t_addtime,m.t_title,m.t_score,m.t_id,m.t_tskId,u.m_userName,u.m_id,u.m_openShop,u.m_photo,u.m_jifeng from da_tskMsg as m left join da_member as u on u.m_id=m.t_userId where m.t_tskId=@tskId order by m.t_id desc";
            List<SqlParameter> paramS = new List<SqlParameter>();
            paramS.Add(new SqlParameter("@tskId", tskId));
            dds = con.ds(strCon, paramS, "tskMsgList");
            return dds.Tables["tskMsgList"];
        }

        /// <summary>
        /// An intCount above 0 is written into the text as a top clause, so 5 gives "select top 5
        /// ...". Zero or below returns every message for the task.
        /// </summary>
        public DataTable getlist(int tskId,int intCount)
        {
            if (intCount > 0)
            {
                strCon = "select top " + intCount + " m.t_info,m.t_reply,m.t_addtime,m.t_title,m.t_score,m.t_id,m.t_tskId,u.m_userName,u.m_id,u.m_shopTitle,u.m_photo,u.m_jifeng from da_tskMsg as m left join da_member as u on u.m_id=m.t_userId where m.t_tskId=@tskId order by m.t_id desc";
            }
            else
            {
                strCon = "select m.t_info,m.t_reply,m.t_addtime,m.t_title,m.t_score,m.t_id,m.t_tskId,u.m_userName,u.m_id,u.m_shopTitle,u.m_photo,u.m_jifeng from da_tskMsg as m left join da_member as u on u.m_id=m.t_userId where m.t_tskId=@tskId order by m.t_id desc";
            }
            List<SqlParameter> paramS = new List<SqlParameter>();
            paramS.Add(new SqlParameter("@tskId", tskId));
            dds = con.ds(strCon, paramS, "tskMsgList");
            return dds.Tables["tskMsgList"];
        }

        /// <summary>
        /// Returns the twelve newest messages across all tasks. Freed rows are skipped by requiring
        /// both ids to be non-zero, and t_tskId is matched to p_id in da_pro to bring each
        /// product's images and type.
        /// </summary>
        public DataTable getlist()
        {
            strCon = "select top 12 m.t_info,m.t_title,m.t_score,m.t_id,m.t_tskId,u.m_userName,u.m_id,u.m_openShop,p.p_imgs,p.p_type from da_tskMsg as m left join da_member as u on u.m_id=m.t_userId left join da_pro as p on p.p_id=m.t_tskId where m.t_tskId<>0 and m.t_userId<>0 order by m.t_id desc";
            List<SqlParameter> paramS = new List<SqlParameter>();
            dds = con.ds(strCon, paramS, "tskMsgList");
            return dds.Tables["tskMsgList"];
        }

        /// <summary>
        /// Frees the row instead of deleting it. The two-argument insert later overwrites all of
        /// its columns except t_reply and t_replyTime.
        /// </summary>
        public int delete(int id)
        {
            strCon = "update da_tskMsg set t_tskId=0,t_userId=0 where t_id=@id";
            List<SqlParameter> paramS = new List<SqlParameter>();
            paramS.Add(new SqlParameter("@id", id));
            return con.updata(strCon, paramS);
        }

        public int count()
        {
            strCon = "select Count(*) from da_tskMsg where t_tskId=0 and t_userId=0";
            return con.CountData(strCon, new List<SqlParameter>());
        }
        /// <summary>
        /// With tskId 0 this also counts freed rows, since they carry t_tskId 0.
        /// </summary>
        public int count(int tskId)
        {
            List<SqlParameter> paramS = new List<SqlParameter>();
            strCon = "select Count(*) from da_tskMsg where t_tskId=@tskId";
            paramS.Add(new SqlParameter("@tskId", tskId));
            return con.CountData(strCon, paramS);
        }

        /// <summary>
        /// SUM over no rows gives NULL, which reads as an empty string and is turned into "0". For
        /// scores 5 and 3 the result is "8". The total is returned as text in the form of the
        /// database value's ToString.
        /// </summary>
        public string addFeng(int tskId)
        {
            string jifeng = "0";
            List<SqlParameter> paramS = new List<SqlParameter>();
            strCon = "select sum(t_score) as totleScore from da_tskMsg where t_tskId=@tskId";
            paramS.Add(new SqlParameter("@tskId", tskId));
            ddr = con.dr(strCon, paramS);
            while (ddr.Read())
            {
                jifeng = ddr["totleScore"].ToString();
            }
            ddr.Close();
            ddr.Dispose();
            if (String.IsNullOrEmpty(jifeng))
            {
                jifeng = "0";
            }
            return jifeng;
        }

	}
}
