using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using MySql.Data.MySqlClient;

namespace ElmeNex.Tests
{
    /// <summary>
    /// A fresh local database (TestDb) plus the central stand-in on the port of the tests'
    /// web-service URLs, over its own fresh database (db/elmenex.sql and the stand-in's seed).
    /// </summary>
    public class Central : TestDb
    {
        public readonly string CentralDb;
        public readonly int Port;
        private readonly Process server;

        public Central()
        {
            Port = new Uri(ElmeNex.Properties.Settings.Default.ElmeNex_UtilityWS_UtilityWSService).Port;
            CentralDb = new MySqlConnectionStringBuilder(ConnString).Database + "_central";
            Create(CentralDb, Path.Combine(Root, "db", "elmenex.sql"), Path.Combine(Root, "stubs", "CentralServer", "seed.sql"));
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CentralServer.exe");
            server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + Port + " " + CentralDb) { UseShellExecute = false });
            for (int i = 0; i < 100 && !Answers(); i++) System.Threading.Thread.Sleep(200);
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
                return value == DBNull.Value ? null : value;
            }
        }

        public override void Dispose()
        {
            if (!server.HasExited) server.Kill();
            base.Dispose();
        }

        private bool Answers()
        {
            try
            {
                using (new TcpClient("127.0.0.1", Port)) return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
