/*
 * Maintains the search keyword links in da_hotSearchKey, grouped by the h_page value and ordered
 * by h_myid. A row whose h_page is empty counts as freed: delete blanks h_page instead of removing
 * the row, and count reports how many such rows exist. The two-argument insert overwrites one
 * freed row, while the one-argument insert always adds a row. Lists come through ConFile's ds,
 * single values through dr and counts through CountData, and every call rewrites the shared strCon
 * field first.
 */
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace EvvoTo
{
    public class hotSearchKeyDal
    {
        private string strCon = "";
        DataSet dds = null;
        SqlDataReader ddr = null;
        ConFile con = new ConFile();

        #region 修改
        /// <summary>
        /// 添加搜索关键词
        /// </summary>
        /// <param name="hskMdl">关键词model</param>
        /// <returns>返回受影响行数</returns>
        public int insert(BririRia.hotSearchKeyMdl hskMdl)
        {
            strCon = @"insert into 
                    da_hotSearchKey 
                    (h_keyName,h_page,h_myid,h_link) 
                    values 
                    (@keyName,@page,@myid,@link)";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@keyName", hskMdl.keyName));
            sqlPar.Add(new SqlParameter("@page", hskMdl.strPage));
            sqlPar.Add(new SqlParameter("@myid", hskMdl.myid));
            sqlPar.Add(new SqlParameter("@link", hskMdl.link));
            return con.updata(strCon, sqlPar);
        }
        /// <summary>
        /// Reuses a freed row: the subquery picks one row with an empty h_page, and all four
        /// columns are overwritten from the model. If there is no such row, the subquery yields
        /// NULL, the comparison matches nothing and no row changes. The int2 value is never read;
        /// it only selects this overload.
        /// </summary>
        public int insert(BririRia.hotSearchKeyMdl hskMdl,int int2)
        {
            strCon = @"update da_hotSearchKey set
                    h_keyName=@keyName,h_page=@page,h_myid=@myid,h_link=@link where h_id=(select top 1 h_id from da_hotSearchKey where h_page='')";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@keyName", hskMdl.keyName));
            sqlPar.Add(new SqlParameter("@page", hskMdl.strPage));
            sqlPar.Add(new SqlParameter("@myid", hskMdl.myid));
            sqlPar.Add(new SqlParameter("@link", hskMdl.link));
            return con.updata(strCon, sqlPar);
        }
        /// <summary>
        /// 修改搜索关键词
        /// </summary>
        /// <param name="hskMdl">关键词model</param>
        /// <param name="id">编号</param>
        /// <returns>返回受影响行数</returns>
        public int modify(BririRia.hotSearchKeyMdl hskMdl, int id)
        {
            strCon = @"update  
                    da_hotSearchKey 
                    set 
                    h_keyName=@keyName,h_page=@page ,h_myid=@myid, h_link=@link 
                    where 
                    h_id=@id";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@keyName", hskMdl.keyName));
            sqlPar.Add(new SqlParameter("@page", hskMdl.strPage));
            sqlPar.Add(new SqlParameter("@myid", hskMdl.myid));
            sqlPar.Add(new SqlParameter("@link", hskMdl.link));
            sqlPar.Add(new SqlParameter("@id", id));
            return con.updata(strCon, sqlPar);
        }
        /// <summary>
        /// 删除搜索关键词
        /// </summary>
        /// <param name="id">关键词编号</param>
        /// <returns>返回受影响行数</returns>
        public int delete(int id)
        {
            // Only h_page is blanked, so keyName, link and myid stay in the row until the reusing
            // insert overwrites them. The row drops out of every getList result unless getList is
            // asked for an empty page.
            strCon = "update da_hotSearchKey set h_page='' where h_id=@id";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@id", id));
            return con.updata(strCon, sqlPar);
        }
        #endregion
        #region 查询
        /// <summary>
        /// 统计搜索关键词数量
        /// </summary>
        /// <returns>返回搜索关键词数量</returns>
        public int count()
        {
            strCon = "select Count(*) from da_hotSearchKey where h_page=''";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            return con.CountData(strCon, sqlPar);
        }
        /// <summary>
        /// 写链接的方法
        /// </summary>
        /// <param name="strPage">页面参数，搜索页面传“search”，首页传“index”，其它页面请自定义，比如“top“</param>
        /// <returns>返回网站搜索边关键词DataTable</returns>
        public DataTable getList(string strPage)
        {
            // Only rows for the given page come back, sorted by h_myid ascending, so the lowest
            // myid shows first. Passing "" would return the freed rows.
            strCon = "select * from da_hotSearchKey where h_page=@strPage order by h_myid asc";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@strPage", strPage));
            dds = con.ds(strCon, sqlPar, "banners");
            return dds.Tables["banners"];
        }
        /// <summary>
        /// 获取搜索关键词
        /// </summary>
        /// <param name="id">搜索关键词编号</param>
        /// <returns>搜索关键词model类</returns>
        public BririRia.hotSearchKeyMdl getInfo(int id)
        {
            BririRia.hotSearchKeyMdl model = new BririRia.hotSearchKeyMdl();
            strCon = "select top 1 * from da_hotSearchKey where h_id=@id";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            sqlPar.Add(new SqlParameter("@id", id));
            ddr = con.dr(strCon, sqlPar);
            try
            {
                // The query returns at most one row. When none matches, the model keeps its
                // constructor defaults.
                while (ddr.Read())
                {
                    model.keyName = ddr["h_keyName"].ToString();
                    model.myid = int.Parse(ddr["h_myid"].ToString());
                    model.strPage = ddr["h_page"].ToString();
                    model.link= ddr["h_link"].ToString();
                }
            }
            finally
            {
                // Closing the reader in finally releases it even if parsing a column throws.
                ddr.Close(); ddr.Dispose();
            }
            return model;
        }
        /// <summary>
        /// 获取个人关键词的最大编号
        /// </summary>
        /// <returns>返回int编号</returns>
        public int getMaxMyid()
        {
            int int1 = 0;
            // The top row by descending h_myid holds the largest value in the whole table, freed
            // rows included.
            strCon = "select top 1 h_myid from da_hotSearchKey order by h_myid desc";
            List<SqlParameter> sqlPar = new List<SqlParameter>();
            ddr = con.dr(strCon, sqlPar);
            while (ddr.Read())
            {
                // A value that does not parse is ignored, and int1 stays at 0.
                try { int1 = int.Parse(ddr["h_myid"].ToString()); }
                catch { }
            }
            ddr.Close(); ddr.Dispose();
            // Returns one past the maximum: a largest h_myid of 7 gives 8, and an empty table
            // gives 1.
            return int1 + 1;
        }
        #endregion
    }
}
