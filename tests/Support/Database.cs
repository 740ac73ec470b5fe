/*
 * Gives a test collection a SQL Server reachable on loopback. The public constructor launches the
 * server program from stubs/SqlServer on a free port, with a database file in a new temporary
 * folder, and then loads the schema. The internal constructor only attaches to a server that is
 * already running. Both constructors go through Connect, which rewrites sqlstr2 in the test
 * runner's config file so that data-access code reading appSettings reaches the same database.
 * Parallel test runs are switched off for the whole assembly, so collections never overlap while
 * that process-wide setting and port are in use.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ZaldaRio.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on a free port with a new database file, loads setup/mssql.sql the way
    /// setup/creatBase.aspx does (GB2312, split on '~') and points appSettings "sqlstr2" (read by EvvoTo.ConFile) at it.
    /// </summary>
    public class Database : IDisposable
    {
        /// <summary>
        /// Computed once, when the class is first used, by walking up from the test binaries to the
        /// folder that holds ZaldaRio.slnx.
        /// </summary>
        public static readonly string Root = FindRoot();
        public readonly int Port;
        public readonly string ConnectionString;
        /// <summary>
        /// folder and server stay null when the internal constructor is used; Dispose checks for
        /// that and leaves a server it did not start running.
        /// </summary>
        readonly string folder;
        readonly Process server;

        public Database()
        {
            folder = Path.Combine(Path.GetTempPath(), "zaldario-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Port = FreePort();
            // The server program gets two arguments, the port and the database file path, and each
            // path is quoted so it survives spaces.
            server = Start("dotnet", Quote(Path.Combine(Root, "stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll")) + " " + Port + " " + Quote(Path.Combine(folder, "test.db")));
            // Connect blocks until the port accepts connections, so LoadSchema never runs before
            // the server is listening.
            ConnectionString = Connect(Port);
            LoadSchema();
        }

        /// <summary>A stand-in that start.sh started (for Site): its database stays empty, for the install wizard to fill.</summary>
        internal Database(int port)
        {
            Port = port;
            ConnectionString = Connect(port);
        }

        /// <summary>Waits for the stand-in on the port and points appSettings "sqlstr2" at it; returns the connection string.</summary>
        static string Connect(int port)
        {
            WaitForPort(port);
            string connectionString = "server=127.0.0.1," + port + ";database=zaldario;uid=sa;pwd=sa";
            // This opens the runner's own config file on disk, so the saved value becomes visible
            // to any code that later reads ConfigurationManager.AppSettings.
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            config.AppSettings.Settings["sqlstr2"].Value = connectionString;
            config.Save();
            // Mono keeps the configuration it read at start (the xunit runner reads appSettings): drop it so it is read again.
            FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            // If the private configSystem field or its cfg field does not exist, the reflection
            // yields null and only RefreshSection runs.
            FieldInfo cached = system == null ? null : system.GetValue(null).GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance);
            if (cached != null) cached.SetValue(system.GetValue(null), null);
            ConfigurationManager.RefreshSection("appSettings");
            return connectionString;
        }

        void LoadSchema()
        {
            // The script is decoded as GB2312 so its non-ASCII literals survive. Each piece
            // between '~' marks runs as its own command, and blank pieces, such as the one after a
            // trailing '~', are skipped.
            string sql = File.ReadAllText(Path.Combine(Root, "ZaldaRio/src/setup/mssql.sql"), Encoding.GetEncoding("GB2312"));
            using (SqlConnection con = new SqlConnection(ConnectionString))
            {
                con.Open();
                foreach (string part in sql.Split('~'))
                {
                    if (part.Trim().Length == 0) continue;
                    using (SqlCommand cmd = new SqlCommand(part.Trim(), con)) cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>Runs one statement with @p0, @p1 ... and returns the first value.</summary>
        public object Scalar(string sql, params object[] values)
        {
            using (SqlConnection con = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                // Parameter names follow argument position: the first value becomes @p0 and the
                // second @p1, and a name may appear more than once in the SQL.
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                con.Open();
                return cmd.ExecuteScalar();
            }
        }

        public static Process Start(string file, string args, string dir = null, params string[] env)
        {
            ProcessStartInfo psi = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = dir ?? Root };
            // env holds name/value pairs, and an odd trailing name is ignored. For example,
            // ("SITE", root, "DATA", folder) sets two variables.
            for (int i = 0; i + 1 < env.Length; i += 2) psi.EnvironmentVariables[env[i]] = env[i + 1];
            Process p = Process.Start(psi);
            // Output and error are read asynchronously and discarded, which keeps the child's
            // pipes drained so it never stalls on writes.
            p.OutputDataReceived += (s, e) => { };
            p.ErrorDataReceived += (s, e) => { };
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            return p;
        }

        public static string Quote(string s) { return "\"" + s + "\""; }

        public static int FreePort()
        {
            // Port 0 lets the OS choose a free port. The listener is stopped before returning, so
            // the caller binds the port later.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public static void WaitForPort(int port, string host = "127.0.0.1")
        {
            // There are 300 attempts with 100 ms sleeps after each refused connect, roughly 30
            // seconds in total before the TimeoutException.
            for (int i = 0; i < 300; i++)
            {
                try { using (new TcpClient(host, port)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new TimeoutException("nothing listens on port " + port);
        }

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "ZaldaRio.slnx"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        public void Dispose()
        {
            if (server == null) return;
            // Killing an already exited process throws InvalidOperationException, which is ignored
            // here, just as a folder that cannot be deleted is.
            try { server.Kill(); server.WaitForExit(5000); } catch (InvalidOperationException) { }
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// Test classes marked [Collection("db")] share one Database instance for the lifetime of the
    /// collection.
    /// </summary>
    [CollectionDefinition("db")]
    public class DatabaseCollection : ICollectionFixture<Database> { }
}
