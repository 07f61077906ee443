// Part of a stand-in for SQL Server: the T-SQL view of the tables kept in a SQLite file. Every database file holds
// two bookkeeping tables next to the user's: __tsql_columns (each column's declared T-SQL type, nullability,
// IDENTITY and DEFAULT) and __tsql_objects (tables and constraints by name, with their object ids).
using System;
using System.Collections.Generic;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    sealed class ColumnMeta
    {
        public string Name;
        public SqlType Type;
        public bool Nullable = true;
        public bool Identity;
        public string Default;     // T-SQL text of the DEFAULT expression, or null
        public int Ord;
    }

    sealed class TableMeta
    {
        public string Name;
        public int Id;
        public List<ColumnMeta> Columns = new List<ColumnMeta>();

        public ColumnMeta Find(string name)
        {
            foreach (var c in Columns) if (string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        public ColumnMeta IdentityColumn
        {
            get { foreach (var c in Columns) if (c.Identity) return c; return null; }
        }
    }

    sealed class ObjectMeta { public int Id; public string Name, Type, Table, Cols; }

    sealed class SchemaCache
    {
        public readonly Dictionary<string, TableMeta> Tables = new Dictionary<string, TableMeta>(StringComparer.OrdinalIgnoreCase);
        public readonly List<ObjectMeta> Objects = new List<ObjectMeta>();
        public long Version = -1;
        public int Generation = -1;

        public const string Setup =
            "CREATE TABLE IF NOT EXISTS __tsql_columns(tbl TEXT NOT NULL COLLATE NOCASE, col TEXT NOT NULL COLLATE NOCASE, "
            + "ord INTEGER NOT NULL, type TEXT NOT NULL, nullable INTEGER NOT NULL, ident INTEGER NOT NULL DEFAULT 0, dflt TEXT, PRIMARY KEY(tbl, col));"
            + "CREATE TABLE IF NOT EXISTS __tsql_objects(id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT NOT NULL COLLATE NOCASE, "
            + "type TEXT NOT NULL, tbl TEXT COLLATE NOCASE, cols TEXT, created TEXT);"
            + "INSERT INTO sqlite_sequence(name, seq) SELECT '__tsql_objects', 565577053 WHERE NOT EXISTS (SELECT 1 FROM sqlite_sequence WHERE name = '__tsql_objects');";

        public static SchemaCache Load(SqliteConnection con)
        {
            var s = new SchemaCache();
            using (var cmd = con.CreateCommand())
            {
                cmd.CommandText = "SELECT id, name, type, tbl, cols FROM __tsql_objects ORDER BY id";
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        var o = new ObjectMeta { Id = (int)r.GetInt64(0), Name = r.GetString(1), Type = r.GetString(2),
                            Table = r.IsDBNull(3) ? null : r.GetString(3), Cols = r.IsDBNull(4) ? null : r.GetString(4) };
                        s.Objects.Add(o);
                        if (o.Type == "U") s.Tables[o.Name] = new TableMeta { Name = o.Name, Id = o.Id };
                    }
                cmd.CommandText = "SELECT tbl, col, ord, type, nullable, ident, dflt FROM __tsql_columns ORDER BY tbl, ord";
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        TableMeta t;
                        if (!s.Tables.TryGetValue(r.GetString(0), out t)) continue;
                        t.Columns.Add(new ColumnMeta { Name = r.GetString(1), Ord = (int)r.GetInt64(2), Type = SqlType.Parse(r.GetString(3)),
                            Nullable = r.GetInt64(4) != 0, Identity = r.GetInt64(5) != 0, Default = r.IsDBNull(6) ? null : r.GetString(6) });
                    }
            }
            return s;
        }

        public TableMeta Table(string name)
        {
            TableMeta t;
            return name != null && Tables.TryGetValue(name, out t) ? t : null;
        }

        public ObjectMeta Object(string name)
        {
            foreach (var o in Objects) if (o.Type != "IX" && string.Equals(o.Name, name, StringComparison.OrdinalIgnoreCase)) return o;
            return null;
        }

        // SQLite storage class for a T-SQL type
        public static string Storage(SqlType t)
        {
            if (t.IsInteger || t.Kind == SqlTypeKind.Bit) return "INT";
            if (t.IsNumeric) return "REAL";
            if (t.IsString || t.Kind == SqlTypeKind.UniqueIdentifier) return "TEXT COLLATE NOCASE";
            if (t.IsBinary) return "BLOB";
            return "TEXT";
        }

        // COL_LENGTH: the column's size in bytes as SQL Server reports it
        public static int ByteLength(SqlType t)
        {
            switch (t.Kind)
            {
                case SqlTypeKind.TinyInt: case SqlTypeKind.Bit: return 1;
                case SqlTypeKind.SmallInt: return 2;
                case SqlTypeKind.Int: case SqlTypeKind.SmallMoney: case SqlTypeKind.Real: case SqlTypeKind.SmallDateTime: return 4;
                case SqlTypeKind.BigInt: case SqlTypeKind.Money: case SqlTypeKind.Float: case SqlTypeKind.DateTime: case SqlTypeKind.DateTime2: return 8;
                case SqlTypeKind.Date: return 3;
                case SqlTypeKind.Time: return 5;
                case SqlTypeKind.UniqueIdentifier: return 16;
                case SqlTypeKind.Decimal: return t.Precision <= 9 ? 5 : t.Precision <= 19 ? 9 : t.Precision <= 28 ? 13 : 17;
                case SqlTypeKind.NText: case SqlTypeKind.Text: case SqlTypeKind.Image: return 16;
                case SqlTypeKind.NVarChar: case SqlTypeKind.NChar: return t.Length < 0 ? -1 : t.Length * 2;
                default: return t.Length;
            }
        }

        // The catalog views a query may name (sys.*, INFORMATION_SCHEMA.*): SQL over the bookkeeping tables
        public static string SystemView(string schema, string name, Engine engine, string database, out List<ColumnInfo> cols)
        {
            var list = cols = new List<ColumnInfo>();
            Func<string, SqlType, string> c = (n, t) => { list.Add(new ColumnInfo { Name = n, Type = t }); return n; };
            SqlType nv = SqlType.NVarChar(128), i = SqlType.Int;
            string typeDesc = "CASE o.type WHEN 'U' THEN 'USER_TABLE' WHEN 'PK' THEN 'PRIMARY_KEY_CONSTRAINT' WHEN 'UQ' THEN 'UNIQUE_CONSTRAINT' "
                + "WHEN 'D' THEN 'DEFAULT_CONSTRAINT' WHEN 'F' THEN 'FOREIGN_KEY_CONSTRAINT' WHEN 'C' THEN 'CHECK_CONSTRAINT' END";
            string parent = "ifnull((SELECT p.id FROM __tsql_objects p WHERE p.type = 'U' AND p.name = o.tbl AND o.type <> 'U'), 0)";
            switch (schema.ToLowerInvariant() + "." + name.ToLowerInvariant())
            {
                case "sys.tables": case "sys.objects": case "sys.all_objects": case "sys.sysobjects": case "dbo.sysobjects":
                {
                    bool tables = name.Equals("tables", StringComparison.OrdinalIgnoreCase);
                    c("object_id", i); c("name", nv); c("type", new SqlType(SqlTypeKind.Char, 2)); c("type_desc", SqlType.NVarChar(60));
                    c("schema_id", i); c("parent_object_id", i); c("create_date", SqlType.DateTime); c("id", i); c("xtype", new SqlType(SqlTypeKind.Char, 2));
                    return "SELECT o.id AS object_id, o.name AS name, o.type AS type, " + typeDesc + " AS type_desc, 1 AS schema_id, "
                        + parent + " AS parent_object_id, o.created AS create_date, o.id AS id, o.type AS xtype FROM __tsql_objects o WHERE "
                        + (tables ? "o.type = 'U'" : "o.type <> 'IX'");
                }
                case "sys.default_constraints": case "sys.key_constraints": case "sys.check_constraints": case "sys.foreign_keys":
                {
                    string type = name.ToLowerInvariant() == "default_constraints" ? "o.type = 'D'" : name.ToLowerInvariant() == "key_constraints" ? "o.type IN ('PK','UQ')"
                        : name.ToLowerInvariant() == "check_constraints" ? "o.type = 'C'" : "o.type = 'F'";
                    c("object_id", i); c("name", nv); c("type", new SqlType(SqlTypeKind.Char, 2)); c("parent_object_id", i);
                    return "SELECT o.id AS object_id, o.name AS name, o.type AS type, " + parent + " AS parent_object_id FROM __tsql_objects o WHERE " + type;
                }
                case "sys.columns": case "sys.all_columns":
                    c("object_id", i); c("name", nv); c("column_id", i); c("max_length", new SqlType(SqlTypeKind.SmallInt));
                    c("is_nullable", SqlType.Bit); c("is_identity", SqlType.Bit);
                    return "SELECT o.id AS object_id, k.col AS name, k.ord AS column_id, tsql_typeinfo(k.type, 'bytes') AS max_length, "
                        + "k.nullable AS is_nullable, k.ident AS is_identity FROM __tsql_columns k JOIN __tsql_objects o ON o.type = 'U' AND o.name = k.tbl";
                case "sys.schemas":
                    c("schema_id", i); c("name", nv);
                    return "SELECT 1 AS schema_id, 'dbo' AS name UNION ALL SELECT 3, 'INFORMATION_SCHEMA' UNION ALL SELECT 4, 'sys'";
                case "sys.databases": case "sys.sysdatabases": case "dbo.sysdatabases":
                {
                    c("name", nv); c("database_id", i); c("state_desc", SqlType.NVarChar(60)); c("user_access_desc", SqlType.NVarChar(60)); c("dbid", new SqlType(SqlTypeKind.SmallInt));
                    var parts = new List<string>();
                    foreach (var db in engine.Databases())
                        parts.Add("SELECT '" + db.Key.Replace("'", "''") + "' AS name, " + db.Value + " AS database_id, 'ONLINE' AS state_desc, 'MULTI_USER' AS user_access_desc, " + db.Value + " AS dbid");
                    return string.Join(" UNION ALL ", parts);
                }
                case "information_schema.tables":
                    c("TABLE_CATALOG", nv); c("TABLE_SCHEMA", nv); c("TABLE_NAME", nv); c("TABLE_TYPE", SqlType.VarChar(10));
                    return "SELECT '" + database.Replace("'", "''") + "' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, o.name AS TABLE_NAME, 'BASE TABLE' AS TABLE_TYPE FROM __tsql_objects o WHERE o.type = 'U'";
                case "information_schema.columns":
                    c("TABLE_CATALOG", nv); c("TABLE_SCHEMA", nv); c("TABLE_NAME", nv); c("COLUMN_NAME", nv); c("ORDINAL_POSITION", i);
                    c("COLUMN_DEFAULT", SqlType.NVarChar(4000)); c("IS_NULLABLE", SqlType.VarChar(3)); c("DATA_TYPE", nv);
                    c("CHARACTER_MAXIMUM_LENGTH", i); c("NUMERIC_PRECISION", new SqlType(SqlTypeKind.TinyInt)); c("NUMERIC_SCALE", i);
                    return "SELECT '" + database.Replace("'", "''") + "' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, k.tbl AS TABLE_NAME, k.col AS COLUMN_NAME, "
                        + "k.ord AS ORDINAL_POSITION, k.dflt AS COLUMN_DEFAULT, CASE k.nullable WHEN 0 THEN 'NO' ELSE 'YES' END AS IS_NULLABLE, "
                        + "tsql_typeinfo(k.type, 'name') AS DATA_TYPE, tsql_typeinfo(k.type, 'chars') AS CHARACTER_MAXIMUM_LENGTH, "
                        + "tsql_typeinfo(k.type, 'precision') AS NUMERIC_PRECISION, tsql_typeinfo(k.type, 'scale') AS NUMERIC_SCALE FROM __tsql_columns k";
            }
            return null;
        }

        public static object TypeInfo(string type, string what)
        {
            SqlType t = SqlType.Parse(type);
            switch (what)
            {
                case "bytes": return (long)ByteLength(t);
                case "name": { string n = t.ToString(); int p = n.IndexOf('('); return p < 0 ? n : n.Substring(0, p); }
                case "chars": return t.IsString ? (object)(long)t.Length : null;
                case "precision": return t.IsNumeric ? (object)(long)(t.Kind == SqlTypeKind.Float ? 53 : t.Kind == SqlTypeKind.Real ? 24 : t.DecimalPrecision) : null;
                default: return t.IsExact ? (object)(long)t.DecimalScale : null;
            }
        }
    }
}
