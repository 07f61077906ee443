/*
 * Each test points one named connection string at a freshly started SQL Server with no databases,
 * sets the PcType and serverPCname settings, and reads through
 * ConnectionHelper.GetConnectionString, so the first query builds that computer's database from
 * the schema script. The constructor keeps the saved credential file and the configured connection
 * strings, and Dispose writes them back, returns the settings to StandAlone, stops the extra
 * server and deletes the temporary folder. Tests in the "db" collection share one SqlServerFixture
 * and xUnit runs them one at a time.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Inteliska.Core;
using Xunit;

namespace DoctorsApplication.Tests
{
    /// <summary>The core library's data side: a new computer's database, migrations, backup and restore, Main and Other Computer.</summary>
    [Collection("db")]
    public class CoreDataTests : IDisposable
    {
        const string Standalone = SqlServerFixture.StandaloneName, MultiPc = SqlServerFixture.MultiPcName;
        readonly SqlServerFixture db;
        /// <summary>
        /// Read when the instance is built, before any test changes the configuration, so Dispose
        /// can put back the original values.
        /// </summary>
        readonly string standalone = ConfigurationManager.ConnectionStrings[Standalone].ConnectionString;
        readonly string multiPc = ConfigurationManager.ConnectionStrings[MultiPc].ConnectionString;
        /// <summary>
        /// A new GUID per test instance keeps backup files apart; Dispose deletes the whole folder.
        /// </summary>
        readonly string credentialFile, folder = Path.Combine(Path.GetTempPath(), "doctorapp-core-" + Guid.NewGuid().ToString("N"));
        readonly byte[] credential;
        StandInServer other;

        public CoreDataTests(SqlServerFixture db)
        {
            this.db = db;
            credentialFile = Path.Combine(CoreConfig.MachineDataFolder, CoreConfig.Settings.CredentialFileName);
            // Null means no credential file existed, so Dispose deletes any file a test saved
            // instead of restoring one.
            credential = File.Exists(credentialFile) ? File.ReadAllBytes(credentialFile) : null;
        }

        public void Dispose()
        {
            SqlServerFixture.SetConnectionString(Standalone, standalone);
            SqlServerFixture.SetConnectionString(MultiPc, multiPc);
            Properties.Settings.Default.PCType = "StandAlone";
            Properties.Settings.Default.serverPCname = "";
            Properties.Settings.Default.StorageLocation = "";
            if (credential != null) File.WriteAllBytes(credentialFile, credential);
            else if (File.Exists(credentialFile)) File.Delete(credentialFile);
            if (other != null) other.Dispose();
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            // Drops pooled connections, including any to the server just stopped, so the next test
            // opens fresh ones.
            SqlConnection.ClearAllPools();
        }

        // another computer's SQL Server: a fresh stand-in with no databases, reached by the named connection string
        void NewComputer(string connectionName)
        {
            other = SqlServerFixture.StartServer(SqlServerFixture.SaPassword);
            SqlServerFixture.SetConnectionString(connectionName, other.ConnectionString("DoctorDB"));
        }

        static object Scalar(string sql)
        {
            // Every query goes through GetConnectionString, so the first one against a new server
            // creates the database there.
            using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
            {
                con.Open();
                return new SqlCommand(sql, con).ExecuteScalar();
            }
        }

        [Fact]
        public void NewComputerGetsAReadyDatabaseWithTheAdminLogin()
        {
            NewComputer(Standalone);
            // An empty PcType takes the standalone branch, like "StandAlone".
            Properties.Settings.Default.PCType = "";
            // a schema that could not be run leaves no half-built database behind: the next start builds it
            string script = CoreConfig.Settings.SchemaScriptFileName;
            // The database is created before the script is looked for, so the
            // FileNotFoundException comes out of the schema step; the catch drops the new database
            // and rethrows before the connection string is marked ready.
            CoreConfig.Settings.SchemaScriptFileName = "missing.sql";
            try { Assert.Throws<FileNotFoundException>(() => ConnectionHelper.GetConnectionString()); }
            finally { CoreConfig.Settings.SchemaScriptFileName = script; }

            // This query calls GetConnectionString again, which finds no database and builds it
            // with the real script.
            string hash = (string)Scalar("select PasswordHash from Users where Username = 'admin'");
            Assert.True(PasswordHasher.Verify("admin", hash));
            // The check is case-sensitive: "Admin" must not match the seeded "admin" password.
            Assert.False(PasswordHasher.Verify("Admin", hash));
            Assert.Equal(0, (int)Scalar("select count(*) from Patient"));
        }

        [Fact]
        public void InstructionIsAddedAndAStoppedServerIsReported()
        {
            NewComputer(Standalone);
            List<string> said = new List<string>();
            // A Windows Forms timer ticks on the UI thread while a dialog runs its own message
            // loop; it records each open form's title and first label other than
            // Medicines_Methods, then closes it, so the dialogs shown by the button do not block
            // the test.
            Timer answer = new Timer { Interval = 100 };
            answer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !(f is Medicines_Methods)).ToList())
                {
                    said.Add(f.Text + ": " + f.Controls.OfType<Label>().Select(l => l.Text).FirstOrDefault());
                    f.Close();
                }
            };
            answer.Start();
            using (Medicines_Methods methods = new Medicines_Methods())
            {
                methods.Show();
                TextBox name = (TextBox)methods.Controls.Find("txtAddMethods", true)[0];
                Button add = (Button)methods.Controls.Find("btnAdd", true)[0];
                name.Text = "After meals";
                add.PerformClick();
                Assert.Equal("After meals", Scalar("select MethodName from Methods where MethodId = 1"));

                // Stopping the server makes the second add fail, and the second recorded dialog
                // must report that error.
                other.Dispose();
                other = null;
                name.Text = "Before meals";
                add.PerformClick();
            }
            answer.Dispose();
            Assert.Equal("Application: Saved Successfully", said[0]);
            Assert.StartsWith("Error: ", said[1]);
        }

        [Fact]
        public void MigrationsAddTheirColumnsAndAreRecordedOnce()
        {
            NewComputer(Standalone);
            // COL_LENGTH returns NULL for a column that does not exist, so a fresh schema lacks
            // this migration's column.
            Assert.Equal(DBNull.Value, Scalar("select COL_LENGTH('dbo.MedicineBillDetails', 'MedicineName')"));

            Assert.True(DatabaseUpdater.TryRunPendingMigrations());
            // A second run with nothing pending must still succeed.
            Assert.True(DatabaseUpdater.TryRunPendingMigrations());

            foreach (string column in new[] { "'dbo.IntrnMedicines', 'SalePrice'", "'dbo.MedicineBills', 'AutoSync'", "'dbo.MedicineBillDetails', 'MedicineName'" })
                Assert.NotEqual(DBNull.Value, Scalar("select COL_LENGTH(" + column + ")"));
            // Exactly two rows prove migrations 10 and 11 were each recorded once despite the two
            // runs.
            Assert.Equal(2, (int)Scalar("select count(*) from SchemaMigrations where MigrationNo in (10, 11)"));
        }

        [Fact]
        public void RestoredBackupBringsTheDataBack()
        {
            NewComputer(Standalone);
            Scalar("insert into Methods (MethodId, MethodName) values (1, 'After meals')");

            string file = DatabaseBackup.BackupStandaloneDatabase(folder);
            Scalar("delete from Methods");
            DatabaseRestore.RestoreStandaloneDatabase(file);

            Assert.Equal("After meals", Scalar("select MethodName from Methods"));
        }

        [Fact]
        public void MainComputerResetsItsPasswordAndOtherComputerConnectsWithIt()
        {
            NewComputer(MultiPc);
            // With no saved password, the Main Computer's connection signs in the way "Just This
            // Computer" does.
            SqlCredentialStore.Clear();
            Assert.True(DatabaseRestore.EnsureServerDatabaseExists());
            // True the first time because it created the database, false once it exists.
            Assert.False(DatabaseRestore.EnsureServerDatabaseExists());

            string password = SqlServerSetup.ResetSaPassword();
            Assert.Equal(password, SqlCredentialStore.Load());
            Properties.Settings.Default.PCType = "Server";
            Assert.Equal(password, new SqlConnectionStringBuilder(ConnectionHelper.GetConnectionString()).Password);
            Assert.Equal(1, (int)Scalar("select count(*) from Users"));

            Properties.Settings.Default.PCType = "Client";
            Properties.Settings.Default.serverPCname = "127.0.0.1";
            Assert.Equal(1, (int)Scalar("select count(*) from Users"));
            SqlCredentialStore.Save(password + "x");
            // A wrong saved password makes the migrations report false rather than throw.
            Assert.False(DatabaseUpdater.TryRunPendingMigrations());
        }

        [Fact]
        public void ImportBringsThisComputersRowsToTheMainComputer()
        {
            NewComputer(MultiPc);
            SqlCredentialStore.Clear();
            Properties.Settings.Default.StorageLocation = folder;
            // PcType is still StandAlone here, so the row goes into this computer's own database.
            Scalar("insert into Methods (MethodId, MethodName) values (9001, 'Kept before the Main Computer')");
            try
            {
                DatabaseRestore.EnsureServerDatabaseExists();
                bool backedUp = false;
                // The callback shows a backup step ran during the import.
                DatabaseRestore.ImportStandaloneDataToServer(() => backedUp = true);

                Assert.True(backedUp);
                Properties.Settings.Default.PCType = "Server";
                Assert.Equal("Kept before the Main Computer", Scalar("select MethodName from Methods where MethodId = 9001"));
            }
            finally
            {
                Properties.Settings.Default.PCType = "StandAlone";
                // PcType is back to StandAlone, so this removes the row from the standalone
                // database it was inserted into.
                Scalar("delete from Methods where MethodId = 9001");
            }
        }

        [Fact]
        public void ConnectionStringFollowsTheSetupType()
        {
            SqlCredentialStore.Save("Main#Pass1");
            Properties.Settings.Default.PCType = "";
            // The standalone branch ignores the saved password and keeps the one configured.
            Assert.Equal(SqlServerFixture.SaPassword, new SqlConnectionStringBuilder(ConnectionHelper.GetConnectionString()).Password);

            Properties.Settings.Default.PCType = "Client";
            Properties.Settings.Default.serverPCname = "MAINPC";
            SqlConnectionStringBuilder client = new SqlConnectionStringBuilder(ConnectionHelper.GetConnectionString());
            // Traced: the configured data source ends in "," plus the port; the cut keeps that
            // suffix and puts it after MAINPC. The Client branch returns before any database
            // check, so no computer named MAINPC is contacted.
            Assert.Equal("MAINPC," + db.Port, client.DataSource);
            Assert.Equal("Main#Pass1", client.Password);
            Assert.Equal("DoctorDB", client.InitialCatalog);
        }
    }
}
