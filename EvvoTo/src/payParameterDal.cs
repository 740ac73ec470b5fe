/*
 * Manages payment method settings in da_payParameter: name, account id, password, sort order,
 * working flag, image and e-mail. Writes use parameterized SQL through ConFile.updata, and getInfo
 * copies one row into a payParameterMdl. The two list methods return either every method or only
 * the working ones, both in p_myid order.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using EvvoTo;
using BririRia;

namespace EvvoTo
{
    public class payParameterDal
    {
        private string strCon = "";
        private DataSet dds = null;
        SqlDataReader ddr = null;
        ConFile con = new ConFile();

        /// <summary>
        /// 添加支付方式
        /// </summary>
        /// <param name="wmrMdl"></param>
        /// <returns></returns>
        public int insert(payParameterMdl wmrMdl)
        {
            strCon = @"insert into da_payParameter 
                    (p_payName,p_payId,p_payPwd,p_myid,p_working,p_img,p_email) 
                    values 
                    (@payName,@payId,@payPwd,@myid,@working,@img,@pemail)";
            List<SqlParameter> pl = new List<SqlParameter>();
            pl.Add(new SqlParameter("@payName", wmrMdl.payName));
            pl.Add(new SqlParameter("@payId", wmrMdl.payId));
            pl.Add(new SqlParameter("@payPwd", wmrMdl.payPwd));
            pl.Add(new SqlParameter("@myid", wmrMdl.myid));
            pl.Add(new SqlParameter("@working", wmrMdl.working));
            pl.Add(new SqlParameter("@img", wmrMdl.pic));
            // A null strEmail is stored as an empty string.
            pl.Add(new SqlParameter("@pemail", wmrMdl.strEmail ?? ""));
            return con.updata(strCon, pl);
        }

        /// <summary>
        /// 修改支付方式
        /// </summary>
        /// <param name="wmrMdl"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public int modify(payParameterMdl wmrMdl, int id)
        {
            // p_payName is not in the set list, so a payment method keeps the name it was inserted
            // with.
            strCon = @"update da_payParameter set 
                    p_payId=@payId,p_payPwd=@payPwd,p_myid=@myid,p_working=@working,p_img=@img,p_email=@pemail 
                    where p_id=@id";
            List<SqlParameter> pl = new List<SqlParameter>();
            pl.Add(new SqlParameter("@payId", wmrMdl.payId));
            pl.Add(new SqlParameter("@payPwd", wmrMdl.payPwd));
            pl.Add(new SqlParameter("@myid", wmrMdl.myid));
            pl.Add(new SqlParameter("@working", wmrMdl.working));
            pl.Add(new SqlParameter("@img", wmrMdl.pic));
            pl.Add(new SqlParameter("@pemail", wmrMdl.strEmail));
            pl.Add(new SqlParameter("@id", id));
            return con.updata(strCon, pl);
        }

        /// <summary>
        /// 获取支付方式信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public payParameterMdl getInfo(int id)
        {
            // p_id is not copied into the returned model.
            payParameterMdl pMdl = new payParameterMdl();
            strCon = "select top 1 * from da_payParameter where p_id=@id";
            List<SqlParameter> pl = new List<SqlParameter>();
            pl.Add(new SqlParameter("@id", id));
            ddr=con.dr(strCon,pl);
            // With top 1 the loop runs at most once; with no match the model is returned as
            // created. bool.Parse accepts p_working because a bit column read this way gives the
            // text True or False.
            while (ddr.Read())
            {
                pMdl.payName = ddr["p_payName"].ToString();
                pMdl.payId = ddr["p_payId"].ToString();
                pMdl.payPwd = ddr["p_payPwd"].ToString();
                pMdl.myid = int.Parse(ddr["p_myid"].ToString());
                pMdl.working = bool.Parse(ddr["p_working"].ToString());
                pMdl.pic = ddr["p_img"].ToString();
                pMdl.strEmail = ddr["p_email"].ToString();
            }
            ddr.Close(); ddr.Dispose();
            return pMdl;
        }

        /// <summary>
        /// 支付方式列表
        /// </summary>
        /// <returns></returns>
        public DataTable getList()
        {
            List<SqlParameter> pl = new List<SqlParameter>();
            // Returns all methods, working or not; getWorkingList differs only by the p_working=1
            // filter.
            strCon = "select * from da_payParameter order by p_myid asc";
            dds = con.ds(strCon, pl, "payPlist");
            return dds.Tables["payPlist"];
        }

        /// <summary>
        /// 支付方式列表 正在使用的
        /// </summary>
        /// <returns></returns>
        public DataTable getWorkingList()
        {
            List<SqlParameter> pl = new List<SqlParameter>();
            strCon = "select * from da_payParameter where p_working=1 order by p_myid asc";
            // Both list methods read their table back from the DataSet under the name payPlist.
            dds = con.ds(strCon, pl, "payPlist");
            return dds.Tables["payPlist"];
        }
    }
}
