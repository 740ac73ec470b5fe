/*
 * Stores site settings in da_Config, one set per city keyed by c_cityId, through a ConFile object.
 * insert adds a city's row, and Modify rewrites the rows whose c_cityId equals its argument.
 * checkIfexist counts a city's rows, so a 0 there means Modify has nothing to change until insert
 * has run. getInfo maps a row back into a configMdl, with fallbacks for the money, flag and day
 * columns.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

namespace EvvoTo
{
    public class configDal
    {
        /// <summary>
        /// Every method sends its SQL through this object.
        /// </summary>
        ConFile con = new ConFile();
         
        /// <summary>
        /// Each method overwrites this SQL field before it passes the text to con.
        /// </summary>
        string strCon = "";
        SqlDataReader ddr = null;
        /// <summary>
        /// 添加配置信息
        /// </summary>
        public int insert(BririRia.configMdl cfgmdl)
        {
            // Values bind by parameter name: @openShpLy fills c_openShopLy and @msgBox fills
            // c_indexMsgBox. The city comes from the model's cityid here.
            strCon = @"insert into 
                    da_Config 
                    (c_WebName,c_domain,c_WebTitle,c_KeyWords,c_Discription,c_WebSiteLogo,c_company,c_HotTelephone,c_telephone,c_proDay,c_fax,c_QQ,c_icp,c_liuliang,c_address,c_mail,c_cityId,c_vipMny,c_starMny,c_serviceTime,c_openShopLy,c_indexMsgBox,c_yhjVideo)
                    values
                    (@webname,@domain,@webtitle,@keywords,@discription,@websitelogo,@company,@hottelephone,@telephone,@proday,@fax,@QQ,@icp,@liuliang,@address,@mail,@cityid,@vipMny,@starMny,@serviceTime,@openShpLy,@msgBox,@yhjVideo)";
            List<SqlParameter> spl = new List<SqlParameter>();
            spl.Add(new SqlParameter("@webname",cfgmdl.WebName));
            spl.Add(new SqlParameter("@domain",cfgmdl.domain));
            spl.Add(new SqlParameter("@webtitle",cfgmdl.WebTitle));
            spl.Add(new SqlParameter("@keywords",cfgmdl.KeyWords));
            spl.Add(new SqlParameter("@discription",cfgmdl.discription));
            spl.Add(new SqlParameter("@websitelogo",cfgmdl.WebSiteLogo));
            spl.Add(new SqlParameter("@company",cfgmdl.company));
            spl.Add(new SqlParameter("@hottelephone",cfgmdl.HotTelephone));
            spl.Add(new SqlParameter("@telephone",cfgmdl.telephone));
            spl.Add(new SqlParameter("@proday", cfgmdl.proDay));
            spl.Add(new SqlParameter("@fax",cfgmdl.fax));
            spl.Add(new SqlParameter("@QQ",cfgmdl.QQ));
            spl.Add(new SqlParameter("@icp",cfgmdl.ICP));
            spl.Add(new SqlParameter("@liuliang",cfgmdl.Liuliang));
            spl.Add(new SqlParameter("@address",cfgmdl.address));
            spl.Add(new SqlParameter("@mail",cfgmdl.Mail));
            spl.Add(new SqlParameter("@cityid",cfgmdl.cityid));
            spl.Add(new SqlParameter("@vipMny",cfgmdl.vipMny));
            spl.Add(new SqlParameter("@starMny",cfgmdl.starMny));
            spl.Add(new SqlParameter("@serviceTime",cfgmdl.serviceTime));
            spl.Add(new SqlParameter("@openShpLy",cfgmdl.openShpLy));
            spl.Add(new SqlParameter("@msgBox",cfgmdl.indexMsgBox));
            spl.Add(new SqlParameter("@yhjVideo", cfgmdl.strYhjVideo));
            return con.updata(strCon,spl);
        }
        /// <summary>
        /// 修改
        /// </summary>
        public int Modify(BririRia.configMdl cfgmdl,int cityid)
        {
            // c_cityId is not in the set list, so a row never changes city. The row is chosen by
            // the cityid argument, not by cfgmdl.cityid, and every matching row gets the same
            // values.
            strCon = @"update da_Config
                       set
                    c_WebName=@webname,c_domain=@domain,c_WebTitle=@webtitle,c_KeyWords=@keywords,c_Discription=@discription,c_proDay=@proDay,
                    c_WebSiteLogo=@websitelogo,c_company=@company,c_HotTelephone=@hottelephone,c_telephone=@telephone,
                    c_fax=@fax,c_QQ=@QQ,c_icp=@icp,c_liuliang=@liuliang,c_address=@address,c_mail=@mail,c_vipMny=@vipMny,c_starMny=@starMny,c_serviceTime=@serviceTime,c_openShopLy=@openShpLy,c_indexMsgBox=@msgBox,c_yhjVideo=@yhjVideo 
                    where 
                    c_cityId=@cityid";
            List<SqlParameter> spl = new List<SqlParameter>();
            spl.Add(new SqlParameter("@webname", cfgmdl.WebName));
            spl.Add(new SqlParameter("@domain", cfgmdl.domain));
            spl.Add(new SqlParameter("@webtitle", cfgmdl.WebTitle));
            spl.Add(new SqlParameter("@keywords", cfgmdl.KeyWords));
            spl.Add(new SqlParameter("@discription", cfgmdl.discription));
            spl.Add(new SqlParameter("@proDay", cfgmdl.proDay));
            spl.Add(new SqlParameter("@websitelogo", cfgmdl.WebSiteLogo));
            spl.Add(new SqlParameter("@company", cfgmdl.company));
            spl.Add(new SqlParameter("@hottelephone", cfgmdl.HotTelephone));
            spl.Add(new SqlParameter("@telephone", cfgmdl.telephone));
            spl.Add(new SqlParameter("@fax", cfgmdl.fax));
            spl.Add(new SqlParameter("@QQ", cfgmdl.QQ));
            spl.Add(new SqlParameter("@icp", cfgmdl.ICP));
            spl.Add(new SqlParameter("@liuliang", cfgmdl.Liuliang));
            spl.Add(new SqlParameter("@address", cfgmdl.address));
            spl.Add(new SqlParameter("@mail", cfgmdl.Mail));
            spl.Add(new SqlParameter("@vipMny", cfgmdl.vipMny));
            spl.Add(new SqlParameter("@starMny",cfgmdl.starMny));
            spl.Add(new SqlParameter("@cityid",cityid));
            spl.Add(new SqlParameter("@serviceTime", cfgmdl.serviceTime));
            spl.Add(new SqlParameter("@openShpLy", cfgmdl.openShpLy));
            spl.Add(new SqlParameter("@msgBox", cfgmdl.indexMsgBox));
            spl.Add(new SqlParameter("@yhjVideo", cfgmdl.strYhjVideo));
            return con.updata(strCon, spl);
        }
        public int checkIfexist(int cityid)
        {
            // Count(*) reports duplicates as numbers above 1, not just 0 or 1.
            strCon = "select Count(*) from da_Config where c_cityId=@cityid";
            List<SqlParameter> spl = new List<SqlParameter>();
            spl.Add(new SqlParameter("@cityid",cityid));            
            return con.CountData(strCon, spl);
        }

        /// <summary>
        /// Two different empty results: no row gives a blank configMdl, while any exception gives
        /// null.
        /// </summary>
        public BririRia.configMdl getInfo(int cityid)
        {
            BririRia.configMdl cfgmdl = new BririRia.configMdl();
            strCon = "select top 1 * from da_Config where c_cityId=@cityid";
            List<SqlParameter> spl = new List<SqlParameter>();
            spl.Add(new SqlParameter("@cityid",cityid));
            try
            {
                ddr = con.dr(strCon, spl);
                while (ddr.Read())
                {
                    cfgmdl.address = ddr["c_address"].ToString();
                    cfgmdl.company = ddr["c_company"].ToString();
                    cfgmdl.discription = ddr["c_Discription"].ToString();
                    cfgmdl.domain = ddr["c_domain"].ToString();
                    cfgmdl.fax = ddr["c_fax"].ToString();
                    cfgmdl.HotTelephone = ddr["c_HotTelephone"].ToString();
                    cfgmdl.ICP = ddr["c_icp"].ToString();
                    cfgmdl.KeyWords = ddr["c_KeyWords"].ToString();
                    cfgmdl.Liuliang = ddr["c_liuliang"].ToString();
                    cfgmdl.Mail = ddr["c_mail"].ToString();
                    cfgmdl.QQ = ddr["c_QQ"].ToString();
                    cfgmdl.telephone = ddr["c_telephone"].ToString();
                    cfgmdl.WebName = ddr["c_WebName"].ToString();
                    cfgmdl.WebSiteLogo = ddr["c_WebSiteLogo"].ToString();
                    cfgmdl.WebTitle = ddr["c_WebTitle"].ToString();
                    cfgmdl.openShpLy = ddr["c_openShopLy"].ToString();
                    try
                    {
                        // DBNull becomes "" and makes float.Parse throw, so an empty money column
                        // reads as 0. float.Parse uses the current culture's number format.
                        cfgmdl.vipMny = float.Parse(ddr["c_vipMny"].ToString());
                    }
                    catch
                    {
                        cfgmdl.vipMny = 0;
                    }
                    try
                    {
                        cfgmdl.starMny = float.Parse(ddr["c_starMny"].ToString());
                    }
                    catch
                    {
                        cfgmdl.starMny = 0;
                    }
                    cfgmdl.serviceTime = ddr["c_serviceTime"].ToString();
                    try
                    {
                        cfgmdl.indexMsgBox = bool.Parse(ddr["c_indexMsgBox"].ToString());
                    }
                    catch
                    {
                        cfgmdl.indexMsgBox = false;
                    }
                    try
                    {
                        // A missing or non-numeric c_proDay falls back to 7, not 0 like the money
                        // fields.
                        cfgmdl.proDay = int.Parse(ddr["c_proDay"].ToString());
                    }
                    catch
                    {
                        cfgmdl.proDay = 7;
                    }
                    cfgmdl.strYhjVideo = ddr["c_yhjVideo"].ToString();
                }
                ddr.Close();
                ddr.Dispose();
            }
            catch
            {
                // Any failure in opening or reading ends here with null instead of a partly filled
                // model.
                cfgmdl = null;
            }
            return cfgmdl;
        }

        
    }
}
