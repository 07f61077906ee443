/*
 * Writes a full backup of the standalone or Main Computer database into a folder and returns the
 * new file's path. The two public methods only choose the connection string.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;

namespace Inteliska.Core
{
    /// <summary>Full backups (BACKUP DATABASE ... TO DISK) of this computer's database into a folder.</summary>
    public static class DatabaseBackup
    {
        public static string BackupStandaloneDatabase(string folder)
        {
            return Backup(ConnectionHelper.StandaloneConnectionString(), folder);
        }

        public static string BackupServerDatabase(string folder)
        {
            return Backup(ConnectionHelper.ServerConnectionString(), folder);
        }

        // returns the backup file, named with the database and the date and time
        private static string Backup(string connectionString, string folder)
        {
            string database = new SqlConnectionStringBuilder(connectionString).InitialCatalog;
            // The path is sent to SQL Server as text, so it is made absolute here rather than
            // resolved by the server.
            folder = Path.GetFullPath(folder);
            Directory.CreateDirectory(folder);
            // Invariant culture keeps the digits and separators fixed. The name changes once per
            // second, so two backups within one second get the same name.
            string file = Path.Combine(folder, database + "_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss", CultureInfo.InvariantCulture) + ".bak");

            using (SqlConnection con = new SqlConnection(ConnectionHelper.MasterOf(connectionString)))
            {
                con.Open();
                ConnectionHelper.Exec(con, "BACKUP DATABASE " + ConnectionHelper.QuoteName(database) + " TO DISK = " + ConnectionHelper.Literal(file));
            }
            return file;
        }
    }
}
