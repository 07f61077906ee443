/*
 * Drives the core library's dialogs through their methods rather than through clicks: adding
 * logins and changing passwords, emptying the database, and choosing a storage folder. The tests
 * sit in the db collection only so the fixture exists first; the constructor keeps nothing. Each
 * test puts back what it changed in a finally block, namely the test login, the database name, and
 * the storage callback with its folder.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using Inteliska.Core;
using Xunit;

namespace DoctorsApplication.Tests
{
    /// <summary>The core library's dialogs: logins, format data, storage.</summary>
    [Collection("db")]
    public class CoreUiTests
    {
        public CoreUiTests(SqlServerFixture db)
        {
        }

        static object Scalar(string sql)
        {
            // Each call opens a new connection built from the current settings, so a changed
            // DatabaseName takes effect at once.
            using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
            {
                con.Open();
                return new SqlCommand(sql, con).ExecuteScalar();
            }
        }

        [Fact]
        public void LoginAddedAndItsPasswordChangedSignsInWithTheNewPassword()
        {
            var credentials = new Credentials_Add_Edit();
            try
            {
                Func<string> hash = () => (string)Scalar("select PasswordHash from Users where Username = 'nurse'");
                // AddLogin and ChangePassword return null on success and a message on failure: an
                // existing name and a mistyped confirmation both give non-null.
                Assert.Null(credentials.AddLogin("nurse", "first", "first"));
                Assert.True(PasswordHasher.Verify("first", hash()));
                Assert.NotNull(credentials.AddLogin("nurse", "other", "other"));
                Assert.NotNull(credentials.ChangePassword("nurse", "second", "secnod"));
                Assert.Null(credentials.ChangePassword("nurse", "second", "second"));

                // Only the new password verifies, so the stored hash was replaced, not added to.
                Assert.True(PasswordHasher.Verify("second", hash()));
                Assert.False(PasswordHasher.Verify("first", hash()));
            }
            finally
            {
                Scalar("delete from Users where Username = 'nurse'");
            }
        }

        [Fact]
        public void FormatDataLeavesTheDatabaseAsTheSchemaScriptMakesIt()
        {
            string database = CoreConfig.Settings.DatabaseName;
            // A unique database name keeps the shared database untouched; the inserts and the
            // emptying below all go to this new one.
            CoreConfig.Settings.DatabaseName = "FormatTest" + Guid.NewGuid().ToString("N");   // a new install's database
            try
            {
                Scalar("insert into Doctors (DoctorId, DoctorName) values (1, 'Dr. A');" +
                       "insert into Patient (P_id, P_Name) values (1, 'Ravi');" +
                       "insert into VisitPrescriptionItems (ComplaintDetailsId, SortOrder, ItemType, ItemName) values (1, 1, 0, 'Tab');" +
                       "update Users set PasswordHash = 'changed' where Username = 'admin'");

                FormatData.EmptyDatabase();

                string script = File.ReadAllText(SqlServerFixture.FindFile(Path.Combine("src", "doctorapplicationdb_script.sql"), "doctorapplicationdb_script.sql"));
                // Every CREATE TABLE in the schema script is checked: each table must be empty
                // except Users, which keeps one row.
                foreach (Match table in Regex.Matches(script, @"CREATE TABLE (dbo\.\w+)"))
                    Assert.Equal(table.Groups[1].Value == "dbo.Users" ? 1 : 0, (int)Scalar("select count(*) from " + table.Groups[1].Value));
                // The changed admin hash must be back to one that matches "admin".
                Assert.True(PasswordHasher.Verify("admin", (string)Scalar("select PasswordHash from Users where Username = 'admin'")));
            }
            finally
            {
                CoreConfig.Settings.DatabaseName = database;
            }
        }

        [Fact]
        public void StorageMakesItsFoldersAndHandsThePathOn()
        {
            string folder = Path.Combine(Path.GetTempPath(), "doctorapp-storage-" + Guid.NewGuid().ToString("N"));
            // Saved so the finally block can restore the previous callback.
            Action<string> changed = CoreConfig.Settings.StorageLocationChanged;
            string handed = null;
            CoreConfig.Settings.StorageLocationChanged = path => handed = path;
            try
            {
                // An empty path is refused with a message, and the callback is not called.
                Assert.NotNull(new Storage().SaveLocation(""));
                Assert.Null(handed);

                // A valid path returns null, is handed to the callback, and gets a backups
                // subfolder.
                Assert.Null(new Storage().SaveLocation(folder));
                Assert.Equal(folder, handed);
                Assert.True(Directory.Exists(Path.Combine(folder, "DoctorApplication-Backups")));
            }
            finally
            {
                CoreConfig.Settings.StorageLocationChanged = changed;
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }
    }
}
