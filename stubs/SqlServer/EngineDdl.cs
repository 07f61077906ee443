// Part of a stand-in for SQL Server: table definitions (CREATE/ALTER/DROP TABLE, CREATE/DROP INDEX) kept as
// SQLite tables plus the declared T-SQL types in the bookkeeping tables, and the statements that work on the
// server or on whole databases (CREATE/DROP/ALTER DATABASE, BACKUP, RESTORE, logins).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    public sealed partial class Session
    {
        /// <summary>
        /// Turns parsed T-SQL DDL into SQLite statements plus rows in __tsql_columns and
        /// __tsql_objects. Each statement runs through Write, which makes the change atomic and
        /// drops the cached schema afterwards. Server-wide statements go to the Engine. Where SQL
        /// Server differs: schema names are dropped, foreign keys are never enforced, and CHECK
        /// constraints added later are never enforced. Many server, login and permission statements
        /// are accepted without effect.
        /// </summary>
        static string Q(string n) { return Translator.Q(n); }
        static string L(string s) { return Translator.Lit(s); }

        static string AutoName(string prefix, string table, string column)
        {
            string t = table.Length > 8 ? table.Substring(0, 8) : table;
            string c = column == null ? "" : (column.Length > 5 ? column.Substring(0, 5) : column) + "__";
            return prefix + "__" + t + "__" + c + Guid.NewGuid().ToString("N").Substring(0, 16).ToUpperInvariant();
        }

        string Fragment(BatchContext ctx, TSqlFragment f)
        {
            return ctx.Text.Substring(f.StartOffset, f.FragmentLength);
        }

        void AddObject(string name, string type, string table, string cols)
        {
            NonQuery("INSERT INTO __tsql_objects(name, type, tbl, cols, created) VALUES (" + L(name) + ", '" + type + "', "
                + (table == null ? "NULL" : L(table)) + ", " + (cols == null ? "NULL" : L(cols)) + ", " + L(Values.Canon(DateTime.Now)) + ")");
        }

        void CheckNewObject(string name)
        {
            if (Schema.Object(name) != null || Schema.Table(name) != null)
                throw new SqlError(2714, "There is already an object named '" + name + "' in the database.");
        }

        // a value as a SQLite literal (for ALTER TABLE ... ADD COLUMN ... DEFAULT)
        static string SqlLiteral(object v)
        {
            if (v == null) return "NULL";
            if (v is long l) return l.ToString(CultureInfo.InvariantCulture);
            if (v is double d) return d.ToString("R", CultureInfo.InvariantCulture);
            if (v is byte[] b) return "X'" + BitConverter.ToString(b).Replace("-", "") + "'";
            return L(Convert.ToString(v, CultureInfo.InvariantCulture));
        }

        bool Ddl(TSqlStatement st, BatchContext ctx)
        {
            switch (st)
            {
                case CreateTableStatement s: Write(() => CreateTable(s, ctx)); return true;
                case AlterTableAddTableElementStatement s: Write(() => AlterAdd(s, ctx)); return true;
                case AlterTableDropTableElementStatement s: Write(() => AlterDrop(s, ctx)); return true;
                case AlterTableAlterColumnStatement s: Write(() => AlterColumn(s, ctx)); return true;
                case DropTableStatement s: Write(() => DropTable(s)); return true;
                case CreateIndexStatement s: Write(() => CreateIndex(s, ctx)); return true;
                case DropIndexStatement s: Write(() => DropIndex(s)); return true;
                default: return false;
            }
        }

        void Write(Action a)
        {
            try { Atomic(true, () => { a(); SchemaChanged(); return 0; }); }
            catch (SqliteException e) { throw Map(e); }
            finally { schema = null; }
        }

        void CreateTable(CreateTableStatement s, BatchContext ctx)
        {
            if (s.SelectStatement != null || s.AsEdge || s.AsNode || s.AsFileTable)
                throw new SqlError(40517, "Keyword or statement option 'CREATE TABLE AS' is not supported by this server.");
            var tr = new Translator(this, ctx);
            // Only the base name is kept, so dbo.T and sales.T name one table here, whereas SQL
            // Server keeps a separate namespace per schema.
            string name = s.SchemaObjectName.BaseIdentifier.Value;
            if (name.StartsWith("#")) throw new SqlError(40517, "Keyword or statement option 'temporary table' is not supported by this server.");
            CheckNewObject(name);
            var cols = new List<ColumnMeta>();
            var defaults = new List<KeyValuePair<string, string>>();   // constraint name, column
            var keys = new List<Tuple<string, bool, List<string>>>();   // name, primary, columns
            var checks = new List<Tuple<string, BooleanExpression>>();
            var foreign = new List<string>();
            long seed = 1;
            foreach (ColumnDefinition cd in s.Definition.ColumnDefinitions)
            {
                if (cd.ComputedColumnExpression != null) throw new SqlError(40517, "Keyword or statement option 'computed column' is not supported by this server.");
                var c = new ColumnMeta { Name = cd.ColumnIdentifier.Value, Type = Translator.DataType(cd.DataType), Ord = cols.Count + 1 };
                if (cols.Any(x => x.Name.Equals(c.Name, StringComparison.OrdinalIgnoreCase)))
                    throw new SqlError(2705, "Column names in each table must be unique. Column name '" + c.Name + "' in table '" + name + "' is specified more than once.");
                if (cd.IdentityOptions != null)
                {
                    if (cols.Any(x => x.Identity)) throw new SqlError(2744, "Multiple identity columns specified for table '" + name + "'. Only one identity column per table is allowed.");
                    c.Identity = true; c.Nullable = false;
                    // Only the seed is read and the increment is ignored, so values step by one as
                    // SQLite's AUTOINCREMENT does, whereas SQL Server honours IDENTITY(seed,
                    // increment). The column also becomes the SQLite rowid key, so its values are
                    // unique, which SQL Server does not require of an identity column.
                    if (cd.IdentityOptions.IdentitySeed != null) seed = Convert.ToInt64(Eval(cd.IdentityOptions.IdentitySeed, ctx), CultureInfo.InvariantCulture);
                }
                if (cd.DefaultConstraint != null)
                {
                    c.Default = Fragment(ctx, cd.DefaultConstraint.Expression);
                    defaults.Add(new KeyValuePair<string, string>(cd.DefaultConstraint.ConstraintIdentifier != null ? cd.DefaultConstraint.ConstraintIdentifier.Value : AutoName("DF", name, c.Name), c.Name));
                }
                foreach (ConstraintDefinition k in cd.Constraints)
                {
                    switch (k)
                    {
                        case NullableConstraintDefinition n: c.Nullable = n.Nullable && !c.Identity; break;
                        case UniqueConstraintDefinition u:
                            keys.Add(Tuple.Create(u.ConstraintIdentifier != null ? u.ConstraintIdentifier.Value : AutoName(u.IsPrimaryKey ? "PK" : "UQ", name, null), u.IsPrimaryKey, new List<string> { c.Name }));
                            break;
                        case CheckConstraintDefinition ch:
                            checks.Add(Tuple.Create(ch.ConstraintIdentifier != null ? ch.ConstraintIdentifier.Value : AutoName("CK", name, c.Name), ch.CheckCondition));
                            break;
                        case ForeignKeyConstraintDefinition f:
                            foreign.Add(f.ConstraintIdentifier != null ? f.ConstraintIdentifier.Value : AutoName("FK", name, null));
                            break;
                        case DefaultConstraintDefinition d:
                            c.Default = Fragment(ctx, d.Expression);
                            defaults.Add(new KeyValuePair<string, string>(d.ConstraintIdentifier != null ? d.ConstraintIdentifier.Value : AutoName("DF", name, c.Name), c.Name));
                            break;
                    }
                }
                cols.Add(c);
            }
            foreach (ConstraintDefinition k in s.Definition.TableConstraints)
            {
                switch (k)
                {
                    case UniqueConstraintDefinition u:
                        var kc = new List<string>();
                        foreach (ColumnWithSortOrder cw in u.Columns)
                        {
                            string cn = cw.Column.MultiPartIdentifier.Identifiers.Last().Value;
                            ColumnMeta m = cols.FirstOrDefault(x => x.Name.Equals(cn, StringComparison.OrdinalIgnoreCase));
                            if (m == null) throw new SqlError(1911, "Column name '" + cn + "' does not exist in the target table or view.");
                            kc.Add(m.Name);
                        }
                        keys.Add(Tuple.Create(u.ConstraintIdentifier != null ? u.ConstraintIdentifier.Value : AutoName(u.IsPrimaryKey ? "PK" : "UQ", name, null), u.IsPrimaryKey, kc));
                        break;
                    case CheckConstraintDefinition ch:
                        checks.Add(Tuple.Create(ch.ConstraintIdentifier != null ? ch.ConstraintIdentifier.Value : AutoName("CK", name, null), ch.CheckCondition));
                        break;
                    case ForeignKeyConstraintDefinition f:
                        foreign.Add(f.ConstraintIdentifier != null ? f.ConstraintIdentifier.Value : AutoName("FK", name, null));
                        break;
                    default: throw new SqlError(40517, "Keyword or statement option '" + k.GetType().Name + "' is not supported by this server.");
                }
            }
            if (keys.Count(k => k.Item2) > 1)
                throw new SqlError(8110, "Cannot add multiple PRIMARY KEY constraints to table '" + name + "'.");
            foreach (var k in keys.Where(k => k.Item2))
                foreach (string cn in k.Item3) cols.First(x => x.Name == cn).Nullable = false;

            ColumnMeta ident = cols.FirstOrDefault(c => c.Identity);
            var parts = new List<string>();
            foreach (ColumnMeta c in cols)
                parts.Add(c.Identity ? Q(c.Name) + " INTEGER PRIMARY KEY AUTOINCREMENT" : Q(c.Name) + " " + SchemaCache.Storage(c.Type) + (c.Nullable ? "" : " NOT NULL"));
            foreach (var k in keys)
                if (!(ident != null && k.Item3.Count == 1 && k.Item3[0] == ident.Name))
                    parts.Add((k.Item2 && ident == null ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", k.Item3.Select(Q)) + ")");
            var table = new TableMeta { Name = name, Columns = cols };
            var sc = new Scope();
            sc.Sources.Add(Translator.TableSource(table, null, true));
            foreach (var ch in checks)
                parts.Add("CONSTRAINT " + Q(ch.Item1) + " CHECK (" + tr.Bool(ch.Item2, sc) + ")");
            if (tr.Params.Count > 0) throw new SqlError(40517, "Keyword or statement option 'variable in a table definition' is not supported by this server.");

            NonQuery("CREATE TABLE " + Q(name) + " (" + string.Join(", ", parts) + ")");
            AddObject(name, "U", null, null);
            foreach (var k in keys) AddObject(k.Item1, k.Item2 ? "PK" : "UQ", name, string.Join(",", k.Item3));
            foreach (var d in defaults) AddObject(d.Key, "D", name, d.Value);
            foreach (var ch in checks) AddObject(ch.Item1, "C", name, null);
            // Foreign keys are only recorded by name, with no reference built into the SQLite
            // table, so the referenced rows are never checked, unlike SQL Server.
            foreach (string f in foreign) AddObject(f, "F", name, null);
            foreach (ColumnMeta c in cols) AddColumn(name, c);
            if (ident != null && seed != 1)
                NonQuery("INSERT INTO sqlite_sequence(name, seq) VALUES (" + L(name) + ", " + (seed - 1) + ")");
            foreach (IndexDefinition ix in s.Definition.Indexes)
                MakeIndex(ix.Name.Value, table, ix.Unique, ix.Columns, ix.FilterPredicate, ctx);
        }

        void AddColumn(string table, ColumnMeta c)
        {
            NonQuery("INSERT INTO __tsql_columns(tbl, col, ord, type, nullable, ident, dflt) VALUES (" + L(table) + ", " + L(c.Name) + ", " + c.Ord + ", "
                + L(c.Type.ToString()) + ", " + (c.Nullable ? 1 : 0) + ", " + (c.Identity ? 1 : 0) + ", " + (c.Default == null ? "NULL" : L(c.Default)) + ")");
        }

        TableMeta AlterTarget(SchemaObjectName n)
        {
            TableMeta t = Schema.Table(n.BaseIdentifier.Value);
            if (t == null) throw new SqlError(4902, "Cannot find the object \"" + Translator.NameText(n) + "\" because it does not exist or you do not have permissions.");
            return t;
        }

        void AlterAdd(AlterTableAddTableElementStatement s, BatchContext ctx)
        {
            TableMeta t = AlterTarget(s.SchemaObjectName);
            var tr = new Translator(this, ctx);
            bool empty = ScalarRaw("SELECT 1 FROM " + Q(t.Name) + " LIMIT 1") == null;
            int ord = t.Columns.Count == 0 ? 1 : t.Columns.Max(c => c.Ord) + 1;
            foreach (ColumnDefinition cd in s.Definition.ColumnDefinitions)
            {
                var c = new ColumnMeta { Name = cd.ColumnIdentifier.Value, Type = Translator.DataType(cd.DataType), Ord = ord++ };
                if (t.Find(c.Name) != null)
                    throw new SqlError(2705, "Column names in each table must be unique. Column name '" + c.Name + "' in table '" + t.Name + "' is specified more than once.");
                if (cd.IdentityOptions != null || cd.ComputedColumnExpression != null)
                    throw new SqlError(40517, "Keyword or statement option 'ADD IDENTITY/computed column' is not supported by this server.");
                DefaultConstraintDefinition dc = cd.DefaultConstraint ?? cd.Constraints.OfType<DefaultConstraintDefinition>().FirstOrDefault();
                bool unique = false;
                foreach (ConstraintDefinition k in cd.Constraints)
                {
                    if (k is NullableConstraintDefinition n) c.Nullable = n.Nullable;
                    else if (k is UniqueConstraintDefinition u)
                    {
                        if (u.IsPrimaryKey) throw new SqlError(40517, "Keyword or statement option 'ADD column PRIMARY KEY' is not supported by this server.");
                        unique = true;
                    }
                }
                string fill = null;   // what the existing rows get
                if (dc != null)
                {
                    c.Default = Fragment(ctx, dc.Expression);
                    if (!c.Nullable || dc.WithValues)
                    {
                        X x = tr.Expr(dc.Expression, new Scope());
                        fill = SqlLiteral(Values.Convert(ScalarRaw("SELECT " + x.Sql, tr), x.Type, c.Type, Values.Assign, -1, DateFormat));
                    }
                    CheckNewObject(dc.ConstraintIdentifier != null ? dc.ConstraintIdentifier.Value : "");
                    AddObject(dc.ConstraintIdentifier != null ? dc.ConstraintIdentifier.Value : AutoName("DF", t.Name, c.Name), "D", t.Name, c.Name);
                }
                if (!c.Nullable && (fill == null || fill == "NULL"))
                {
                    if (!empty)
                        throw new SqlError(4901, "ALTER TABLE only allows columns to be added that can contain nulls, or have a DEFAULT definition specified, or the column being added is an identity or timestamp column, or alternatively if none of the previous conditions are satisfied the table must be empty to allow addition of this column. Column '"
                            + c.Name + "' cannot be added to non-empty table '" + t.Name + "' because it does not satisfy these conditions.");
                    fill = c.Type.IsString || c.Type.IsDateLike ? "''" : c.Type.IsBinary ? "X''" : "0";
                }
                NonQuery("ALTER TABLE " + Q(t.Name) + " ADD COLUMN " + Q(c.Name) + " " + SchemaCache.Storage(c.Type)
                    + (c.Nullable ? "" : " NOT NULL") + (fill != null ? " DEFAULT " + fill : ""));
                AddColumn(t.Name, c);
                t.Columns.Add(c);
                if (unique)
                {
                    string un = AutoName("UQ", t.Name, null);
                    NonQuery("CREATE UNIQUE INDEX " + Q(t.Name + "__" + un) + " ON " + Q(t.Name) + " (" + Q(c.Name) + ")");
                    AddObject(un, "UQ", t.Name, c.Name);
                }
            }
            foreach (ConstraintDefinition k in s.Definition.TableConstraints)
            {
                string kn = k.ConstraintIdentifier != null ? k.ConstraintIdentifier.Value : null;
                switch (k)
                {
                    case DefaultConstraintDefinition d:
                    {
                        ColumnMeta c = t.Find(d.Column.Value);
                        if (c == null) throw new SqlError(1752, "Column '" + d.Column.Value + "' in table '" + t.Name + "' is invalid for creating a default constraint.");
                        if (c.Default != null) throw new SqlError(1781, "Column already has a DEFAULT bound to it.");
                        kn = kn ?? AutoName("DF", t.Name, c.Name);
                        CheckNewObject(kn);
                        NonQuery("UPDATE __tsql_columns SET dflt = " + L(Fragment(ctx, d.Expression)) + " WHERE tbl = " + L(t.Name) + " AND col = " + L(c.Name));
                        AddObject(kn, "D", t.Name, c.Name);
                        break;
                    }
                    case UniqueConstraintDefinition u:
                    {
                        kn = kn ?? AutoName(u.IsPrimaryKey ? "PK" : "UQ", t.Name, null);
                        CheckNewObject(kn);
                        if (u.IsPrimaryKey && Schema.Objects.Any(o => o.Type == "PK" && string.Equals(o.Table, t.Name, StringComparison.OrdinalIgnoreCase)))
                            throw new SqlError(1779, "Table '" + t.Name + "' already has a primary key defined on it.");
                        var cols = u.Columns.Select(cw => (t.Find(cw.Column.MultiPartIdentifier.Identifiers.Last().Value) ?? throw new SqlError(1911,
                            "Column name '" + cw.Column.MultiPartIdentifier.Identifiers.Last().Value + "' does not exist in the target table or view.")).Name).ToList();
                        NonQuery("CREATE UNIQUE INDEX " + Q(t.Name + "__" + kn) + " ON " + Q(t.Name) + " (" + string.Join(", ", cols.Select(Q)) + ")");
                        AddObject(kn, u.IsPrimaryKey ? "PK" : "UQ", t.Name, string.Join(",", cols));
                        break;
                    }
                    // CHECK and FOREIGN KEY constraints added by ALTER TABLE are only recorded by
                    // name, and no row is checked against them. SQL Server validates existing rows
                    // by default and enforces the constraint from then on.
                    case CheckConstraintDefinition _: case ForeignKeyConstraintDefinition _:
                        kn = kn ?? AutoName(k is CheckConstraintDefinition ? "CK" : "FK", t.Name, null);
                        CheckNewObject(kn);
                        AddObject(kn, k is CheckConstraintDefinition ? "C" : "F", t.Name, null);
                        break;
                    default: throw new SqlError(40517, "Keyword or statement option '" + k.GetType().Name + "' is not supported by this server.");
                }
            }
        }

        void AlterDrop(AlterTableDropTableElementStatement s, BatchContext ctx)
        {
            TableMeta t = AlterTarget(s.SchemaObjectName);
            foreach (AlterTableDropTableElement e in s.AlterTableDropTableElements)
            {
                string n = e.Name.Value;
                if (e.TableElementType == TableElementType.Column)
                {
                    ColumnMeta c = t.Find(n);
                    if (c == null)
                    {
                        if (e.IsIfExists) continue;
                        throw new SqlError(4924, "ALTER TABLE DROP COLUMN failed because column '" + n + "' does not exist in table '" + t.Name + "'.");
                    }
                    ObjectMeta dep = Schema.Objects.FirstOrDefault(o => string.Equals(o.Table, t.Name, StringComparison.OrdinalIgnoreCase) && o.Cols != null
                        && o.Cols.TrimStart('!').Split(',').Contains(c.Name, StringComparer.OrdinalIgnoreCase));
                    if (dep != null) throw new SqlError(5074, "The object '" + dep.Name + "' is dependent on column '" + c.Name + "'.");
                    NonQuery("ALTER TABLE " + Q(t.Name) + " DROP COLUMN " + Q(c.Name));
                    NonQuery("DELETE FROM __tsql_columns WHERE tbl = " + L(t.Name) + " AND col = " + L(c.Name));
                    t.Columns.Remove(c);
                    continue;
                }
                ObjectMeta o = Schema.Objects.FirstOrDefault(x => string.Equals(x.Table, t.Name, StringComparison.OrdinalIgnoreCase)
                    && x.Name.Equals(n, StringComparison.OrdinalIgnoreCase) && (e.TableElementType == TableElementType.Index ? x.Type == "IX" : x.Type != "IX"));
                if (o == null)
                {
                    if (e.IsIfExists) continue;
                    throw new SqlError(3728, "'" + n + "' is not a constraint.");
                }
                if (o.Type == "D") NonQuery("UPDATE __tsql_columns SET dflt = NULL WHERE tbl = " + L(t.Name) + " AND col = " + L(o.Cols));
                NonQuery("DROP INDEX IF EXISTS " + Q(t.Name + "__" + o.Name));
                NonQuery("DELETE FROM __tsql_objects WHERE id = " + o.Id);
            }
        }

        void AlterColumn(AlterTableAlterColumnStatement s, BatchContext ctx)
        {
            TableMeta t = AlterTarget(s.SchemaObjectName);
            ColumnMeta c = t.Find(s.ColumnIdentifier.Value);
            if (c == null) throw new SqlError(4924, "ALTER TABLE ALTER COLUMN failed because column '" + s.ColumnIdentifier.Value + "' does not exist in table '" + t.Name + "'.");
            if (s.DataType == null) throw new SqlError(40517, "Keyword or statement option 'ALTER COLUMN option' is not supported by this server.");
            SqlType type = Translator.DataType(s.DataType);
            bool nullable = s.AlterTableAlterColumnOption != AlterTableAlterColumnOption.NotNull;
            if (SchemaCache.Storage(type) != SchemaCache.Storage(c.Type))
                throw new SqlError(40517, "Keyword or statement option 'ALTER COLUMN to another kind of type' is not supported by this server.");
            var tr = new Translator(this, ctx);
            NonQuery("UPDATE " + Q(t.Name) + " SET " + Q(c.Name) + " = " + tr.Cv(new X(Q(c.Name), c.Type), type, Values.Assign));
            if (!nullable && ScalarRaw("SELECT 1 FROM " + Q(t.Name) + " WHERE " + Q(c.Name) + " IS NULL LIMIT 1") != null)
                throw new SqlError(515, "Cannot insert the value NULL into column '" + c.Name + "', table '" + database + ".dbo." + t.Name + "'; column does not allow nulls. UPDATE fails.");
            NonQuery("UPDATE __tsql_columns SET type = " + L(type.ToString()) + ", nullable = " + (nullable ? 1 : 0) + " WHERE tbl = " + L(t.Name) + " AND col = " + L(c.Name));
        }

        void DropTable(DropTableStatement s)
        {
            foreach (SchemaObjectName n in s.Objects)
            {
                TableMeta t = Schema.Table(n.BaseIdentifier.Value);
                if (t == null)
                {
                    if (s.IsIfExists) continue;
                    throw new SqlError(3701, "Cannot drop the table '" + Translator.NameText(n) + "', because it does not exist or you do not have permission.");
                }
                NonQuery("DROP TABLE " + Q(t.Name));
                NonQuery("DELETE FROM __tsql_columns WHERE tbl = " + L(t.Name));
                NonQuery("DELETE FROM __tsql_objects WHERE name = " + L(t.Name) + " AND type = 'U' OR tbl = " + L(t.Name));
                NonQuery("DELETE FROM sqlite_sequence WHERE name = " + L(t.Name));
                Schema.Tables.Remove(t.Name);
            }
        }

        void CreateIndex(CreateIndexStatement s, BatchContext ctx)
        {
            TableMeta t = Schema.Table(s.OnName.BaseIdentifier.Value);
            if (t == null) throw new SqlError(1088, "Cannot find the object \"" + Translator.NameText(s.OnName) + "\" because it does not exist or you do not have permissions.");
            MakeIndex(s.Name.Value, t, s.Unique, s.Columns, s.FilterPredicate, ctx);
        }

        void MakeIndex(string name, TableMeta t, bool unique, IList<ColumnWithSortOrder> columns, BooleanExpression filter, BatchContext ctx)
        {
            if (Schema.Objects.Any(o => o.Type == "IX" && string.Equals(o.Table, t.Name, StringComparison.OrdinalIgnoreCase) && o.Name.Equals(name, StringComparison.OrdinalIgnoreCase)))
                throw new SqlError(1913, "The operation failed because an index or statistics with name '" + name + "' already exists on table 'dbo." + t.Name + "'.");
            var cols = new List<string>();
            var items = new List<string>();
            foreach (ColumnWithSortOrder cw in columns)
            {
                string cn = cw.Column.MultiPartIdentifier.Identifiers.Last().Value;
                ColumnMeta c = t.Find(cn);
                if (c == null) throw new SqlError(1911, "Column name '" + cn + "' does not exist in the target table or view.");
                cols.Add(c.Name);
                items.Add(Q(c.Name) + (cw.SortOrder == SortOrder.Descending ? " DESC" : ""));
            }
            string where = "";
            if (filter != null)
            {
                var tr = new Translator(this, ctx);
                var sc = new Scope();
                sc.Sources.Add(Translator.TableSource(t, null, true));
                where = " WHERE " + tr.Bool(filter, sc);
            }
            NonQuery("CREATE " + (unique ? "UNIQUE " : "") + "INDEX " + Q(t.Name + "__" + name) + " ON " + Q(t.Name) + " (" + string.Join(", ", items) + ")" + where);
            AddObject(name, "IX", t.Name, (unique ? "!" : "") + string.Join(",", cols));
        }

        void DropIndex(DropIndexStatement s)
        {
            foreach (DropIndexClauseBase b in s.DropIndexClauses)
            {
                string index, table;
                if (b is DropIndexClause d) { index = d.Index.Value; table = d.Object.BaseIdentifier.Value; }
                else if (b is BackwardsCompatibleDropIndexClause bc) { index = bc.Index.ChildIdentifier.Value; table = bc.Index.BaseIdentifier.Value; }
                else continue;
                ObjectMeta o = Schema.Objects.FirstOrDefault(x => x.Type == "IX" && string.Equals(x.Table, table, StringComparison.OrdinalIgnoreCase) && x.Name.Equals(index, StringComparison.OrdinalIgnoreCase));
                if (o == null)
                {
                    if (s.IsIfExists) continue;
                    throw new SqlError(3701, "Cannot drop the index '" + table + "." + index + "', because it does not exist or you do not have permission.");
                }
                NonQuery("DROP INDEX IF EXISTS " + Q(o.Table + "__" + o.Name));
                NonQuery("DELETE FROM __tsql_objects WHERE id = " + o.Id);
            }
        }

        // ---- the server and whole databases ----

        string Text(IdentifierOrValueExpression n, BatchContext ctx)
        {
            if (n.Identifier != null) return n.Identifier.Value;
            return Convert.ToString(Eval(n.ValueExpression, ctx), CultureInfo.InvariantCulture);
        }

        string Device(IList<DeviceInfo> devices, BatchContext ctx)
        {
            if (devices.Count == 0 || devices[0].PhysicalDevice == null)
                throw new SqlError(40517, "Keyword or statement option 'logical backup device' is not supported by this server.");
            // Only the first device is used, whereas SQL Server stripes a backup over every listed
            // device.
            return Convert.ToString(Eval(devices[0].PhysicalDevice, ctx), CultureInfo.InvariantCulture);
        }

        bool Admin(TSqlStatement st, BatchContext ctx, List<StatementResult> sink)
        {
            switch (st)
            {
                case CreateDatabaseStatement s:
                    // File, size and collation options are not read, and the new database is an
                    // empty SQLite file, whereas SQL Server applies them.
                    if (TranCount > 0) throw new SqlError(226, "CREATE DATABASE statement not allowed within multi-statement transaction.");
                    Engine.CreateDatabase(s.DatabaseName.Value);
                    return true;
                case DropDatabaseStatement s:
                    if (TranCount > 0) throw new SqlError(226, "DROP DATABASE statement not allowed within multi-statement transaction.");
                    foreach (Identifier d in s.Databases)
                    {
                        if (string.Equals(d.Value, database, StringComparison.OrdinalIgnoreCase))
                            throw new SqlError(3702, "Cannot drop database \"" + d.Value + "\" because it is currently in use.");
                        string canonical;
                        if (s.IsIfExists && Engine.FileOf(d.Value, out canonical) == null) continue;
                        Engine.DropDatabase(d.Value, this);
                    }
                    return true;
                case AlterDatabaseStatement s:
                {
                    string name = s.UseCurrent || s.DatabaseName == null ? database : s.DatabaseName.Value;
                    string canonical;
                    if (Engine.FileOf(name, out canonical) == null)
                        throw new SqlError(5011, "User does not have permission to alter database '" + name + "', the database does not exist, or the database is not in a state that allows access checks.", 14);
                    // Every other ALTER DATABASE form, such as SET options, is accepted for an
                    // existing database and changes nothing, whereas SQL Server applies it.
                    if (st is AlterDatabaseModifyNameStatement) throw new SqlError(40517, "Keyword or statement option 'MODIFY NAME' is not supported by this server.");
                    return true;
                }
                case BackupDatabaseStatement s:
                    if (TranCount > 0) throw new SqlError(3021, "Cannot perform a backup or restore operation within a transaction.");
                    Engine.Backup(Text(s.DatabaseName, ctx), Device(s.Devices, ctx));
                    return true;
                case RestoreStatement s:
                {
                    if (TranCount > 0) throw new SqlError(3021, "Cannot perform a backup or restore operation within a transaction.");
                    string device = Device(s.Devices, ctx);
                    switch (s.Kind)
                    {
                        case RestoreStatementKind.Database:
                            // WITH options such as MOVE, REPLACE or NORECOVERY are not read, so an
                            // existing database is overwritten without REPLACE. SQL Server
                            // requires REPLACE to overwrite a database other than the one backed
                            // up.
                            Engine.Restore(Text(s.DatabaseName, ctx), device, this);
                            return true;
                        case RestoreStatementKind.VerifyOnly:
                        case RestoreStatementKind.FileListOnly:
                        {
                            string path = System.IO.Path.GetFullPath(System.IO.Path.IsPathRooted(device) ? device : System.IO.Path.Combine(Engine.DataDir, device));
                            if (!System.IO.File.Exists(path))
                                throw new SqlError(3201, "Cannot open backup device '" + device + "'. Operating system error 2(The system cannot find the file specified.).");
                            // VERIFYONLY only checks that the file opens as a backup made by this
                            // engine and returns no result, unlike SQL Server, which reports that
                            // the backup set is valid.
                            using (Engine.OpenBackup(path, device)) { }
                            // Gives four columns and one row whose PhysicalName is the backup
                            // file's own path. SQL Server returns many more columns, with one row
                            // per database file naming that file's path at backup time.
                            if (s.Kind == RestoreStatementKind.FileListOnly)
                                sink.Add(new StatementResult
                                {
                                    Columns = new List<ColumnInfo>
                                    {
                                        new ColumnInfo { Name = "LogicalName", Type = SqlType.NVarChar(128) },
                                        new ColumnInfo { Name = "PhysicalName", Type = SqlType.NVarChar(260) },
                                        new ColumnInfo { Name = "Type", Type = new SqlType(SqlTypeKind.Char, 1) },
                                        new ColumnInfo { Name = "Size", Type = new SqlType(SqlTypeKind.Decimal, 0, 20, 0) }
                                    },
                                    Rows = new List<object[]> { new object[] { "data", path, "D", (decimal)new System.IO.FileInfo(path).Length } },
                                    RowCount = 1
                                });
                            return true;
                        }
                        default: throw new SqlError(40517, "Keyword or statement option 'RESTORE " + s.Kind.ToString().ToUpperInvariant() + "' is not supported by this server.");
                    }
                }
                case AlterLoginOptionsStatement s:
                    // Only the password option is applied, and options such as DEFAULT_DATABASE or
                    // CHECK_POLICY are accepted and ignored, whereas SQL Server applies them.
                    foreach (PrincipalOption o in s.Options)
                        if (o is PasswordAlterPrincipalOption p) Engine.SetPassword(s.Name.Value, p.Password.Value);
                    if (!Engine.LoginExists(s.Name.Value))
                        throw new SqlError(15151, "Cannot alter the login '" + s.Name.Value + "', because it does not exist or you do not have permission.");
                    return true;
                case AlterLoginEnableDisableStatement s:
                    // ENABLE and DISABLE change nothing here, so a disabled login can still sign
                    // in, unlike SQL Server.
                    if (!Engine.LoginExists(s.Name.Value))
                        throw new SqlError(15151, "Cannot alter the login '" + s.Name.Value + "', because it does not exist or you do not have permission.");
                    return true;
                case CreateLoginStatement s:
                    if (!(s.Source is PasswordCreateLoginSource ps)) throw new SqlError(40517, "Keyword or statement option 'CREATE LOGIN FROM WINDOWS' is not supported by this server.");
                    Engine.CreateLogin(s.Name.Value, ps.Password.Value);
                    return true;
                case DropLoginStatement s: Engine.DropLogin(s.Name.Value); return true;
                // These statements succeed without any effect, so grants, denials, role changes
                // and configuration do nothing here, whereas SQL Server applies them.
                case CreateUserStatement _: case AlterUserStatement _: case DropUserStatement _: case AlterRoleStatement _:
                case GrantStatement _: case RevokeStatement _: case DenyStatement _:
                case CheckpointStatement _: case UpdateStatisticsStatement _: case ReconfigureStatement _:
                    return true;
                default: return false;
            }
        }
    }
}
