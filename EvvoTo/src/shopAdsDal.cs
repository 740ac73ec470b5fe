/*
 * Manages shop ad rows in da_shopads through ConFile. A row with s_userid 0 counts as free: delete
 * clears the owner to 0 rather than removing the row, the two-argument insert fills such a free
 * row, and countUid0 counts them. Other queries filter by owner id, so count(userId, asId) shows
 * whether a given ad has a given owner, and getList returns one owner's ads, highest id first.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace EvvoTo
{
    public class shopAdsDal
    {
        private string strCon = "";
        private DataSet dds = null;
        private SqlDataReader ddr = null;
        private ConFile con = new ConFile();

        public int insert(BririRia.shopAdsMdl spadsMdl)
        {
            strCon = "insert into da_shopads (s_title,s_pic,s_userid,s_linkUrl) values (@title,@pic,@userId,@linkUrl)";
            List<SqlParameter> parameter = new List<SqlParameter>();
            parameter.Add(new SqlParameter("@title",spadsMdl.title));
            parameter.Add(new SqlParameter("@pic", spadsMdl.pic));
            parameter.Add(new SqlParameter("@userId", spadsMdl.userId));
            parameter.Add(new SqlParameter("@linkUrl", spadsMdl.linkUrl));

            return con.updata(strCon,parameter);
        }

        public int insert(BririRia.shopAdsMdl spadsMdl,int int2)
        {
            // Rewrites the first free row returned by the unordered subquery with the new owner
            // and content; with no free row the where clause matches nothing and 0 is returned, so
            // no row is added.
            strCon = "update da_shopads set s_title=@title,s_pic=@pic,s_userid=@userid,s_linkUrl=@linkUrl where s_id=(select top 1 s_id from da_shopads where s_userid=0)";
            List<SqlParameter> parameter = new List<SqlParameter>();
            parameter.Add(new SqlParameter("@title", spadsMdl.title));
            parameter.Add(new SqlParameter("@pic", spadsMdl.pic));
            parameter.Add(new SqlParameter("@userid", spadsMdl.userId));
            parameter.Add(new SqlParameter("@linkUrl", spadsMdl.linkUrl));

            return con.updata(strCon, parameter);
        }

        public int modify(BririRia.shopAdsMdl spadsMdl,int id)
        {
            // s_userid is not in the set list, so modifying an ad never changes its owner.
            strCon = "update da_shopads set s_title=@title,s_pic=@pic,s_linkUrl=@linkUrl where s_id=@id";
            List<SqlParameter> parameter = new List<SqlParameter>();
            parameter.Add(new SqlParameter("@title", spadsMdl.title));
            parameter.Add(new SqlParameter("@pic", spadsMdl.pic));
            parameter.Add(new SqlParameter("@linkUrl", spadsMdl.linkUrl));
            parameter.Add(new SqlParameter("@id", id));

            return con.updata(strCon, parameter);
        }

        public int delete(int id)
        {
            // Setting the owner to 0 hides the ad from every real owner's list and makes the row
            // available for reuse by the two-argument insert.
            strCon = "update da_shopads set s_userid=0 where s_id=@id";
            List<SqlParameter> parameter = new List<SqlParameter>();
            parameter.Add(new SqlParameter("@id", id));

            return con.updata(strCon, parameter);
        }

        public BririRia.shopAdsMdl getInfo(int id)
        {
            BririRia.shopAdsMdl mdl = new BririRia.shopAdsMdl();
            strCon = "select top 1 * from da_shopads where s_id=@id";
            List<SqlParameter> parameter = new List<SqlParameter>();
            parameter.Add(new SqlParameter("@id", id));
            ddr = con.dr(strCon, parameter);
            // The loop runs at most once because of top 1; an unknown id yields a model with
            // default fields, and s_userid is never copied into the model.
            while (ddr.Read())
            {
                mdl.title = ddr["s_title"].ToString();
                mdl.pic = ddr["s_pic"].ToString();
                mdl.linkUrl = ddr["s_linkUrl"].ToString();
            }
            // Closing the reader closes the connection too, through the CloseConnection behavior
            // set in ConFile.dr.
            ddr.Close();
            ddr.Dispose();
            return mdl;
        }


        public int countUid0()
        {
            strCon = "select Count(*) from da_shopads where s_userid=0";
            List<SqlParameter> parameter = new List<SqlParameter>();

            return con.CountData(strCon,parameter);
        }

        public int count(int userId)
        {
            strCon = "select Count(*) from da_shopads where s_userid=@usid";
            List<SqlParameter> parameter = new List<SqlParameter>();
            parameter.Add(new SqlParameter("@usid", userId));

            return con.CountData(strCon, parameter);
        }

        public int count(int userId, int asId)
        {
            // The result is nonzero only when an ad with id asId has owner userId; for example,
            // asking about ad 7 and user 3 gives 0 when ad 7 belongs to another user or does not
            // exist.
            strCon = "select Count(*) from da_shopads where s_userid=@usid and s_id=@adsid";
            List<SqlParameter> parameter = new List<SqlParameter>();
            parameter.Add(new SqlParameter("@usid", userId));
            parameter.Add(new SqlParameter("@adsid", asId));

            return con.CountData(strCon, parameter);
        }


        public DataTable getList(int userId)
        {
            List<SqlParameter> parameter = new List<SqlParameter>();
            strCon = "select * from da_shopads where s_userid=@userId order by s_id desc";
            parameter.Add(new SqlParameter("@userId", userId));
            // The DataTable is retrieved by the same adsList name given to Fill.
            dds = con.ds(strCon,parameter,"adsList");

            return dds.Tables["adsList"];
        }
    }
}
