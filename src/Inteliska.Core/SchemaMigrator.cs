/*
 * Applies the given migrations in ascending number order, skipping numbers already recorded in
 * dbo.SchemaMigrations (created on first use) and recording each one after it runs. A migration
 * that throws stops the run and stays unrecorded, so it is tried again next time. TryRunPending
 * wraps this on its own connection and reports failure as false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Inteliska.Core
{
    /// <summary>Runs the program's numbered schema migrations, each once, recording them in dbo.SchemaMigrations.</summary>
    public static class SchemaMigrator
    {
        public static void RunPending(SqlConnection con, SortedList<int, Action<SqlConnection>> migrations)
        {
            ConnectionHelper.Exec(con, "IF OBJECT_ID(N'dbo.SchemaMigrations', N'U') IS NULL " +
                "CREATE TABLE dbo.SchemaMigrations (MigrationNo INT NOT NULL PRIMARY KEY, AppliedOn DATETIME NOT NULL)");

            HashSet<int> applied = new HashSet<int>();
            // The reader is closed by its using block before the loop, since the migrations run
            // further commands on this same connection.
            using (SqlCommand cmd = new SqlCommand("SELECT MigrationNo FROM dbo.SchemaMigrations", con))
            using (SqlDataReader r = cmd.ExecuteReader())
            {
                while (r.Read()) applied.Add(r.GetInt32(0));
            }

            foreach (KeyValuePair<int, Action<SqlConnection>> migration in migrations)
            {
                if (applied.Contains(migration.Key)) continue;
                // This runs before its row is inserted, so only a migration that completed gets
                // recorded.
                migration.Value(con);
                using (SqlCommand cmd = new SqlCommand("INSERT INTO dbo.SchemaMigrations (MigrationNo, AppliedOn) VALUES (@no, @on)", con))
                {
                    cmd.Parameters.Add("@no", SqlDbType.Int).Value = migration.Key;
                    cmd.Parameters.Add("@on", SqlDbType.DateTime).Value = DateTime.Now;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>Runs the pending migrations on a connection of its own; false when that fails.</summary>
        public static bool TryRunPending(SortedList<int, Action<SqlConnection>> migrations)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    con.Open();
                    RunPending(con, migrations);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
