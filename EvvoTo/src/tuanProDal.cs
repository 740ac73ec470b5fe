/*
 * Reads group-buy product rows from the tuanPro table through ConFile. getInfo loads one product
 * by t_id into a tuanProMdl with every field as text. The three list methods return DataTables of
 * different sizes and orderings.
 */
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using BririRia;

namespace EvvoTo
{
	public class tuanProDal
	{

		string strCon = "";
		DataSet dds = null;
		SqlDataReader ddr = null;
		
		ConFile con = new ConFile();
		public tuanProDal()
		{
		}

        /// <summary>
        /// Every column is read with ToString, so NULL becomes an empty string. An unknown id
        /// returns a model left with its constructor defaults.
        /// </summary>
        public tuanProMdl getInfo(int id)
        {
            tuanProMdl proMdl = new tuanProMdl();
            strCon = "select top 1 * from tuanPro where t_id=@id";
            List<SqlParameter> arr = new List<SqlParameter>();
            arr.Add(new SqlParameter("@id", id));
            ddr = con.dr(strCon, arr);
            while (ddr.Read())
            {
                proMdl.strHits = ddr["t_hits"].ToString();
                proMdl.strImg = ddr["t_imgs"].ToString();
                proMdl.strInfo = ddr["t_contents"].ToString();
                proMdl.strMny = ddr["t_money"].ToString();
                proMdl.strSellTimes = ddr["t_selloutTimes"].ToString();
                proMdl.strTitle = ddr["t_name"].ToString();
                proMdl.strTuanWeb = ddr["t_TuanWeb"].ToString();
                proMdl.strUser = ddr["t_user"].ToString();
                proMdl.strYuanjia = ddr["t_yuanjia"].ToString();
                proMdl.strZhekou = ddr["t_zhekou"].ToString();
                proMdl.strCity = ddr["t_city"].ToString();
            }
            ddr.Close();
            ddr.Dispose();

            return proMdl;

        }

        public DataTable getLst()
        {
            List<SqlParameter> arr = new List<SqlParameter>();
            // ORDER BY newid() shuffles the rows, so each call returns a random set of up to 20
            // products that can differ from call to call.
            strCon = "select top 20 t_id,t_name,t_TuanWeb from tuanPro order by newid()";
            dds = con.ds(strCon, arr, "adslist");
            return dds.Tables["adslist"];
        }

        public DataTable getLst(string strWebName)
        {
            List<SqlParameter> arr = new List<SqlParameter>();
            // Returns the six highest t_id rows for one t_TuanWeb value, or fewer rows if that
            // value has fewer.
            strCon = "select top 6 t_id,t_imgs,t_TuanWeb,t_name,t_money,t_zhekou,t_yuanjia,t_hits from tuanPro where t_TuanWeb=@tweb order by t_id desc";
            arr.Add(new SqlParameter("@tweb", strWebName));
            dds = con.ds(strCon, arr, "adslist");
            return dds.Tables["adslist"];
        }

        public DataTable getLst2()
        {
            List<SqlParameter> arr = new List<SqlParameter>();
            // Returns every column of the rows with t_id below the fixed bound 8872, highest t_id
            // first.
            strCon = "select * from tuanPro where t_id<8872 order by t_id desc";
            // All three list methods name their table "adslist" and read it back by that name.
            dds = con.ds(strCon, arr, "adslist");
            return dds.Tables["adslist"];
        }
	}
}
