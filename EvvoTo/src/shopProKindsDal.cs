/*
 * Keeps per-user product categories in da_shopProKinds and marks a row free by setting s_userId to
 * 0 instead of deleting it. delete frees a row, countUid0 reports how many free rows exist, and
 * the two-argument insert rewrites one free row in place. The one-argument insert adds a new row.
 * A caller reusing rows should check countUid0 first, because the reuse update changes nothing
 * when no free row exists.
 */
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;
using BririRia;
namespace EvvoTo
{
	public class shopProKindsDal
	{
        private string strCon = "";
        private DataSet dds = null;
        private SqlDataReader ddr = null;
        ConFile con = new ConFile();
		public shopProKindsDal()
        { }

        public int insert(shopProKindsMdl spkdMdl)
        {
            strCon = "insert into da_shopProKinds (s_name,s_userId,s_proId) values (@sName,@userId,@proSortid)";
            List<SqlParameter> paramS = new List<SqlParameter>();
            paramS.Add(new SqlParameter("@sName", spkdMdl.ClassName));
            paramS.Add(new SqlParameter("@userId", spkdMdl.userId));
            paramS.Add(new SqlParameter("@proSortid", spkdMdl.strProId));
            return con.updata(strCon, paramS);
        }

        /// <summary>
        /// The subquery picks one row with s_userId=0. If there is none it yields NULL, s_id=NULL
        /// matches no row, and the category is not stored unless the caller falls back to the
        /// one-argument insert.
        /// </summary>
        public int insert(shopProKindsMdl spkdMdl, int int2)
        {
            strCon = "update da_shopProKinds set s_name=@sName,s_userId=@userid,s_proId=@sProid where s_id=(select top 1 s_id from da_shopProKinds where s_userId=0)";
            List<SqlParameter> paramS = new List<SqlParameter>();
            paramS.Add(new SqlParameter("@sName", spkdMdl.ClassName));
            paramS.Add(new SqlParameter("@userId", spkdMdl.userId));
            paramS.Add(new SqlParameter("@sProid", spkdMdl.strProId));
            return con.updata(strCon, paramS);
        }

        /// <summary>
        /// Changes name and s_proId while leaving s_userId as it is, so ownership is unchanged. No
        /// owner is checked here; count(usid, sid) can do that beforehand.
        /// </summary>
        public int modify(shopProKindsMdl spkdMdl,int id)
        {
            strCon = "update da_shopProKinds set s_name=@sName,s_proId=@sproid where s_id=@id";
            List<SqlParameter> paramS = new List<SqlParameter>();
            paramS.Add(new SqlParameter("@sName", spkdMdl.ClassName));
            paramS.Add(new SqlParameter("@sproid", spkdMdl.strProId));
            paramS.Add(new SqlParameter("@id", id));
            return con.updata(strCon, paramS);
        }

        /// <summary>
        /// Frees the row instead of deleting it, so the two-argument insert can reuse its s_id. The
        /// old name and s_proId remain until then.
        /// </summary>
        public int delete(int id)
        {
            strCon = "update da_shopProKinds set s_userId=0 where s_id=@id";
            List<SqlParameter> paramS = new List<SqlParameter>();
            paramS.Add(new SqlParameter("@id", id));
            return con.updata(strCon, paramS);
        }

        /// <summary>
        /// Only s_name and s_proId are loaded, and userId keeps its constructor value. When no row
        /// matches, the model is returned untouched.
        /// </summary>
        public shopProKindsMdl getInfo(int id)
        {
            shopProKindsMdl spkdMdl = new shopProKindsMdl();
            strCon = "select top 1 * from da_shopProKinds where s_id=@id";
            List<SqlParameter> paramS = new List<SqlParameter>();
            paramS.Add(new SqlParameter("@id", id));
            ddr = con.dr(strCon, paramS);
            while (ddr.Read())
            {
                spkdMdl.ClassName = ddr["s_name"].ToString();
                spkdMdl.strProId = ddr["s_proId"].ToString();
            }
            ddr.Close();
            ddr.Dispose();
            return spkdMdl;
        }

        public int countUid0()
        {
            strCon = "select Count(*) from da_shopProKinds where s_userId=0";
            List<SqlParameter> paramS = new List<SqlParameter>();
            return con.CountData(strCon, paramS);
        }

        /// <summary>
        /// Gives a nonzero count only when row sid has s_userId equal to usid, which lets a caller
        /// confirm ownership before modify or delete.
        /// </summary>
        public int count(int usid,int sid)
        {
            strCon = "select Count(*) from da_shopProKinds where s_userId=@usid and s_id=@id";
            List<SqlParameter> paramS = new List<SqlParameter>();
            paramS.Add(new SqlParameter("@usid",usid));
            paramS.Add(new SqlParameter("@id", sid));
            return con.CountData(strCon, paramS);
        }

        /// <summary>
        /// Orders newest first by s_id. Passing 0 lists the freed rows, since delete sets s_userId
        /// to 0.
        /// </summary>
        public DataTable getList(int userId)
        {
            List<SqlParameter> paramS = new List<SqlParameter>();
            strCon = @"select * from da_shopProKinds where s_userId=@userId order by s_id desc";
            paramS.Add(new SqlParameter("@userId", userId));
            dds = con.ds(strCon, paramS, "proClassLst");
            return dds.Tables["proClassLst"];
        }
	}
}
