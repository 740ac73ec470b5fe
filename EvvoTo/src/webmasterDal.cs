/*
 * Manages administrator accounts in da_WebMaster: user name, password, city id, working flag, add
 * time and a separate pay password. insert creates an account, one modify overload changes the
 * login fields and the other only the pay password. The Check methods return a Count(*) that is
 * zero when nothing matches. getInfo loads one account by id or by user name, and getList returns
 * either all accounts or only the caller's own, depending on the user name. Each method reuses the
 * instance's strCon, dds and ddr fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using BririRia;

namespace EvvoTo
{
    public class webmasterDal
    {
        private string strCon = "";
        private DataSet dds = null;
        private SqlDataReader ddr = null;
        private ConFile con = new ConFile();

        /// <summary>
        /// 插入管理者
        /// </summary>
        /// <param name="wmrMdl"></param>
        /// <returns></returns>
        public int insert(WebMasterMdl wmrMdl)
        {
            strCon = @"insert into da_WebMaster 
                    (w_user,w_pwd,w_cityid,w_addtime,w_working,w_payPwd) 
                    values 
                    (@user,@pwd,@cityid,@addtime,@working,@payPwd)";
            List<SqlParameter> pc = new List<SqlParameter>();
            pc.Add(new SqlParameter("@user",wmrMdl.user));
            pc.Add(new SqlParameter("@pwd",wmrMdl.pwd));
            pc.Add(new SqlParameter("@cityid",wmrMdl.cityid));
            pc.Add(new SqlParameter("@addtime", DateTime.Now));
            pc.Add(new SqlParameter("@working",wmrMdl.working));
            // A null payPwd is stored as an empty string instead of being sent as a null parameter
            // value.
            pc.Add(new SqlParameter("@payPwd", wmrMdl.payPwd ?? ""));
            return con.updata(strCon,pc);
        }

        /// <summary>
        /// 修改管理者
        /// </summary>
        /// <param name="wmrMdl"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public int modify(WebMasterMdl wmrMdl, int id)
        {
            // Neither the user name nor w_payPwd is changed here. The row is chosen by the id
            // parameter.
            strCon = @"update da_WebMaster set 
                    w_pwd=@pwd,w_working=@working,w_cityid=@cityid
                    where w_id=@id";
            List<SqlParameter> pc = new List<SqlParameter>();
            pc.Add(new SqlParameter("@pwd", wmrMdl.pwd));
            pc.Add(new SqlParameter("@working", wmrMdl.working));
            pc.Add(new SqlParameter("@cityid", wmrMdl.cityid));
            pc.Add(new SqlParameter("@id", id));
            return con.updata(strCon, pc);
        }

        /// <summary>
        /// 修改支付密码
        /// </summary>
        /// <param name="wmrMdl"></param>
        /// <returns></returns>
        public int modify(WebMasterMdl wmrMdl)
        {
            // The row is chosen by the model's own id field, unlike the other overload, which
            // takes id separately; only w_payPwd changes.
            strCon = "update da_WebMaster set w_payPwd=@payPwd where w_id=@id";
            List<SqlParameter> pc = new List<SqlParameter>();
            pc.Add(new SqlParameter("@payPwd", wmrMdl.payPwd));
            pc.Add(new SqlParameter("@id", wmrMdl.id));
            return con.updata(strCon, pc);
        }

        /// <summary>
        /// 判断支付密码是否有效
        /// </summary>
        /// <param name="strPayPwd"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public int CheckPaypwd(string strPayPwd, int id)
        {
            // The comparison happens in SQL, so the count is non-zero only when the given pay
            // password equals the stored one for that id; a wrong password or unknown id gives 0.
            strCon = "select Count(*) from da_WebMaster where w_payPwd=@payPwd and w_id=@id";
            List<SqlParameter> pc = new List<SqlParameter>();
            pc.Add(new SqlParameter("@payPwd", strPayPwd));
            pc.Add(new SqlParameter("@id", id));
            return con.CountData(strCon, pc);
        }

        /// <summary>
        /// 判断支付密码是否有效
        /// </summary>
        /// <param name="strPayPwd"></param>
        /// <param name="strManager"></param>
        /// <returns></returns>
        public int CheckPaypwd(string strPayPwd, string strManager)
        {
            // Same test as the other overload, keyed on w_user instead of w_id.
            strCon = "select Count(*) from da_WebMaster where w_payPwd=@payPwd and w_user=@strManager";
            List<SqlParameter> pc = new List<SqlParameter>();
            pc.Add(new SqlParameter("@payPwd", strPayPwd));
            pc.Add(new SqlParameter("@strManager", strManager));
            return con.CountData(strCon, pc);
        }

        /// <summary>
        /// 判断用户名是否重名
        /// </summary>
        /// <param name="strManager"></param>
        /// <returns></returns>
        public int checkManager(string strManager)
        {
            // A result above 0 means an account with this user name already exists.
            strCon = "select Count(*) from da_WebMaster where w_user=@strManager";
            List<SqlParameter> pc = new List<SqlParameter>();
            pc.Add(new SqlParameter("@strManager", strManager));
            return con.CountData(strCon, pc);
        }

        /// <summary>
        /// 获取信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public WebMasterMdl getInfo(int id)
        {
            WebMasterMdl wmrMdl = new WebMasterMdl();
            // With no match, the model keeps its defaults. w_working goes through ToString and
            // then bool.Parse, which accepts the "True" or "False" text that a boolean value
            // prints. payPwd is not loaded here.
            strCon = "select top 1 * from da_WebMaster where w_id=@id";
            List<SqlParameter> pc = new List<SqlParameter>();
            pc.Add(new SqlParameter("@id", id));
            ddr = con.dr(strCon, pc);
            while (ddr.Read())
            {
                wmrMdl.user = ddr["w_user"].ToString();
                wmrMdl.pwd = ddr["w_pwd"].ToString();
                wmrMdl.cityid = int.Parse(ddr["w_cityid"].ToString());
                wmrMdl.AddTime = DateTime.Parse(ddr["w_addtime"].ToString());
                wmrMdl.working = bool.Parse(ddr["w_working"].ToString());
            }
            ddr.Close();
            ddr.Dispose();
            return wmrMdl;
        }

        /// <summary>
        /// Looks up by user name and fills only pwd, cityid and working, so user and AddTime stay
        /// unset. Any exception while reading, such as a parse failure, makes it return null, while
        /// no matching row returns an empty model, so callers have to handle both outcomes.
        /// </summary>
        public WebMasterMdl getInfo(string strUser)
        {
            WebMasterMdl wmrMdl = new WebMasterMdl();
            strCon = "select top 1 * from da_WebMaster where w_user=@user";
            List<SqlParameter> pc = new List<SqlParameter>();
            pc.Add(new SqlParameter("@user", strUser));
            try
            {
                ddr = con.dr(strCon, pc);
                while (ddr.Read())
                {
                    wmrMdl.pwd = ddr["w_pwd"].ToString();
                    wmrMdl.cityid = int.Parse(ddr["w_cityid"].ToString());
                    wmrMdl.working = bool.Parse(ddr["w_working"].ToString());
                }
                ddr.Close();
                ddr.Dispose();
            }
            catch
            {
                ddr.Close();
                wmrMdl = null;
            }
            return wmrMdl;
        }

        /// <summary>
        /// 获取list
        /// </summary>
        /// <returns></returns>
        public DataTable getList(string strUser)
        {
            List<SqlParameter> pc = new List<SqlParameter>();
            // These two user names see every account; any other name gets only the rows whose
            // w_user equals it, that is, its own account.
            if (strUser == "rootadmin" || strUser == "master")
            {
                strCon = "select * from da_WebMaster order by w_id asc";
            }
            else
            {
                strCon = "select * from da_WebMaster where w_user=@user order by w_id asc";
                pc.Add(new SqlParameter("@user", strUser));
            }
            dds = con.ds(strCon, pc, "masterList");
            return dds.Tables["masterList"];
        }
    }
}
