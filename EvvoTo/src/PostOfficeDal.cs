/*
 * Stores and loads the user, pwd and url values of da_PostOffice through a ConFile instance.
 * modify writes the three values from a PostOfficeMdl, and getInfo reads them back into a new one.
 */
using BririRia;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace EvvoTo
{
    public class PostOfficeDal
    {
        string strCon = "";
        SqlDataReader drr = null;
        ConFile con = new ConFile();

        #region 邮局相关
        public int modify(PostOfficeMdl postMdl)
        {
            // The update has no WHERE clause, so it sets every row of the table to the same three
            // values.
            strCon = "update " +
                    "da_PostOffice " +
                    "set " +
                    "p_user=@user,p_pwd=@pwd,p_url=@url";

            List<SqlParameter> arr = new List<SqlParameter>();
            arr.Add(new SqlParameter("@user", postMdl.user));
            arr.Add(new SqlParameter("@pwd", postMdl.pwd));
            arr.Add(new SqlParameter("@url", postMdl.url));

            return con.updata(strCon, arr);
        }

        public PostOfficeMdl getInfo()
        {
            strCon = "select top 1 * from da_PostOffice";
            PostOfficeMdl postMdl = new PostOfficeMdl();
            drr = con.dr(strCon, new List<SqlParameter>());
            // The query returns at most one row. With an empty table the loop never runs and the
            // model keeps its constructor defaults.
            while (drr.Read())
            {
                postMdl.user = drr["p_user"].ToString();
                postMdl.pwd = drr["p_pwd"].ToString();
                postMdl.url = drr["p_url"].ToString();
            }
            drr.Close();
            drr.Dispose();
            return postMdl;
        }

        #endregion
    }
}
