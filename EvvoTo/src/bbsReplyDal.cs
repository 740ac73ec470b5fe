/*
 * Stores and reads forum replies in da_bbsReply, keyed by the article id b_aid, through one
 * ConFile instance. Deletion is soft: delete sets b_delete=1, countdelete counts such rows, and
 * insert2 overwrites one of them instead of adding a row. countbyid and the two list methods
 * filter on b_delete=0, and the lists join each reply to its author in da_member.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace EvvoTo
{
    public class bbsReplyDal
    {
        //为实现代码重用而定义的变量
        private String strCon = "";
        /// <summary>
        /// 获取返回的DataSet
        /// </summary>
        DataSet dds = null;
        /// <summary>
        /// 返回的SqlDataReader对象
        /// </summary>
        private SqlDataReader ddr = null;
        //返回的数据库结果集。
        ConFile con = new ConFile();

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="bryMdl">BririRia.bbsReplyMdl类型的实例类型</param>
        /// <returns>int 插入的行数</returns>
        public int insert(BririRia.bbsReplyMdl bryMdl)
        {
            List<SqlParameter> sqlPara = new List<SqlParameter>();
            // b_time and both flags come from the model, so the caller decides whether a new reply
            // starts out online.
            strCon = @"insert into da_bbsReply (b_usid,b_aid,b_content,b_time,b_delete,b_online)
                    values
                    (@usid,@aid,@content,@bTime,@delete,@online)";

            sqlPara.Add(new SqlParameter("@usid", bryMdl.intUid));
            sqlPara.Add(new SqlParameter("@aid", bryMdl.intAid));
            sqlPara.Add(new SqlParameter("@content", bryMdl.strContent));
            sqlPara.Add(new SqlParameter("@bTime", bryMdl.dtAddtime));
            sqlPara.Add(new SqlParameter("@delete", bryMdl.blDelete));
            sqlPara.Add(new SqlParameter("@online", bryMdl.blOnline));

            return con.updata(strCon, sqlPara);
        }
        /// <summary>
        /// 添加2（复用一条已删除的记录）
        /// </summary>
        /// <param name="bryMdl">BririRia.bbsReplyMdl类型的实例类型</param>
        /// <returns>int 更新的行数</returns>
        public int insert2(BririRia.bbsReplyMdl bryMdl)
        {
            List<SqlParameter> sqlPara = new List<SqlParameter>();
            // Reuses one soft-deleted row. The subquery picks some row with b_delete=1, and since
            // it has no order, which row is not fixed. Every column is then overwritten, b_delete
            // included. When no deleted row exists, the subquery yields NULL, b_id=NULL matches
            // nothing, and no row changes.
            strCon = @"update da_bbsReply set b_usid=@usid,b_aid=@aid,b_content=@content,b_time=@bTime,b_delete=@delete,b_online=@online
                    where b_id=(select top 1 b_id from da_bbsReply where b_delete=1)";

            sqlPara.Add(new SqlParameter("@usid", bryMdl.intUid));
            sqlPara.Add(new SqlParameter("@aid", bryMdl.intAid));
            sqlPara.Add(new SqlParameter("@content", bryMdl.strContent));
            sqlPara.Add(new SqlParameter("@bTime", bryMdl.dtAddtime));
            sqlPara.Add(new SqlParameter("@delete", bryMdl.blDelete));
            sqlPara.Add(new SqlParameter("@online", bryMdl.blOnline));

            return con.updata(strCon, sqlPara);
        }

        /// <summary>
        /// 根据前台传的项目id删除相应的信息
        /// </summary>
        /// <param name="id">int 要删除的id</param>
        /// <returns>int 删除的行数</returns>
        public int delete(int id)
        {
            List<SqlParameter> sqlPara = new List<SqlParameter>();
            // This is a soft delete: the row stays in the table and becomes a candidate for
            // insert2.
            strCon = "update da_bbsReply set b_delete=1 where b_id=@bid";

            sqlPara.Add(new SqlParameter("@bid", id));

            return con.updata(strCon, sqlPara);
        }

        /// <summary>
        /// 根据前台传的项目id更新相应的信息
        /// </summary>
        /// <param name="id">int 要更新的id</param>
        /// <returns>int 更新的行数</returns>
        public int update(int id, string strType)
        {
            List<SqlParameter> sqlPara = new List<SqlParameter>();
            // Sets b_online=1 for the given reply; nothing in this class sets it back to 0.
            strCon = "update da_bbsReply set b_online=1 where b_id=@bid";

            sqlPara.Add(new SqlParameter("@bid", id));

            return con.updata(strCon, sqlPara);
        }

        /// <summary>
        /// 计算虚拟删除的回复的数量
        /// </summary>
        /// <returns>int 返回的查询出来的信息总数</returns>
        public int countdelete()
        {
            List<SqlParameter> sqlPara = new List<SqlParameter>();
            // Counts the rows that insert2 can reuse.
            strCon = "select Count(b_id) from da_bbsReply where b_delete=1";
            return con.CountData(strCon, sqlPara);
        }

        /// <summary>
        /// 计算有多少个回复
        /// </summary>
        /// <param name="id">int 文章编号id</param>
        /// <returns>int 返回的查询出来的信息总数</returns>
        public int countbyid(int id)
        {
            List<SqlParameter> sqlPara = new List<SqlParameter>();
            // Counts the non-deleted replies to one article, offline ones included, so the result
            // can exceed the number of rows getLst returns for the same id.
            strCon = "select Count(b_id) from da_bbsReply where b_delete=0 and b_aid=@aid";
            sqlPara.Add(new SqlParameter("@aid", id));
            return con.CountData(strCon, sqlPara);
        }


        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="id">int 文章编号id</param>
        /// <returns>DataTable  返回的DataTable。</returns>
        public DataTable getLst(int id)
        {
            List<SqlParameter> sqlPara = new List<SqlParameter>();

            // The left join keeps replies whose author is missing from da_member, with the member
            // columns NULL. Only online, non-deleted replies are returned, oldest first.
            strCon = @"select u.m_userName,u.m_photo,u.m_shopTitle,u.m_jifeng,u.m_QQ,u.m_msn,u.m_regTime,r.b_usid,r.b_time,r.b_content 
                        from da_bbsReply as r left join da_member as u on u.m_id=r.b_usid where r.b_aid=@id and r.b_delete=0 and r.b_online=1 order by r.b_time asc";
            sqlPara.Add(new SqlParameter("@id", id));

            dds = con.ds(strCon, sqlPara, "adslist");
            return dds.Tables["adslist"];
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="id">int 文章编号id</param>
        /// <returns>DataTable  返回的DataTable。</returns>
        public DataTable getLstAll(int id)
        {
            List<SqlParameter> sqlPara = new List<SqlParameter>();
            // Unlike getLst, this keeps offline replies and also returns b_id and b_online, so
            // each listed reply can be passed on to delete or update by its id.
            strCon = @"select u.m_userName,r.b_id,r.b_usid,r.b_time,r.b_content,r.b_online 
                        from da_bbsReply as r left join da_member as u on u.m_id=r.b_usid where r.b_aid=@id and r.b_delete=0 order by r.b_time asc";
            sqlPara.Add(new SqlParameter("@id", id));

            dds = con.ds(strCon, sqlPara, "adslist");
            return dds.Tables["adslist"];
        }
    }
}
