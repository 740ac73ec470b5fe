/*
 * Keeps each user's shop links in da_shopLink, keyed by s_userId. Deleting a link sets its
 * s_userId to 0, which turns the row into a free slot. countUid0 counts those slots and the
 * two-argument insert overwrites one of them, while the one-argument insert always adds a row.
 * Each method rewrites the shared strCon field and passes it, with a fresh parameter list, to the
 * ConFile instance.
 */
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace EvvoTo
{
    public class shopLinkDal
    {
        private string strCon = "";
        DataSet dds = null;
        SqlDataReader ddr = null;
        ConFile con = new ConFile();

        #region 修改
        /// <summary>
        /// 添加店铺链接
        /// </summary>
        /// <param name="slkMdl">店铺链接model类</param>
        /// <returns>返回受影响行数</returns>
        public int insert(BririRia.shopLinkMdl slkMdl)
        {
            // This overload always adds a new row, even when freed rows exist.
            strCon = @"insert into da_shopLink (s_linkTitle,s_linkUrl,s_userId) values (@linkTitle,@linkUrl,@userId)";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@linkTitle", slkMdl.linkName));
            sqlPar.Add(new SqlParameter("@linkUrl", slkMdl.linkUrl));
            sqlPar.Add(new SqlParameter("@userId", slkMdl.userId));
            return con.updata(strCon, sqlPar);
        }
        /// <summary>
        /// 添加店铺链接
        /// </summary>
        /// <param name="slkMdl">店铺链接model类</param>
        /// <param name="int2">适应方法重载</param>
        /// <returns>返回受影响行数</returns>
        public int insert(BririRia.shopLinkMdl slkMdl,int int2)
        {
            // Takes one row with s_userId 0 and gives it the new title, URL and owner. If there is
            // none, the subquery yields NULL, no row matches and nothing is written. The int2
            // value is never read.
            strCon = @"update da_shopLink set s_linkTitle=@linkTitle,s_linkUrl=@linkUrl,s_userId=@userid where s_id=(select top 1 s_id from da_shopLink where s_userId=0)" ;
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@linkTitle", slkMdl.linkName));
            sqlPar.Add(new SqlParameter("@linkUrl", slkMdl.linkUrl));
            sqlPar.Add(new SqlParameter("@userid", slkMdl.userId));
            return con.updata(strCon, sqlPar);
        }
        /// <summary>
        /// 修改店铺链接
        /// </summary>
        /// <param name="slkMdl">店铺链接model类</param>
        /// <param name="id">编号</param>
        /// <returns>返回受影响行数</returns>
        public int modify(BririRia.shopLinkMdl slkMdl, int id)
        {
            // The owner is left as it is; only the title and URL change, so this method cannot
            // move a link to another user.
            strCon = @"update da_shopLink set s_linkTitle=@linkTitle,s_linkUrl=@linkUrl where s_id=@id" ;
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@linkTitle", slkMdl.linkName));
            sqlPar.Add(new SqlParameter("@linkUrl", slkMdl.linkUrl));
            sqlPar.Add(new SqlParameter("@id", id));
            return con.updata(strCon, sqlPar);
        }
        /// <summary>
        /// 删除店铺链接
        /// </summary>
        /// <param name="id">店铺链接编号</param>
        /// <returns>返回受影响行数</returns>

        public int delete(int id)
        {
            // The title and URL stay in the row until the reusing insert overwrites them.
            strCon = "update da_shopLink set s_userId=0 where s_id=@id";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@id", id));
            return con.updata(strCon, sqlPar);
        }
        #endregion
        #region 查询
        /// <summary>
        /// 获取店铺链接
        /// </summary>
        /// <param name="id">店铺链接编号</param>
        /// <returns>店铺链接model类</returns>
        public BririRia.shopLinkMdl getInfo(int id)
        {
            BririRia.shopLinkMdl model = new BririRia.shopLinkMdl();
            strCon = "select top 1 * from da_shopLink where s_id=@id";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@id", id));
            ddr = con.dr(strCon, sqlPar);
            // At most one row is read. Only the title and URL are filled in, so the model's userId
            // keeps its default even when the row has an owner.
            while (ddr.Read())
            {
                model.linkName = ddr["s_linkTitle"].ToString();
                model.linkUrl = ddr["s_linkUrl"].ToString();
            }
            ddr.Close(); ddr.Dispose();
            return model;
        }
        /// <summary>
        /// 查看free方式的店铺链接数量
        /// </summary>
        /// <returns>返回店铺链接数量</returns>
        public int countUid0()
        {
            // Counts the free slots, not links that belong to a user.
            strCon = "select Count(*) from da_shopLink where s_userId=0";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            return con.CountData(strCon, sqlPar);
        }
        /// <summary>
        /// 验证删除店铺权限
        /// </summary>
        /// <param name="usid">用户编号</param>
        /// <param name="id">店铺链接编号</param>
        /// <returns>返回店铺链接数量</returns>
        public int count(int usid, int id)
        {
            // A result above zero means link id belongs to user usid. A link freed by delete has
            // owner 0, so it fails this check for any nonzero usid.
            strCon = "select Count(*) from da_shopLink where s_userId=@usid and s_id=@id";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@usid", usid));
            sqlPar.Add(new SqlParameter("@id", id));
            return con.CountData(strCon, sqlPar);
        }
        /// <summary>
        /// 获取用户个人店铺链接
        /// </summary>
        /// <param name="userId">用户编号</param>
        /// <returns>返回店铺链接DataTable</returns>
        public DataTable getList(int userId)
        {
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            // Returns links newest first by s_id. Called with 0, it lists the freed rows.
            strCon = "select * from da_shopLink where s_userId=@userId order by s_id desc";
            sqlPar.Add(new SqlParameter("@userId", userId));
            dds = con.ds(strCon, sqlPar, "linkList");
            return dds.Tables["linkList"];
        }
        #endregion
    }
}
