/*
 * Starts a local database server process from SqlServerStandIn.dll on a free loopback port. It
 * creates DoctorDB there from the schema script plus pending migrations, and points the
 * application's two configured connection strings at it, so every test in the "db" collection
 * shares one database. SqlServerFixture owns one StandInServer. Its constructor configures the
 * core library, starts the server, rewrites configuration and builds the database, disposing the
 * server if any step throws. StandInServer picks the port, launches the dll through dotnet and
 * polls until the port accepts a TCP connection. On dispose it kills the process and deletes its
 * temporary data folder.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Inteliska.Core;
using Xunit;

namespace DoctorsApplication.Tests
{
    /// <summary>
    /// Tests marked [Collection("db")] share one SqlServerFixture instance, created before the
    /// first of them and disposed after the last.
    /// </summary>
    [CollectionDefinition("db")]
    public class DbCollection : ICollectionFixture<SqlServerFixture> { }

    /// <summary>
    /// One SQL Server stand-in for every database test: DoctorDB made from the schema script, and the
    /// program's connection strings pointed at it.
    /// </summary>
    public sealed class SqlServerFixture : IDisposable
    {
        public const string SaPassword = "Test#Pass1";
        public const string StandaloneName = "DoctorsApplication.Properties.Settings.DoctorsStandaloneConnectionString";
        public const string MultiPcName = "DoctorsApplication.Properties.Settings.DoctorsMultiplePCConnectionString";

        readonly StandInServer server;

        public SqlServerFixture()
        {
            // Runs before anything reads CoreConfig; the PcType delegate reads the setting at call
            // time, so the PCType assignment below still takes effect.
            ConfigureCore();
            server = StartServer(SaPassword);
            // On any failure the server is disposed before rethrowing, so a failed setup does not
            // leave the process and its data folder behind.
            try
            {
                // Both names get the same string, so the standalone and multi-PC connection names
                // both reach the test database.
                SetConnectionString(StandaloneName, ConnectionString());
                SetConnectionString(MultiPcName, ConnectionString());
                Properties.Settings.Default.PCType = "StandAlone";
                CreateDatabase(server, "DoctorDB");
            }
            catch { Dispose(); throw; }
        }

        /// <summary>the core library's settings, as Program.Main gives them</summary>
        internal static void ConfigureCore()
        {
            // Initializes only when no settings exist yet; later calls keep the first settings.
            if (CoreConfig.Settings == null)
                CoreConfig.Initialize(new CoreSettings
                {
                    DatabaseName = "DoctorDB", StandaloneConnectionName = StandaloneName,
                    MultiPcConnectionName = MultiPcName, CredentialFileName = "sqlcred_doctors.dat",
                    SchemaScriptFileName = "doctorapplicationdb_script.sql", FolderPrefix = "DoctorApplication-",
                    ProductName = "Doctor Application", LicenseFileName = "license_doctorapplication.dat",
                    PcType = () => Properties.Settings.Default.PCType,
                    ServerPcName = () => Properties.Settings.Default.serverPCname,
                    StorageLocation = () => Properties.Settings.Default.StorageLocation
                });
        }

        public int Port { get { return server.Port; } }

        public string ConnectionString(string database = "DoctorDB") { return server.ConnectionString(database); }

        /// <summary>a second, separate stand-in with its own empty data folder</summary>
        public static StandInServer StartServer(string saPassword) { return new StandInServer(saPassword); }

        /// <summary>
        /// Creates the database through master, then connects to it and runs the schema script. The
        /// script is split on lines holding only GO, because GO is a client-side batch separator
        /// rather than T-SQL. A batch is skipped when it is empty after removing -- comments, but
        /// the unaltered batch is what gets executed. For example, "CREATE TABLE A(x int)\nGO\n--
        /// note\nGO" runs one command. Migrations then run on the same connection.
        /// </summary>
        public static void CreateDatabase(StandInServer s, string name)
        {
            using (SqlConnection con = new SqlConnection(s.ConnectionString("master")))
            {
                con.Open();
                new SqlCommand("CREATE DATABASE [" + name + "]", con).ExecuteNonQuery();
            }
            // Prefers src/ in the repository; otherwise the copy beside the test assembly is read.
            string script = File.ReadAllText(FindFile(Path.Combine("src", "doctorapplicationdb_script.sql"), "doctorapplicationdb_script.sql"));
            using (SqlConnection con = new SqlConnection(s.ConnectionString(name)))
            {
                con.Open();
                foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    if (Regex.Replace(batch, @"--[^\n]*", "").Trim().Length > 0)
                        new SqlCommand(batch, con).ExecuteNonQuery();
                DatabaseUpdater.RunPendingMigrations(con);
            }
        }

        /* App.config's connection strings are read-only at run time; the flag is a private field
         * (Mono: readOnly, .NET Framework: _bReadOnly). Added when the runner's own config is in use. */
        public static void SetConnectionString(string name, string value)
        {
            // Clears the read-only flag on both the collection and any existing entry, trying each
            // field name and skipping one that does not exist. It then replaces the value, or adds
            // a new entry with the SqlClient provider.
            ConnectionStringSettingsCollection all = ConfigurationManager.ConnectionStrings;
            ConnectionStringSettings cs = all[name];
            foreach (string field in new[] { "readOnly", "_bReadOnly" })
            {
                FieldInfo f = typeof(ConfigurationElement).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic);
                if (f != null) { f.SetValue(all, false); if (cs != null) f.SetValue(cs, false); }
            }
            if (cs == null) all.Add(new ConnectionStringSettings(name, value, "System.Data.SqlClient"));
            else cs.ConnectionString = value;
        }

        /* a file of the repository (found by walking up to the folder holding stubs/), else beside the tests */
        internal static string FindFile(string inRepo, string besideTests)
        {
            string here = Path.GetDirectoryName(new Uri(typeof(SqlServerFixture).Assembly.CodeBase).LocalPath);   // not the shadow copy
            // Walks from the assembly folder up to the root. The first ancestor holding both a
            // stubs folder and the requested path wins; otherwise the file name beside the tests
            // is returned without checking that it exists.
            for (DirectoryInfo d = new DirectoryInfo(here); d != null; d = d.Parent)
                if (Directory.Exists(Path.Combine(d.FullName, "stubs")) && File.Exists(Path.Combine(d.FullName, inRepo)))
                    return Path.Combine(d.FullName, inRepo);
            return Path.Combine(here, besideTests);
        }

        public void Dispose()
        {
            // Clears connection pools first, so pooled connections to the process that is about to
            // be killed are not reused.
            SqlConnection.ClearAllPools();
            server.Dispose();
        }
    }

    /// <summary>the stand-in process on a free loopback port, with a fresh data folder</summary>
    public sealed class StandInServer : IDisposable
    {
        public readonly int Port;
        public readonly string SaPassword;
        /// <summary>
        /// A GUID makes each instance's folder unique, so servers from StartServer never share
        /// data.
        /// </summary>
        public readonly string DataDir = Path.Combine(Path.GetTempPath(), "doctorapp-sql-" + Guid.NewGuid().ToString("N"));
        readonly Process process;
        readonly StringBuilder output = new StringBuilder();

        public StandInServer(string saPassword)
        {
            SaPassword = saPassword;
            // Binding port 0 lets the OS choose a free loopback port; the listener is stopped so
            // the child process can bind it.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();

            // SQLSERVER_STANDIN_DLL overrides the path; otherwise the build output under stubs is
            // searched.
            string dll = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_DLL");
            if (string.IsNullOrEmpty(dll))
                dll = SqlServerFixture.FindFile(Path.Combine("stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServerStandIn.dll"), "SqlServerStandIn.dll");

            ProcessStartInfo psi = new ProcessStartInfo("dotnet",
                "\"" + dll + "\" --port " + Port + " --data \"" + DataDir + "\" --sa-password \"" + saPassword + "\"");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = psi.RedirectStandardError = true;
            process = Process.Start(psi);
            // Handlers run on other threads, so output from both streams is appended under a lock;
            // it goes into the startup error message.
            process.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            process.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();

            // Polls every 200 ms for up to 60 seconds. It returns once a TCP connect succeeds, and
            // fails early if the process exits.
            for (DateTime end = DateTime.Now.AddSeconds(60); ; Thread.Sleep(200))
            {
                try { using (TcpClient c = new TcpClient()) { c.Connect(IPAddress.Loopback, Port); return; } }
                catch (SocketException) { }
                if (process.HasExited || DateTime.Now > end)
                {
                    Dispose();
                    lock (output) throw new InvalidOperationException("The SQL Server stand-in did not start (" + dll + "):\n" + output);
                }
            }
        }

        public string ConnectionString(string database)
        {
            // Uses SQL authentication as sa, with the port after a comma, which is SqlClient's
            // form for a TCP port.
            return "Data Source=127.0.0.1," + Port + ";Initial Catalog=" + database + ";User ID=sa;Password=" + SaPassword + ";Connect Timeout=10";
        }

        public void Dispose()
        {
            // Kill and wait can throw InvalidOperationException if the process is already gone. A
            // data folder that cannot be deleted is left behind rather than failing disposal.
            try { if (!process.HasExited) { process.Kill(); process.WaitForExit(5000); } } catch (InvalidOperationException) { }
            try { Directory.Delete(DataDir, true); } catch (IOException) { }
        }
    }
}
