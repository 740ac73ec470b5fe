/*
 * Wraps SQL Server access for the data classes. Each query method gets a connection from OpenCon
 * or OpenCon2, attaches the caller's parameter list to a command and runs it. updata and CountData
 * open the connection inside a using block and return a number. dr hands back an open reader whose
 * closing also closes the connection, and ds and ds2 fill a DataSet through an adapter. The fields
 * myconn, myCmd and i are shared state that each call overwrites. Errors are rethrown as plain
 * Exceptions carrying only the original message.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace EvvoTo
{
	public class ConFile
	{
		private  SqlConnection myconn;
		private SqlCommand myCmd;
		private  string strCon;
		/// <summary>
		/// Holds the last row count or scalar result; updata and CountData write it and then return
		/// it.
		/// </summary>
		private int i = 0;
		
		public ConFile()
		{
		}

		/// <summary>
		/// Builds a connection from the sqlstr2 application setting without opening it; a missing
		/// setting makes the indexer return null and ToString throw, which surfaces as a plain
		/// Exception.
		/// </summary>
		public SqlConnection OpenCon() 
		{
			try
			{
				strCon=System.Configuration.ConfigurationManager.AppSettings["sqlstr2"].ToString();

                myconn = new SqlConnection(strCon);
				
				return myconn;
			}
			catch(Exception er) 
			{
				throw new Exception(er.Message);
			}
            finally
            {
                // CloseCon acts only on a connection that is not Closed; the one just created is
                // still Closed, so it is returned unopened.
                CloseCon();
            }

		}


        /// <summary>
        /// Works like OpenCon, but the connection string is fixed in code rather than read from
        /// configuration; ds2 uses it.
        /// </summary>
        public SqlConnection OpenCon2()
        {
            try
            {
                strCon = "server=203.0.113.10;database=sample_db;uid=YOUR_DB_USER;pwd=YOUR_DB_PASSWORD";

                myconn = new SqlConnection(strCon);

                return myconn;
            }
            catch (Exception er)
            {
                throw new Exception(er.Message);
            }
            finally
            {
                CloseCon();
            }

        }


        /// <summary>
        /// Closes and disposes the current connection only when its state is anything other than
        /// Closed.
        /// </summary>
        public void CloseCon() 
		{
			if (myconn.State != System.Data.ConnectionState.Closed ) 
            {
                myconn.Close();
                myconn.Dispose();
            }
		}
		
		//开始增删改
        public int updata(string strSqlCon,List<SqlParameter> parameter)
		{
            // The using block disposes the connection on exit, also when the command throws, so no
            // explicit close is needed.
            using (myconn = OpenCon())
            {
                try
                {
                    myCmd = new SqlCommand();
                    myCmd.Connection = myconn;
                    myCmd.CommandText = strSqlCon;
                    myCmd.Parameters.AddRange(parameter.ToArray());
                    // Parameters are attached before opening; ExecuteNonQuery then yields the
                    // affected row count, for example 1 when one row is updated and 0 when the
                    // where clause matches nothing.
                    myconn.Open();
                    i = myCmd.ExecuteNonQuery();

                }
                catch (Exception er)
                {
                    throw new Exception(er.Message);
                }
            }
                return i;
		}


        public int CountData(string strSqlCon,List<SqlParameter> parameter)
        {
            using (myconn = OpenCon())
            {
                try
                {
                    myCmd = new SqlCommand();
                    myCmd.Connection = myconn;
                    myCmd.CommandText = strSqlCon;
                    myCmd.Parameters.AddRange(parameter.ToArray());
                    myconn.Open();
                    // ExecuteScalar returns the first column of the first row boxed as object; the
                    // unboxing cast works for COUNT(*), which SQL Server returns as int, while a
                    // bigint or null result makes the cast throw.
                    i = (int)myCmd.ExecuteScalar();

                }
                catch (Exception er)
                {
                    throw new Exception(er.Message);
                }
            }
            return i;
        }

        /// <summary>
        /// Returns an open reader that the caller owns and must close;
        /// CommandBehavior.CloseConnection makes closing the reader also close the connection,
        /// which is why no using block wraps it.
        /// </summary>
        public SqlDataReader dr(string strSqlCon,List<SqlParameter> parameter)
        {

                SqlConnection con = null;
                try
                {
                    myconn = OpenCon();
                    con = myconn;
                    SqlDataReader dr = null;
                    myconn.Open();
                    myCmd = new SqlCommand();
                    myCmd.Connection = myconn;
                    myCmd.CommandText = strSqlCon;
                    myCmd.Parameters.AddRange(parameter.ToArray());
                    dr = myCmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                    // Clearing detaches the parameter objects from this command so they could be
                    // added to another command; the command has already been sent by this point.
                    myCmd.Parameters.Clear();
                    return dr;
                    
                   
                }
                catch (Exception er)
                {
                    // Only on failure does this method close the connection itself, since no
                    // reader exists to close it.
                    if (con != null)
                    {
                        con.Close();
                    }
                    throw new Exception(er.Message); 
                }
                
            
        }


        public DataSet ds(string strSqlCon, List<SqlParameter> parameter, string strTable)
        {
            DataSet dds = new DataSet();
            using (myconn = OpenCon())
            {

                SqlDataAdapter asda = new SqlDataAdapter(strSqlCon, myconn);
                asda.SelectCommand.Parameters.AddRange(parameter.ToArray());
                // Fill opens the closed connection itself, loads the rows into a table named
                // strTable and closes it again; the using block then disposes it.
                asda.Fill(dds, strTable);
            }
            
            return dds;
        }

        public DataSet ds2(string strSqlCon, List<SqlParameter> parameter, string strTable)
        {
            DataSet dds = new DataSet();
            using (myconn = OpenCon2())
            {

                SqlDataAdapter asda = new SqlDataAdapter(strSqlCon, myconn);
                asda.SelectCommand.Parameters.AddRange(parameter.ToArray());
                asda.Fill(dds, strTable);
            }

            return dds;
        }
    }
}
