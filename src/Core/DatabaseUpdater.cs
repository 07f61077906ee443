using System.Data.SqlClient;

namespace DoctorsApplication
{
    /// <summary>
    /// Holds the numbered schema steps and hands them to the migrator.
    /// </summary>
    internal static class DatabaseUpdater
    {
        /*
         * Schema upgrades are numbered and run in order by Inteliska.Core.SchemaMigrator.
         *
         * Everything here MUST be re-runnable.
         */
        private static readonly System.Collections.Generic.SortedList<int, System.Action<SqlConnection>> Migrations =
            new System.Collections.Generic.SortedList<int, System.Action<SqlConnection>>
            {
                { 10, AddMedicinePriceAndAutoBill },
                { 11, AddMedicineNameToBillLines },        // stock medicines are deleted, so the name cannot stay a reference
            };

        private static void AddMedicinePriceAndAutoBill(SqlConnection con)
        {
            // The COL_LENGTH check turns each ALTER into a no-op on a second run, which the
            // re-runnable rule needs. NOT NULL with DEFAULT (0) lets the column be added to a
            // table that already has rows, and those rows get 0.
            Exec(con, "IF COL_LENGTH('dbo.IntrnMedicines', 'SalePrice') IS NULL " +
                      "ALTER TABLE dbo.IntrnMedicines ADD SalePrice MONEY NOT NULL CONSTRAINT DF_IntrnMedicines_SalePrice DEFAULT (0)");

            // Tag the medicine bill that belongs to a consultation day, and whether it was made automatically
            Exec(con, "IF COL_LENGTH('dbo.MedicineBills', 'ComplaintDetailsId') IS NULL " +
                      "ALTER TABLE dbo.MedicineBills ADD ComplaintDetailsId INT NULL");
            // Bills that exist before this column default to 0, so they count as made by hand and
            // MedicineBillSync never rewrites them.
            Exec(con, "IF COL_LENGTH('dbo.MedicineBills', 'AutoSync') IS NULL " +
                      "ALTER TABLE dbo.MedicineBills ADD AutoSync BIT NOT NULL CONSTRAINT DF_MedicineBills_AutoSync DEFAULT (0)");
        }

        private static void AddMedicineNameToBillLines(SqlConnection con)
        {
            // The column stays NULL-able. The backfill fills only lines whose name is still NULL
            // and whose medicine still exists, so running it again changes nothing.
            Exec(con, "IF COL_LENGTH('dbo.MedicineBillDetails', 'MedicineName') IS NULL " +
                      "ALTER TABLE dbo.MedicineBillDetails ADD MedicineName NVARCHAR(500) NULL");

            // backfill for lines entered before this, while the medicines still exist
            Exec(con, "EXEC('UPDATE d SET MedicineName = m.IntrnMedicines_Name " +
                      "FROM dbo.MedicineBillDetails d JOIN dbo.IntrnMedicines m ON m.IntrnMedicines_Id = d.MedicineId " +
                      "WHERE d.MedicineName IS NULL')");
        }

        private static void Exec(SqlConnection con, string sql)
        {
            using (SqlCommand cmd = new SqlCommand(sql, con)) { cmd.ExecuteNonQuery(); }
        }

        public static void RunPendingMigrations(SqlConnection con)
        {
            Inteliska.Core.SchemaMigrator.RunPending(con, Migrations);
        }

        public static bool TryRunPendingMigrations()
        {
            return Inteliska.Core.SchemaMigrator.TryRunPending(Migrations);
        }
    }
}
