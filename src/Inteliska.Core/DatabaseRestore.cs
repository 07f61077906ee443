using System;
using System.Data.SqlClient;
using System.IO;

namespace Inteliska.Core
{
    /// <summary>Restores a backup over this computer's database, and prepares the Main Computer's database.</summary>
    public static class DatabaseRestore
    {
        /// <summary>Creates the Main Computer's database from the schema script when it is missing; true when it did.</summary>
        public static bool EnsureServerDatabaseExists()
        {
            return ConnectionHelper.CreateDatabaseIfMissing(ConnectionHelper.ServerConnectionString());
        }

        /// <summary>Backs up the data this computer kept as "Just This Computer" and restores it into the Main Computer's database.</summary>
        public static void ImportStandaloneDataToServer(Action backupStarted)
        {
            string storage = CoreConfig.Settings.StorageLocation();
            string folder = string.IsNullOrEmpty(storage)
                ? Path.GetTempPath()
                : Path.Combine(storage, CoreConfig.Settings.FolderPrefix + "Backups");
            string file = DatabaseBackup.BackupStandaloneDatabase(folder);
            backupStarted();
            RestoreServerDatabase(file);
        }

        public static void RestoreServerDatabase(string bakFile)
        {
            Restore(ConnectionHelper.ServerConnectionString(), bakFile);
        }

        public static void RestoreStandaloneDatabase(string bakFile)
        {
            Restore(ConnectionHelper.StandaloneConnectionString(), bakFile);
        }

        private static void Restore(string connectionString, string bakFile)
        {
            string database = new SqlConnectionStringBuilder(connectionString).InitialCatalog;
            string name = ConnectionHelper.QuoteName(database);
            string exists = "IF DB_ID(" + ConnectionHelper.Literal(database) + ") IS NOT NULL ";

            SqlConnection.ClearAllPools();
            using (SqlConnection con = new SqlConnection(ConnectionHelper.MasterOf(connectionString)))
            {
                con.Open();
                ConnectionHelper.Exec(con, exists + "ALTER DATABASE " + name + " SET SINGLE_USER WITH ROLLBACK IMMEDIATE");
                try
                {
                    ConnectionHelper.Exec(con, "RESTORE DATABASE " + name + " FROM DISK = " + ConnectionHelper.Literal(Path.GetFullPath(bakFile)) + " WITH REPLACE");
                }
                finally
                {
                    ConnectionHelper.Exec(con, exists + "ALTER DATABASE " + name + " SET MULTI_USER");
                }
            }
            // connections kept open by the pool belong to the database as it was
            SqlConnection.ClearAllPools();
        }
    }
}
