using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Inteliska.Core
{
    /// <summary>
    /// The connection string for the setup this computer has:
    /// "Just This Computer" (PcType "StandAlone" or empty) uses the standalone connection string;
    /// "Main Computer" (Server) and "Other Computer" (Client) use the multi-PC one with the saved connection password,
    /// the Other Computer reaching the Main Computer by its name.
    /// </summary>
    public static class ConnectionHelper
    {
        // connection strings whose database is known to exist in this run
        private static readonly HashSet<string> ready = new HashSet<string>();

        public static string GetConnectionString()
        {
            string pcType = CoreConfig.Settings.PcType() ?? "";
            string connectionString;
            if (pcType == "Server") connectionString = ServerConnectionString();
            else if (pcType == "Client") return ClientConnectionString();   // the Main Computer keeps the database
            else connectionString = StandaloneConnectionString();

            // This computer's own database: the first connection on a new computer creates it.
            lock (ready)
            {
                if (!ready.Contains(connectionString))
                {
                    CreateDatabaseIfMissing(connectionString);
                    ready.Add(connectionString);
                }
            }
            return connectionString;
        }

        internal static string StandaloneConnectionString()
        {
            return Configured(CoreConfig.Settings.StandaloneConnectionName).ConnectionString;
        }

        /// <summary>
        /// The Main Computer's own SQL Server. Until its connection password has been generated it signs in
        /// the way "Just This Computer" does.
        /// </summary>
        internal static string ServerConnectionString()
        {
            SqlConnectionStringBuilder b = Configured(CoreConfig.Settings.MultiPcConnectionName);
            string password = SqlCredentialStore.Load();
            if (password != null)
            {
                b.Password = password;
            }
            else
            {
                SqlConnectionStringBuilder own = Configured(CoreConfig.Settings.StandaloneConnectionName);
                b.IntegratedSecurity = own.IntegratedSecurity;
                b.UserID = own.UserID;
                b.Password = own.Password;
            }
            return b.ConnectionString;
        }

        internal static string ClientConnectionString()
        {
            SqlConnectionStringBuilder b = Configured(CoreConfig.Settings.MultiPcConnectionName);
            string server = CoreConfig.Settings.ServerPcName() ?? "";
            // keep the instance name / port of the configured data source, on the Main Computer's name
            int cut = b.DataSource.IndexOfAny(new[] { '\\', ',' });
            b.DataSource = (server.IndexOfAny(new[] { '\\', ',' }) < 0 && cut >= 0) ? server + b.DataSource.Substring(cut) : server;
            b.Password = SqlCredentialStore.Load() ?? "";
            return b.ConnectionString;
        }

        private static SqlConnectionStringBuilder Configured(string name)
        {
            ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings[name];
            if (cs == null) throw new ConfigurationErrorsException("The connection string '" + name + "' is missing from the configuration file.");
            return new SqlConnectionStringBuilder(cs.ConnectionString) { InitialCatalog = CoreConfig.Settings.DatabaseName };
        }

        /// <summary>Creates the database of the connection string from the schema script when it does not exist; true when it did.</summary>
        internal static bool CreateDatabaseIfMissing(string connectionString)
        {
            string database = new SqlConnectionStringBuilder(connectionString).InitialCatalog;
            using (SqlConnection con = new SqlConnection(MasterOf(connectionString)))
            {
                con.Open();
                using (SqlCommand cmd = new SqlCommand("SELECT DB_ID(@name)", con))
                {
                    cmd.Parameters.AddWithValue("@name", database);
                    object id = cmd.ExecuteScalar();
                    if (id != null && id != DBNull.Value) return false;
                }
                Exec(con, "CREATE DATABASE " + QuoteName(database));
            }

            try
            {
                using (SqlConnection con = new SqlConnection(connectionString))
                {
                    con.Open();
                    foreach (string batch in SchemaBatches()) Exec(con, batch);
                }
            }
            catch
            {
                // a half-built database would be taken as ready on the next run: drop it, so that run builds it again
                SqlConnection.ClearAllPools();
                using (SqlConnection con = new SqlConnection(MasterOf(connectionString)))
                {
                    con.Open();
                    Exec(con, "DROP DATABASE " + QuoteName(database));
                }
                throw;
            }
            return true;
        }

        // the schema script's batches (split on GO), leaving out the empty ones
        internal static IEnumerable<string> SchemaBatches()
        {
            string script = File.ReadAllText(SchemaScriptPath());
            foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                if (Regex.Replace(batch, @"--.*", "").Trim().Length == 0) continue;
                yield return batch;
            }
        }

        // the schema script ships next to the program
        private static string SchemaScriptPath()
        {
            string name = CoreConfig.Settings.SchemaScriptFileName;
            List<string> folders = new List<string> { AppDomain.CurrentDomain.BaseDirectory };
            Assembly entry = Assembly.GetEntryAssembly();
            if (entry != null) folders.Add(Path.GetDirectoryName(entry.Location));
            folders.Add(Path.GetDirectoryName(typeof(ConnectionHelper).Assembly.Location));
            foreach (string folder in folders)
            {
                string path = Path.Combine(folder, name);
                if (File.Exists(path)) return path;
            }
            throw new FileNotFoundException("The database script " + name + " was not found next to the program.", name);
        }

        internal static string MasterOf(string connectionString)
        {
            return new SqlConnectionStringBuilder(connectionString) { InitialCatalog = "master" }.ConnectionString;
        }

        internal static void Exec(SqlConnection con, string sql)
        {
            using (SqlCommand cmd = new SqlCommand(sql, con)) { cmd.CommandTimeout = 0; cmd.ExecuteNonQuery(); }
        }

        internal static string QuoteName(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        internal static string Literal(string text)
        {
            return "N'" + text.Replace("'", "''") + "'";
        }
    }
}
