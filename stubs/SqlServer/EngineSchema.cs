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
                // Every datetime2 column reports 8 bytes and every time column 5, whatever its
                // precision. SQL Server reports 6 to 8 for datetime2 and 3 to 5 for time depending
                // on the fractional-second precision, so time(0) gives 3 there.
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
    }
}
