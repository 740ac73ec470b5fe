/*
 * Installs the database from a script. The page acts only when index.html exists beside it. If the
 * request also carries action=sql, it reads mssql.sql as GB2312, splits it on '~' into batches and
 * runs each one on a connection built from the sqlstr2 app setting, writing a progress line per
 * batch. Any other action gets a bare "1", and an exception during the run gets "4". OpenCon only
 * builds the connection; the caller opens it, and CloseCon closes and disposes it.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Data.SqlClient;
using System.Text;
using System.IO;
using lewgum;

namespace ZaldaRio.setup
{
    public partial class creatBase : System.Web.UI.Page
    {
        SqlCommand myCmd = new SqlCommand();
        private SqlConnection myconn;

        protected string strCon;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                CreateSqlServerDataBase();
            }
        }
        public SqlConnection OpenCon()
        {
            try
            {
                strCon = System.Configuration.ConfigurationManager.AppSettings["sqlstr2"].ToString();
                myconn = new SqlConnection(strCon);

                return myconn;
            }
            catch
            {
                return null;
            }
            finally
            {
                // CloseCon acts only when the state is not Closed. A freshly constructed
                // connection is Closed, so it is handed back unopened.
                CloseCon();
            }
        }

        #region 关闭数据链接
        public void CloseCon()
        {
            if (myconn.State != System.Data.ConnectionState.Closed)
            {
                myconn.Close();
                myconn.Dispose();
            }
        }
        #endregion
        //如果没有数据库数据,正生成默认的管理员帐户和数据库表
        private void CreateSqlServerDataBase()
        {
            string action = Request["action"];
            // Server.MapPath resolves relative to this page's folder, so nothing runs unless
            // index.html sits beside it; otherwise the response stays empty.
            if (File.Exists(Server.MapPath("index.html")))
            {
                try
                {
                    #region 创建数据库
                    myconn = OpenCon();
                    myconn.Open();
                    if (action == "sql")
                    {
                        //文件路径
                        string sqlfile = Server.MapPath("mssql.sql");
                        string sqltmp = "";

                        using (StreamReader sr = new StreamReader(sqlfile, System.Text.Encoding.GetEncoding("GB2312")))
                        {

                            int insertNum = 0, creatTable = 0, delTable = 0;
                            string tlStr = sr.ReadToEnd();
                            // Batches are separated by '~'. Each piece is trimmed, and blank
                            // pieces, such as the one after a trailing '~', are skipped.
                            string[] txtval = tlStr.Split('~');
                            foreach (string txt in txtval)
                            {
                                sqltmp = txt.Trim();
                                if (0 != sqltmp.Length)
                                {
                                    myCmd.Connection = myconn;
                                    myCmd.CommandText = sqltmp;
                                    myCmd.ExecuteNonQuery();

                                    // These counters only label progress. The checks are
                                    // case-sensitive substring tests on the untrimmed batch, and
                                    // one batch can match, and bump, more than one counter.
                                    if (txt.Contains("drop"))
                                    {
                                        delTable++;
                                        Response.Write("数据库表" + delTable + "清理成功！<br />");
                                    }
                                    if (txt.Contains("CREATE"))
                                    {
                                        creatTable++;
                                        Response.Write("数据库表" + creatTable + "创建成功！<br />");
                                    }
                                    if (txt.Contains("insert"))
                                    {
                                        insertNum++;
                                        Response.Write("基础数据" + insertNum + "写入成功！<br />");
                                    }

                                    // Flushing after each batch sends progress to the browser
                                    // while the script is still running.
                                    Response.Flush();
                                }
                            }
                            Response.Write("恭喜，数据库表创建和基础数据写入成功！<br />");
                            Response.Flush();
                        }
                    }
                    else
                    {
                        Response.Write("1");
                    }
                    CloseCon();
                    #endregion
                }
                catch
                {
                    // A failure, such as a missing script file or a failing statement, stops the
                    // run at that batch. Earlier batches stay executed, and this reply follows any
                    // progress lines already sent.
                    Response.Write("4");
                }
            }
        }
    }
}
