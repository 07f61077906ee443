// Part of a stand-in for SQL Server: the server's engine. It keeps the logins and the list of databases in
// master.db and each database in its own SQLite file (<name>.db) in the data folder, and opens the sessions
// that run T-SQL against them. It also does what works on whole databases: CREATE/DROP DATABASE,
// BACKUP DATABASE ... TO DISK (a consistent copy of the SQLite file) and RESTORE DATABASE ... FROM DISK.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Works over SQLite files rather than SQL Server's own storage: every database, master
    /// included, is a SQLite file in the data folder. Backups are SQLite copies rather than SQL
    /// Server backup media, so only files written by this engine can be restored. Any other file, a
    /// SQL Server .bak file included, is rejected as incorrectly formed media with error 3241.
    /// </summary>
    public sealed class Engine
    {
        /// <summary>
        /// A fixed text that names SQLite as the storage, whereas a real server reports its actual
        /// edition and build.
        /// </summary>
        internal const string Version = "Microsoft SQL Server 2022 (RTM) - 16.0.1000.6 (X64) - stand-in on SQLite";
        static readonly string[] SystemDatabases = { "master", "tempdb", "model", "msdb" };

        readonly string dir;
        readonly object gate = new object();
        readonly Dictionary<string, int> generations = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        readonly List<Session> sessions = new List<Session>();
        int nextSpid = 51;
        /// <summary>
        /// A new session runs as the last login that passed CheckLogin on the same thread, or as sa
        /// when none has. SQL Server instead ties the login to the connection that authenticated.
        /// </summary>
        [ThreadStatic] static string lastLogin;

        string MasterFile { get { return Path.Combine(dir, "master.db"); } }

        public Engine(string dataDir, string saPassword)
        {
            dir = Path.GetFullPath(dataDir);
            Directory.CreateDirectory(dir);
            bool fresh = !File.Exists(MasterFile);
            using (var c = Open(MasterFile, true))
            {
                Exec(c, SchemaCache.Setup
                    + "CREATE TABLE IF NOT EXISTS __logins(name TEXT PRIMARY KEY COLLATE NOCASE, salt TEXT NOT NULL, hash TEXT NOT NULL);"
                    + "CREATE TABLE IF NOT EXISTS __databases(name TEXT PRIMARY KEY COLLATE NOCASE, id INTEGER NOT NULL UNIQUE, file TEXT NOT NULL);"
                    + "INSERT OR IGNORE INTO __databases VALUES ('master', 1, 'master.db');");
                if (fresh || Scalar(c, "SELECT count(*) FROM __logins WHERE name = 'sa'", null).Equals(0L))
                    StoreLogin(c, "sa", saPassword ?? "", true);
                // database files left in the folder without an entry (e.g. copied in) are taken in
                foreach (string f in Directory.GetFiles(dir, "*.db"))
                {
                    string name = Path.GetFileNameWithoutExtension(f);
                    if (Scalar(c, "SELECT count(*) FROM __databases WHERE file = $f", new object[] { "$f", Path.GetFileName(f) }).Equals(0L)
                        && Scalar(c, "SELECT count(*) FROM __databases WHERE name = $n", new object[] { "$n", name }).Equals(0L))
                        Exec(c, "INSERT INTO __databases VALUES ($n, (SELECT max(5, max(id) + 1) FROM __databases), $f)", "$n", name, "$f", Path.GetFileName(f));
                }
            }
        }

        // ---- connections ----

        internal static SqliteConnection Open(string path, bool create, bool readOnly = false)
        {
            var b = new SqliteConnectionStringBuilder
            {
                DataSource = path,
                Mode = readOnly ? SqliteOpenMode.ReadOnly : create ? SqliteOpenMode.ReadWriteCreate : SqliteOpenMode.ReadWrite,
                Pooling = false,
                DefaultTimeout = 60
            };
            var c = new SqliteConnection(b.ToString());
            c.Open();
            Exec(c, readOnly ? "PRAGMA busy_timeout=30000;" : "PRAGMA busy_timeout=30000; PRAGMA journal_mode=WAL; PRAGMA synchronous=NORMAL;");
            return c;
        }

        internal static void Exec(SqliteConnection c, string sql, params object[] nameValues)
        {
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = sql;
                for (int i = 0; i + 1 < nameValues.Length; i += 2) cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        }

        static object Scalar(SqliteConnection c, string sql, object[] nameValues)
        {
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = sql;
                if (nameValues != null)
                    for (int i = 0; i + 1 < nameValues.Length; i += 2) cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
                object v = cmd.ExecuteScalar();
                return v is DBNull ? null : v;
            }
        }

        T WithMaster<T>(Func<SqliteConnection, T> f)
        {
            lock (gate)
            {
                using (var c = Open(MasterFile, false)) return f(c);
            }
        }

        // ---- logins ----

        public bool CheckLogin(string user, string password)
        {
            bool ok = WithMaster(c =>
            {
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = "SELECT salt, hash FROM __logins WHERE name = $n";
                    cmd.Parameters.AddWithValue("$n", user ?? "");
                    using (var r = cmd.ExecuteReader())
                        return r.Read() && Hash(r.GetString(0), password ?? "") == r.GetString(1);
                }
            });
            if (ok) lastLogin = user;
            return ok;
        }

        static string Hash(string salt, string password)
        {
            using (var sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(salt + "\u0001" + password)));
        }

        static void StoreLogin(SqliteConnection c, string name, string password, bool insert)
        {
            string salt = Convert.ToBase64String(RandomNumberGenerator.GetBytes(12));
            Exec(c, insert ? "INSERT OR REPLACE INTO __logins(name, salt, hash) VALUES ($n, $s, $h)" : "UPDATE __logins SET salt = $s, hash = $h WHERE name = $n",
                "$n", name, "$s", salt, "$h", Hash(salt, password));
        }

        internal void SetPassword(string name, string password)
        {
            WithMaster(c =>
            {
                if (Scalar(c, "SELECT count(*) FROM __logins WHERE name = $n", new object[] { "$n", name }).Equals(0L))
                    throw new SqlError(15151, "Cannot alter the login '" + name + "', because it does not exist or you do not have permission.");
                StoreLogin(c, name, password, false);
                return 0;
            });
        }

        internal bool LoginExists(string name)
        {
            return WithMaster(c => !Scalar(c, "SELECT count(*) FROM __logins WHERE name = $n", new object[] { "$n", name }).Equals(0L));
        }

        internal void CreateLogin(string name, string password)
        {
            WithMaster(c =>
            {
                if (!Scalar(c, "SELECT count(*) FROM __logins WHERE name = $n", new object[] { "$n", name }).Equals(0L))
                    throw new SqlError(15025, "The server principal '" + name + "' already exists.");
                StoreLogin(c, name, password, true);
                return 0;
            });
        }

        internal void DropLogin(string name)
        {
            WithMaster(c =>
            {
                if (Scalar(c, "SELECT count(*) FROM __logins WHERE name = $n", new object[] { "$n", name }).Equals(0L))
                    throw new SqlError(15151, "Cannot drop the login '" + name + "', because it does not exist or you do not have permission.");
                Exec(c, "DELETE FROM __logins WHERE name = $n", "$n", name);
                return 0;
            });
        }

        // ---- databases ----

        public Session OpenSession(string database)
        {
            string name = string.IsNullOrEmpty(database) ? "master" : database;
            string canonical;
            string file = FileOf(name, out canonical);
            if (file == null)
                throw new SqlError(4060, "Cannot open database \"" + name + "\" requested by the login. The login failed.", 11);
            lock (gate)
            {
                var s = new Session(this, canonical, file, lastLogin ?? "sa", nextSpid++);
                sessions.Add(s);
                return s;
            }
        }

        internal void Closed(Session s) { lock (gate) sessions.Remove(s); }

        // the file of a database, or null when there is no such database
        internal string FileOf(string name, out string canonical)
        {
            canonical = null;
            string found = null, file = null;
            WithMaster(c =>
            {
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = "SELECT name, file FROM __databases WHERE name = $n";
                    cmd.Parameters.AddWithValue("$n", name);
                    using (var r = cmd.ExecuteReader())
                        if (r.Read()) { found = r.GetString(0); file = r.GetString(1); }
                }
                return 0;
            });
            if (file == null || !File.Exists(Path.Combine(dir, file))) return null;
            canonical = found;
            return Path.Combine(dir, file);
        }

        internal object DatabaseId(string name)
        {
            int k = Array.FindIndex(SystemDatabases, d => d.Equals(name, StringComparison.OrdinalIgnoreCase));
            if (k > 0) return (long)(k + 1);
            string canonical;
            if (FileOf(name, out canonical) == null) return null;
            return WithMaster(c => Scalar(c, "SELECT id FROM __databases WHERE name = $n", new object[] { "$n", name }));
        }

        internal object DatabaseName(int id)
        {
            if (id >= 2 && id <= 4) return SystemDatabases[id - 1];
            return WithMaster(c => Scalar(c, "SELECT name FROM __databases WHERE id = $i", new object[] { "$i", (long)id }));
        }

        internal int Generation(string name)
        {
            lock (gate) { int g; return generations.TryGetValue(name, out g) ? g : 0; }
        }

        internal void CreateDatabase(string name)
        {
            if (string.IsNullOrWhiteSpace(name) || name.Length > 128)
                throw new SqlError(102, "Incorrect syntax near '" + name + "'.");
            lock (gate)
            {
                string canonical;
                if (SystemDatabases.Any(d => d.Equals(name, StringComparison.OrdinalIgnoreCase)) || FileOf(name, out canonical) != null)
                    throw new SqlError(1801, "Database '" + name + "' already exists. Choose a different database name.");
                string stem = new string(name.Select(ch => Path.GetInvalidFileNameChars().Contains(ch) || ch == '.' ? '_' : ch).ToArray());
                string file = stem + ".db";
                for (int i = 2; File.Exists(Path.Combine(dir, file)); i++) file = stem + "_" + i + ".db";
                using (var c = Open(Path.Combine(dir, file), true)) Exec(c, SchemaCache.Setup);
                WithMaster(c =>
                {
                    Exec(c, "DELETE FROM __databases WHERE name = $n", "$n", name);
                    Exec(c, "INSERT INTO __databases VALUES ($n, (SELECT max(5, max(id) + 1) FROM __databases), $f)", "$n", name, "$f", file);
                    return 0;
                });
                generations[name] = Generation(name) + 1;
            }
        }

        internal void DropDatabase(string name, Session caller)
        {
            lock (gate)
            {
                if (SystemDatabases.Any(d => d.Equals(name, StringComparison.OrdinalIgnoreCase)))
                    throw new SqlError(3708, "Cannot drop the database '" + name + "' because it is a system database.");
                string canonical;
                string file = FileOf(name, out canonical);
                if (file == null)
                    throw new SqlError(3701, "Cannot drop the database '" + name + "', because it does not exist or you do not have permission.");
                if (sessions.Any(s => string.Equals(s.Database, canonical, StringComparison.OrdinalIgnoreCase)))
                    throw new SqlError(3702, "Cannot drop database \"" + canonical + "\" because it is currently in use.");
                foreach (string f in new[] { file, file + "-wal", file + "-shm" }) if (File.Exists(f)) File.Delete(f);
                WithMaster(c => { Exec(c, "DELETE FROM __databases WHERE name = $n", "$n", canonical); return 0; });
                generations[canonical] = Generation(canonical) + 1;
            }
        }

        string DevicePath(string file)
        {
            return Path.GetFullPath(Path.IsPathRooted(file) ? file : Path.Combine(dir, file));
        }

        internal void Backup(string name, string device)
        {
            string canonical;
            string file = FileOf(name, out canonical);
            if (file == null) throw new SqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            string target = DevicePath(device);
            if (!Directory.Exists(Path.GetDirectoryName(target)))
                throw new SqlError(3201, "Cannot open backup device '" + device + "'. Operating system error 3(The system cannot find the path specified.).");
            string tmp = target + "." + Guid.NewGuid().ToString("N") + ".tmp";
            try
            {
                using (var c = Open(file, false)) Exec(c, "VACUUM INTO $f", "$f", tmp);
                // The target file is replaced whole, whereas SQL Server by default (NOINIT)
                // appends a new backup set to an existing media file.
                File.Move(tmp, target, true);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                throw new SqlError(3201, "Cannot open backup device '" + device + "'. Operating system error 5(Access is denied.).");
            }
            finally
            {
                if (File.Exists(tmp)) File.Delete(tmp);
            }
        }

        // the database's content replaced by the backup's, page by page, under SQLite's locks, so that
        // sessions still open on the database go on with the restored content
        internal void Restore(string name, string device, Session caller)
        {
            string source = DevicePath(device);
            if (!File.Exists(source))
                throw new SqlError(3201, "Cannot open backup device '" + device + "'. Operating system error 2(The system cannot find the file specified.).");
            // Only the calling session's own use of the database is refused, and sessions
            // elsewhere keep running. SQL Server refuses a restore with error 3101 while any other
            // connection uses the database.
            if (caller != null && string.Equals(caller.Database, name, StringComparison.OrdinalIgnoreCase))
                throw new SqlError(3102, "RESTORE cannot process database '" + name + "' because it is in use by this session. It is recommended that the master database be used when performing this operation.");
            // Every system database name gets the master message here, whereas SQL Server restores
            // model and msdb like user databases.
            if (SystemDatabases.Any(d => d.Equals(name, StringComparison.OrdinalIgnoreCase)))
                throw new SqlError(3108, "To restore the master database, the server must be running in single-user mode.");
            using (var src = OpenBackup(source, device))
            {
                string canonical;
                string file = FileOf(name, out canonical);
                if (file == null)
                {
                    CreateDatabase(name);
                    file = FileOf(name, out canonical);
                }
                using (var dst = Open(file, false))
                {
                    src.BackupDatabase(dst);
                    Exec(dst, "SELECT 1 FROM __tsql_objects LIMIT 1");
                }
                lock (gate) generations[canonical] = Generation(canonical) + 1;
            }
        }

        internal static SqliteConnection OpenBackup(string source, string device)
        {
            SqliteConnection src = null;
            try
            {
                src = Open(source, false, true);
                Exec(src, "SELECT count(*) FROM __tsql_columns");
                return src;
            }
            catch (SqliteException)
            {
                if (src != null) src.Dispose();
                throw new SqlError(3241, "The media family on device '" + device + "' is incorrectly formed. SQL Server cannot process this media family.");
            }
        }

        internal string DataDir { get { return dir; } }
    }
}
