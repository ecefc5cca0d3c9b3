/*
 * Creates a fresh local test database through TestDb and a second database named after it with
 * "_central", loaded from db/elmenex.sql and the server's seed. It then starts CentralServer.exe
 * under mono, once per process, on a free loopback port, and points the program's web-service
 * settings at that port. Tests read the central data through CentralScalar, which reuses the local
 * connection settings with only the database swapped.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using MySql.Data.MySqlClient;

namespace ElmeNex.Tests
{
    /// <summary>
    /// A fresh local database (TestDb) plus the central stand-in over its own fresh database
    /// (db/elmenex.sql and the stand-in's seed). One stand-in serves the whole run, on a free
    /// loopback port that the program's web-service URLs are pointed at.
    /// </summary>
    public class Central : TestDb
    {
        /// <summary>
        /// Static, so every Central instance shares one server process; constructors after the
        /// first only recreate the databases.
        /// </summary>
        private static Process server;
        public readonly string CentralDb;

        public Central()
        {
            // For example, a ConnString naming database "elmenex_test" gives
            // "elmenex_test_central", the name the server is also started with.
            CentralDb = new MySqlConnectionStringBuilder(ConnString).Database + "_central";
            Create(CentralDb, Path.Combine(Root, "db", "elmenex.sql"), Path.Combine(Root, "stubs", "CentralServer", "seed.sql"));
            if (server == null) StartServer();
        }

        private void StartServer()
        {
            // Binding port 0 lets the operating system pick a free port; the listener is stopped
            // at once so the server can bind that port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            foreach (SettingsProperty setting in ElmeNex.Properties.Settings.Default.Properties)
            {
                // The third '_' part names the service, e.g. "ElmeNex_UtilityWS_UtilityWSService"
                // gives "UtilityWSService", then "UtilityWS", so the URL ends in
                // /idtomis/UtilityWS.
                if (setting.Name.StartsWith("ElmeNex_"))
                    ElmeNex.Properties.Settings.Default[setting.Name] = "http://127.0.0.1:" + port + "/idtomis/" + setting.Name.Split('_')[2].Replace("Service", "");
            }
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CentralServer.exe");
            server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " " + CentralDb) { UseShellExecute = false, RedirectStandardOutput = true });
            // Reading the redirected output asynchronously keeps a full pipe from blocking the
            // server.
            server.BeginOutputReadLine();
            AppDomain.CurrentDomain.DomainUnload += delegate { if (!server.HasExited) server.Kill(); };
            // Polls at most 100 times, 200 ms apart (about 20 seconds), and returns even if the
            // port never answers.
            for (int i = 0; i < 100 && !Answers(port); i++) System.Threading.Thread.Sleep(200);
        }

        /// <summary>Runs SQL on the central database.</summary>
        public object CentralScalar(string sql)
        {
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(ConnString);
            builder.Database = CentralDb;
            using (MySqlConnection conn = new MySqlConnection(builder.ConnectionString))
            {
                conn.Open();
                object value = new MySqlCommand(sql, conn).ExecuteScalar();
                // DBNull becomes null so assertions can compare with null; ExecuteScalar on no
                // rows also gives null.
                return value == DBNull.Value ? null : value;
            }
        }

        private static bool Answers(int port)
        {
            try
            {
                using (new TcpClient("127.0.0.1", port)) return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
