/*
 * Sets up a MySQL database for tests and points the program's global data layer at it. Create
 * connects to the server without a database, drops and recreates the database, and runs each
 * script on that one connection. Root is found once by walking up from the test output folder, and
 * the static constructor runs KeepAppSettings before any instance reads the config.
 */
using System;
using System.Configuration;
using System.IO;
using MySql.Data.MySqlClient;

namespace ElmeNex.Tests
{
    /// <summary>
    /// Gives each test class a fresh local database made from db/elmenex.sql (the connstring of
    /// the tests' config names it) and the program's Globals.dataLayer opened on it.
    /// </summary>
    public class TestDb : IDisposable
    {
        public static readonly string Root = FindRoot();
        public readonly string ConnString;

        static TestDb()
        {
            ElmeNex.Program.KeepAppSettings();
        }

        public TestDb()
        {
            ConnString = ConfigurationManager.AppSettings["connstring"];
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(ConnString);
            // The database named in the connection string is the one dropped and rebuilt.
            Create(builder.Database, Path.Combine(Root, "db", "elmenex.sql"));
            // Replaces the global data layer each time a fixture is built.
            Globals.dataLayer = new DataLayer();
            Globals.dataLayer.SetConnectionString(ConnString);
            Globals.dataLayer.Open();
        }

        /// <summary>Drops and makes the database again from the given SQL files.</summary>
        public void Create(string database, params string[] files)
        {
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(ConnString);
            // Clearing the database lets the connection open even when that database does not
            // exist yet.
            builder.Database = "";
            using (MySqlConnection conn = new MySqlConnection(builder.ConnectionString))
            {
                conn.Open();
                // The USE makes the scripts that follow run inside the new database.
                new MySqlCommand("DROP DATABASE IF EXISTS " + database + "; CREATE DATABASE " + database + " CHARACTER SET utf8mb4; USE " + database, conn).ExecuteNonQuery();
                foreach (string file in files)
                {
                    // Files run in the given order on the same connection, so later files see what
                    // earlier ones made.
                    new MySqlScript(conn, File.ReadAllText(file)).Execute();
                }
            }
        }

        public object Scalar(string sql)
        {
            return Globals.dataLayer.GetSingleValueBySQL(sql);
        }

        public void Dispose()
        {
            // Closes only the global connection; the database itself is kept.
            Globals.dataLayer.Close();
        }

        private static string FindRoot()
        {
            // Trimming the trailing slash makes GetDirectoryName return the parent, e.g. "/a/bin/"
            // becomes "/a". If no ancestor holds the script, dir ends up null and Path.Combine
            // throws.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "db", "elmenex.sql"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }
    }
}
