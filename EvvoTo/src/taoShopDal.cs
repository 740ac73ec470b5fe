/*
 * Stores shop listings in da_taoShop and reads them back as a taoShopMdl or as DataTables, newest
 * s_id first. Content and the one-character s_type are written by separate calls. modify changes
 * name, info, image, link and s_shopDenji, while modify2 changes only s_type. The list methods
 * filter by type, by the owner in s_usid, or not at all, and the type list can be capped to a
 * number of rows.
 */
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;
using BririRia;
namespace EvvoTo
{
	public class taoShopDal
	{
        private string strCon = "";
        private DataSet dds = null;
        private SqlDataReader ddr = null;
        ConFile con = new ConFile();
		public taoShopDal()
        { }
        /// <summary>
        /// This is the only place s_usid is written, since neither modify call sets the owner.
        /// </summary>
        public int insert(taoShopMdl amdl)
        {
            strCon = "insert into da_taoShop (s_shopName,s_shopInfo,s_shopImg,s_shopLink,s_shopDenji,s_type,s_usid) values (@shopName,@shopInfo,@shopImg,@shopLink,@shopDenji,@sType,@usid)";
            List<SqlParameter> paramS = new List<SqlParameter>();
            paramS.Add(new SqlParameter("@shopName", amdl.strTitle));
            paramS.Add(new SqlParameter("@shopInfo", amdl.strShopInfo));
            paramS.Add(new SqlParameter("@shopImg", amdl.strShopImg));
            paramS.Add(new SqlParameter("@shopLink", amdl.strLink));
            paramS.Add(new SqlParameter("@shopDenji", amdl.strDengji));
            paramS.Add(new SqlParameter("@sType", amdl.chrType));
            paramS.Add(new SqlParameter("@usid", amdl.intUsid));
            return con.updata(strCon, paramS);
        }

        public int modify(taoShopMdl amdl, int id)
        {
            strCon = "update da_taoShop set s_shopName=@shopName,s_shopInfo=@shopInfo,s_shopImg=@shopImg,s_shopLink=@shopLink,s_shopDenji=@shopDenji where s_id=@id";
            List<SqlParameter> paramS = new List<SqlParameter>();
            paramS.Add(new SqlParameter("@shopName", amdl.strTitle));
            paramS.Add(new SqlParameter("@shopInfo", amdl.strShopInfo));
            paramS.Add(new SqlParameter("@shopImg", amdl.strShopImg));
            paramS.Add(new SqlParameter("@shopLink", amdl.strLink));
            paramS.Add(new SqlParameter("@shopDenji", amdl.strDengji));
            paramS.Add(new SqlParameter("@id", id));
            return con.updata(strCon, paramS);
        }

        /// <summary>
        /// Changes only the type, so a listing can move between type lists without resending its
        /// content.
        /// </summary>
        public int modify2(taoShopMdl amdl, int id)
        {
            strCon = "update da_taoShop set s_type=@sType where s_id=@id";
            List<SqlParameter> paramS = new List<SqlParameter>();
            paramS.Add(new SqlParameter("@sType", amdl.chrType));
            paramS.Add(new SqlParameter("@id", id));
            return con.updata(strCon, paramS);
        }

        public taoShopMdl getInfo(int id)
        {
            taoShopMdl amdl = new taoShopMdl();
            strCon = "select top 1 * from da_taoShop where s_id=@id";
            List<SqlParameter> paramS = new List<SqlParameter>();
            paramS.Add(new SqlParameter("@id", id));
            ddr = con.dr(strCon, paramS);
            while (ddr.Read())
            {
                amdl.strTitle = ddr["s_shopName"].ToString();
                amdl.strShopInfo = ddr["s_shopInfo"].ToString();
                amdl.strShopImg = ddr["s_shopImg"].ToString();
                amdl.strLink = ddr["s_shopLink"].ToString();
                amdl.strDengji = ddr["s_shopDenji"].ToString();
                // char.Parse needs exactly one character, so an empty, NULL or longer s_type falls
                // back to '0'.
                try
                {
                    amdl.chrType = char.Parse(ddr["s_type"].ToString());
                }
                catch
                {
                    amdl.chrType = '0';
                }
            }
            ddr.Close();
            ddr.Dispose();
            return amdl;
        }

        /// <summary>
        /// A non-zero intNum is written into the SQL text as a row cap. For example, 8 gives
        /// "select top 8 * from da_taoShop ...", while 0 returns every row of that type. intNum is
        /// an int, so only a number reaches the text.
        /// </summary>
        public DataTable getAdsLst(char strType, int intNum)
        {
            List<SqlParameter> paramS = new List<SqlParameter>();
            if (intNum!=0)
            {
                strCon = @"select top "+intNum+" * from da_taoShop where s_type=@class order by s_id desc";
            }
            else
            {
                strCon = @"select * from da_taoShop where s_type=@class order by s_id desc";
            }
            // The char is bound as @class and compared with s_type.
            paramS.Add(new SqlParameter("@class", strType));
            dds = con.ds(strCon, paramS, "adslist");
            return dds.Tables["adslist"];
        }

        public DataTable getAdsLst(int usid)
        {
            List<SqlParameter> paramS = new List<SqlParameter>();
            strCon = @"select * from da_taoShop where s_usid=@class order by s_id desc";
            paramS.Add(new SqlParameter("@class", usid));
            dds = con.ds(strCon, paramS, "adslist");
            return dds.Tables["adslist"];
        }

        /// <summary>
        /// Lists every listing regardless of type or owner.
        /// </summary>
        public DataTable getAdsLst()
        {
            List<SqlParameter> paramS = new List<SqlParameter>();
            strCon = @"select * from da_taoShop order by s_id desc";
            dds = con.ds(strCon, paramS, "adslist");
            return dds.Tables["adslist"];
        }

	}
}
