/*
 * Maps rows of da_ads to adsMdl objects and DataTables for the rest of the program. Writes go
 * through con.updata and return its int. Single reads walk a SqlDataReader from con.dr, and lists
 * fill a named table in a DataSet from con.ds. A row starts with its display content and city, is
 * edited in full by modifyAds, gets an owner and a period through buyAds, and has that owner's
 * content changed through MdfyAds. The list methods filter by city and class or by owner, and some
 * keep only rows with a_show=1.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;
using BririRia;
namespace EvvoTo
{
	public class adsDal
	{
        /// <summary>
        /// Holds the SQL text for the current call. Every method assigns it before use, so no
        /// statement carries over from an earlier call.
        /// </summary>
        private string strCon = "";
        /// <summary>
        /// These keep the last DataSet and reader handed back by con. The list methods return one
        /// named table from dds, not the DataSet itself.
        /// </summary>
        private DataSet dds = null;
        private SqlDataReader ddr = null;
        ConFile con = new ConFile();
		public adsDal()
        { }
        /// <summary>
        /// Writes only title, picture, class, link, show flag, city and size. a_pic2, a_link2,
        /// a_price, the begin and end times and a_usid take whatever the table supplies until
        /// modifyAds or buyAds sets them.
        /// </summary>
        public int insertAds(adsMdl amdl, int cityid)
        {
            strCon = "insert into da_ads (a_title,a_pic,a_class,a_link,a_show,a_cityid,a_size) values (@title,@pic,@classid,@link,@show,@cityid,@size)";
            List<SqlParameter> paramS = new List<SqlParameter>();
            paramS.Add(new SqlParameter("@title", amdl.title));
            paramS.Add(new SqlParameter("@pic", amdl.pic));
            paramS.Add(new SqlParameter("@classid", amdl.className));
            paramS.Add(new SqlParameter("@link", amdl.link));
            paramS.Add(new SqlParameter("@show", amdl.show));
            paramS.Add(new SqlParameter("@cityid", cityid));
            paramS.Add(new SqlParameter("@size", amdl.size));
            return con.updata(strCon, paramS);
        }

        /// <summary>
        /// Rewrites every editable column of row a_id=id, including price and the time window.
        /// a_cityid and a_usid are left untouched.
        /// </summary>
        public int modifyAds(adsMdl amdl, int id)
        {
            strCon = @"update da_ads set 
                    a_title=@title,a_pic=@pic,a_pic2=@pic2,a_class=@classid,a_link=@link,a_link2=@link2,a_show=@show,a_size=@size 
                    ,a_price=@price,a_beginTime=@beginTime,a_endTime=@endTime
                    where a_id=@id";
            List<SqlParameter> paramS = new List<SqlParameter>();
            paramS.Add(new SqlParameter("@title", amdl.title));
            paramS.Add(new SqlParameter("@pic", amdl.pic));
            paramS.Add(new SqlParameter("@pic2", amdl.pic2));
            paramS.Add(new SqlParameter("@classid", amdl.className));
            paramS.Add(new SqlParameter("@link", amdl.link));
            paramS.Add(new SqlParameter("@link2", amdl.link2));
            paramS.Add(new SqlParameter("@show", amdl.show));
            paramS.Add(new SqlParameter("@size", amdl.size));
            paramS.Add(new SqlParameter("@price", amdl.fltAdsPrice));
            paramS.Add(new SqlParameter("@beginTime", amdl.dtBeginTime));
            paramS.Add(new SqlParameter("@endTime", amdl.dtEndTime));
            paramS.Add(new SqlParameter("@id", id));
            return con.updata(strCon, paramS);
        }

        /// <summary>
        /// Stores the owner in a_usid along with the period and the owner's title, second picture
        /// and second link. a_pic and a_link keep their values.
        /// </summary>
        public int buyAds(adsMdl amdl, int id)
        {
            strCon = @"update da_ads set 
                    a_title=@title,a_pic2=@pic2,a_link2=@link2,a_beginTime=@beginTime,a_endTime=@endTime,a_usid=@usid
                    where a_id=@id";
            List<SqlParameter> paramS = new List<SqlParameter>();
            paramS.Add(new SqlParameter("@title", amdl.title));
            paramS.Add(new SqlParameter("@pic2", amdl.pic2));
            paramS.Add(new SqlParameter("@link2", amdl.link2));
            paramS.Add(new SqlParameter("@beginTime", amdl.dtBeginTime));
            paramS.Add(new SqlParameter("@endTime", amdl.dtEndTime));
            paramS.Add(new SqlParameter("@usid", amdl.intUsid));
            paramS.Add(new SqlParameter("@id", id));
            return con.updata(strCon, paramS);
        }

        /// <summary>
        /// Writes only a_title, a_pic2 and a_link2, so the period and the owner stay as buyAds left
        /// them.
        /// </summary>
        public int MdfyAds(adsMdl amdl, int id)
        {
            strCon = @"update da_ads set 
                    a_title=@title,a_pic2=@pic2,a_link2=@link2  where a_id=@id";
            List<SqlParameter> paramS = new List<SqlParameter>();
            paramS.Add(new SqlParameter("@title", amdl.title));
            paramS.Add(new SqlParameter("@pic2", amdl.pic2));
            paramS.Add(new SqlParameter("@link2", amdl.link2));
            paramS.Add(new SqlParameter("@id", id));
            return con.updata(strCon, paramS);
        }

        /// <summary>
        /// Removes the row outright, unlike the other data classes here, which mark rows as free.
        /// </summary>
        public int delAds(int id)
        {
            strCon = "delete from da_ads where a_id=@id";
            List<SqlParameter> paramS = new List<SqlParameter>();
            paramS.Add(new SqlParameter("@id", id));
            return con.updata(strCon, paramS);
        }

        /// <summary>
        /// Reads at most one row. When no row matches, the loop body never runs and the new adsMdl
        /// comes back with whatever its constructor set.
        /// </summary>
        public adsMdl getAds(int id)
        {
            adsMdl amdl = new adsMdl();
            strCon = "select top 1 * from da_ads where a_id=@id";
            List<SqlParameter> paramS = new List<SqlParameter>();
            paramS.Add(new SqlParameter("@id", id));
            ddr = con.dr(strCon, paramS);
            while (ddr.Read())
            {
                amdl.title = ddr["a_title"].ToString();
                amdl.link = ddr["a_link"].ToString();
                amdl.link2 = ddr["a_link2"].ToString();
                amdl.pic = ddr["a_pic"].ToString();
                amdl.pic2 = ddr["a_pic2"].ToString();
                // A NULL column reads as DBNull, whose ToString is empty, so each Parse below
                // throws and its catch supplies a default. For example, a NULL a_price makes
                // fltAdsPrice 20.
                try
                {
                    amdl.show = Boolean.Parse(ddr["a_show"].ToString());
                }
                catch
                {
                    amdl.show = false;
                }
                try
                {
                    amdl.dtBeginTime = DateTime.Parse(ddr["a_beginTime"].ToString());
                }
                catch
                {
                    // A missing or unreadable time becomes the current time, so an unset period
                    // reads as starting and ending now.
                    amdl.dtBeginTime = DateTime.Now;
                }
                try
                {
                    amdl.dtEndTime = DateTime.Parse(ddr["a_endTime"].ToString());
                }
                catch
                {
                    amdl.dtEndTime = DateTime.Now;
                }

                try
                {
                    amdl.fltAdsPrice = float.Parse(ddr["a_price"].ToString());
                }
                catch
                {
                    amdl.fltAdsPrice = 20;
                }
                amdl.className = ddr["a_class"].ToString();
                amdl.size = ddr["a_size"].ToString();
                try
                {
                    amdl.intUsid = int.Parse(ddr["a_usid"].ToString());
                }
                catch
                {
                    amdl.intUsid = 0;
                }
            }
            // Every field is copied inside the loop, so the reader can be closed before the model
            // is returned.
            ddr.Close();
            ddr.Dispose();
            return amdl;
        }

        /// <summary>
        /// strPage acts as a class filter: a non-empty value keeps only rows whose a_class equals
        /// it, while null or empty returns every ad of the city. Hidden ads are included either
        /// way, ordered by a_id ascending.
        /// </summary>
        public DataTable getAdsLst(int cityid, string strPage)
        {
            List<SqlParameter> paramS = new List<SqlParameter>();
            if (!String.IsNullOrEmpty(strPage))
            {
                strCon = @"select * from da_ads where a_cityid=@cityid and a_class=@class order by a_id asc";
                paramS.Add(new SqlParameter("@class", strPage));
            }
            else
            {
                strCon = @"select * from da_ads where a_cityid=@cityid order by a_id asc";
            }
            // @cityid is added after the branch because both statements need it. SqlParameters
            // bind by name, so their order in the list does not matter.
            paramS.Add(new SqlParameter("@cityid", cityid));
            dds = con.ds(strCon, paramS, "adslist");
            return dds.Tables["adslist"];
        }

        /// <summary>
        /// Lists only shown ads whose a_usid, as written by buyAds, equals usid.
        /// </summary>
        public DataTable getAdsLst(int usid)
        {
            List<SqlParameter> paramS = new List<SqlParameter>();
            strCon = @"select * from da_ads where a_usid=@usid and a_show=1 order by a_id asc";
            paramS.Add(new SqlParameter("@usid", usid));
            dds = con.ds(strCon, paramS, "adslist");
            return dds.Tables["adslist"];
        }
        /// <summary>
        /// Filters the same way as getAdsLst(cityid, strPage), with a_show=1 added so ads saved
        /// with show false are left out.
        /// </summary>
        public DataTable getAdsLstShow(int cityid, string strPage)
        {
            List<SqlParameter> paramS = new List<SqlParameter>();
            if (!String.IsNullOrEmpty(strPage))
            {
                strCon = @"select * from da_ads where a_cityid=@cityid and a_class=@class and a_show=1 order by a_id asc";
                paramS.Add(new SqlParameter("@class", strPage));
            }
            else
            {
                strCon = @"select * from da_ads where a_cityid=@cityid and a_show=1 order by a_id asc";
            }
            paramS.Add(new SqlParameter("@cityid", cityid));
            dds = con.ds(strCon, paramS, "adslist");
            return dds.Tables["adslist"];
        }

	}
}
