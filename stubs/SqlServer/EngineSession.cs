// Part of a stand-in for SQL Server: a session (one client connection). It parses each batch with ScriptDom,
// runs its statements one by one on the session's own SQLite connection, and keeps what SQL Server keeps per
// connection: the current database, the transaction, SET options, @@IDENTITY/@@ROWCOUNT. Each statement runs
// under a SQLite savepoint, so a failing statement leaves an open transaction usable, as in SQL Server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    sealed class Variable { public SqlType Type; public object Value; }

    // what a batch keeps: its text and its variables
    sealed class BatchContext
    {
        public readonly string Text;
        public readonly Dictionary<string, Variable> Vars = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
        public BatchContext(string text) { Text = text; }

        public Variable Get(string name)
        {
            Variable v;
            if (!Vars.TryGetValue(name, out v)) throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
            return v;
        }
    }

    public sealed partial class Session : IDisposable
    {
        internal readonly Engine Engine;
        internal readonly string Login;
        internal readonly int Spid;
        SqliteConnection con;
        string database, file;
        SchemaCache schema;
        bool noCount;
        internal int TranCount;
        internal string DateFormat = "mdy";
        internal object LastIdentity;
        internal int LastRowCount;
        internal SqlError PendingError;

        internal Session(Engine engine, string database, string file, string login, int spid)
        {
            Engine = engine; Login = login; Spid = spid;
            Connect(database, file);
        }

        public string Database { get { return database; } }
        public bool InTransaction { get { return TranCount > 0; } }

        void Connect(string db, string path)
        {
            var c = Engine.Open(path, false);
            try
            {
                Functions.Register(c, this);
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = "SELECT count(*) FROM sqlite_master WHERE name = '__tsql_objects'";
                    if ((long)cmd.ExecuteScalar() == 0) Engine.Exec(c, SchemaCache.Setup);
                }
            }
            catch
            {
                c.Dispose();
                throw;
            }
            if (con != null) con.Dispose();
            con = c; database = db; file = path; schema = null;
        }

        // the tables of the current database, read again when another session or a restore changed them
        internal SchemaCache Schema
        {
            get
            {
                if (schema != null) return schema;
                long version = (long)ScalarRaw("PRAGMA schema_version") * 100000 + (long)ScalarRaw("PRAGMA user_version");
                int gen = Engine.Generation(database);
                var s = SchemaCache.Load(con);
                s.Version = version; s.Generation = gen;
                return schema = s;
            }
        }

        // read before each statement, so that the tsql_* functions never need to query while one runs
        void CheckSchema()
        {
            if (schema != null)
            {
                long version = (long)ScalarRaw("PRAGMA schema_version") * 100000 + (long)ScalarRaw("PRAGMA user_version");
                if (version != schema.Version || Engine.Generation(database) != schema.Generation) schema = null;
            }
            if (schema == null) schema = Schema;
        }

        // after a change of the tables' definitions: other sessions see it by user_version
        void SchemaChanged()
        {
            long v = (long)ScalarRaw("PRAGMA user_version");
            NonQuery("PRAGMA user_version = " + ((v + 1) % 100000));
            schema = null;
        }

        internal static string LastPart(string name)
        {
            string[] parts = name.Split('.');
            return parts[parts.Length - 1].Trim().Trim('[', ']', '"');
        }

        internal object ObjectId(string name, string type)
        {
            string[] parts = name.Split('.').Select(p => p.Trim().Trim('[', ']', '"')).ToArray();
            if (parts.Length >= 3 && parts[parts.Length - 3].Length > 0 && !parts[parts.Length - 3].Equals(database, StringComparison.OrdinalIgnoreCase)) return null;
            // Names of temporary tables always give null here; the check above already returns
            // null for tempdb..#t because tempdb differs from the current database. SQL Server's
            // OBJECT_ID('tempdb..#t') returns the temporary table's id.
            if (parts[parts.Length - 1].StartsWith("#")) return null;
            ObjectMeta o = Schema.Object(parts[parts.Length - 1]);
            if (o == null || (type != null && !o.Type.Equals(type.Trim(), StringComparison.OrdinalIgnoreCase))) return null;
            return (long)o.Id;
        }

        internal object IdentCurrent(string table)
        {
            TableMeta t = Schema.Table(table);
            if (t == null || t.IdentityColumn == null) return null;
            object v = ScalarRaw("SELECT seq FROM sqlite_sequence WHERE name = '" + t.Name.Replace("'", "''") + "'");
            return v ?? 1L;
        }

        // ---- running a batch ----

        public IEnumerable<StatementResult> Execute(string sql, IList<SqlParam> parameters)
        {
            var ctx = new BatchContext(sql);
            if (parameters != null)
                foreach (SqlParam p in parameters)
                {
                    SqlType t = p.Type ?? SqlType.NVarChar(-1);
                    ctx.Vars[p.Name.StartsWith("@") ? p.Name : "@" + p.Name] = new Variable { Type = t, Value = Values.ToStored(p.Value, t) };
                }
            IList<TSqlStatement> statements = Parse(sql);
            foreach (TSqlStatement st in statements)
            {
                var sink = new List<StatementResult>();
                SqlError error = null;
                PendingError = null;
                try { Run(st, ctx, sink); }
                catch (Exception e) { error = Map(e); }
                foreach (StatementResult r in sink) yield return r;
                // The first failing statement ends the whole batch, because the exception leaves
                // the iterator. SQL Server continues the batch after statement-level errors such
                // as a duplicate key (2627) or a NULL into a NOT NULL column (515) and runs the
                // following statements.
                if (error != null) throw error;
            }
        }

        static IList<TSqlStatement> Parse(string sql)
        {
            var parser = new TSql160Parser(true);
            IList<ParseError> errors;
            TSqlFragment f;
            using (var reader = new StringReader(sql ?? "")) f = parser.Parse(reader, out errors);
            if (errors.Count > 0) throw new SqlError(102, errors[0].Message);
            var list = new List<TSqlStatement>();
            var script = f as TSqlScript;
            if (script != null) foreach (TSqlBatch b in script.Batches) list.AddRange(b.Statements);
            return list;
        }

        internal SqlError Map(Exception e)
        {
            if (PendingError != null) { SqlError p = PendingError; PendingError = null; return p; }
            if (e is SqlError se) return se;
            if (e is SqliteException sx)
            {
                if (sx.SqliteErrorCode == 5 || sx.SqliteErrorCode == 6) return new SqlError(1222, "Lock request time out period exceeded.");
                string m = Detail(sx);
                Match x;
                if ((x = Regex.Match(m, @"no such table: (?:\w+\.)?(.+)$")).Success) return new SqlError(208, "Invalid object name '" + x.Groups[1].Value + "'.");
                if ((x = Regex.Match(m, @"no such column: (?:.*\.)?(.+)$")).Success) return new SqlError(207, "Invalid column name '" + x.Groups[1].Value + "'.");
                Console.Error.WriteLine("SQLite error: " + sx.Message);
                return new SqlError(sx.SqliteErrorCode == 1 ? 102 : 50000, "Incorrect syntax or unsupported construct (" + m + ").");
            }
            Console.Error.WriteLine("engine error: " + e);
            return new SqlError(50000, e.Message);
        }

        static string Detail(SqliteException e)
        {
            Match m = Regex.Match(e.Message, @"SQLite Error \d+: '(.*)'\.?$", RegexOptions.Singleline);
            return m.Success ? m.Groups[1].Value : e.Message;
        }

        // the error SQL Server gives for a broken constraint
        // keyValue: the text of the values the statement tried for the given key columns, when known
        SqlError Constraint(SqliteException e, TableMeta t, string verb, Func<List<string>, string> keyValue = null)
        {
            if (PendingError != null || e.SqliteErrorCode != 19) return Map(e);
            string m = Detail(e);
            if (m.StartsWith("UNIQUE constraint failed:") || m.StartsWith("PRIMARY KEY constraint failed:"))
            {
                var cols = m.Substring(m.IndexOf(':') + 1).Split(',').Select(c => LastPart(c)).ToList();
                foreach (ObjectMeta o in Schema.Objects)
                {
                    if (!string.Equals(o.Table, t.Name, StringComparison.OrdinalIgnoreCase) || o.Cols == null) continue;
                    var oc = o.Cols.TrimStart('!').Split(',').ToList();
                    if (oc.Count != cols.Count || !oc.All(c => cols.Contains(c, StringComparer.OrdinalIgnoreCase))) continue;
                    string dup = "";
                    try { string v = keyValue == null ? null : keyValue(oc); if (v != null) dup = " The duplicate key value is (" + v + ")."; }
                    catch (Exception) { }
                    if (o.Type == "PK" || o.Type == "UQ")
                        return new SqlError(2627, "Violation of " + (o.Type == "PK" ? "PRIMARY KEY" : "UNIQUE KEY") + " constraint '" + o.Name
                            + "'. Cannot insert duplicate key in object 'dbo." + t.Name + "'." + dup, 14);
                    if (o.Type == "IX")
                        return new SqlError(2601, "Cannot insert duplicate key row in object 'dbo." + t.Name + "' with unique index '" + o.Name + "'." + dup, 14);
                }
                return new SqlError(2627, "Violation of PRIMARY KEY constraint. Cannot insert duplicate key in object 'dbo." + t.Name + "'.", 14);
            }
            if (m.StartsWith("CHECK constraint failed:"))
                return new SqlError(547, "The " + verb + " statement conflicted with the CHECK constraint \"" + m.Substring(24).Trim() + "\". The conflict occurred in database \""
                    + database + "\", table \"dbo." + t.Name + "\".");
            if (m.StartsWith("NOT NULL constraint failed:"))
                return new SqlError(515, "Cannot insert the value NULL into column '" + LastPart(m.Substring(27)) + "', table '" + database + ".dbo." + t.Name
                    + "'; column does not allow nulls. " + verb + " fails.");
            // A failed foreign key also arrives as SQLite code 19, but it matches none of the
            // prefixes above. It therefore falls through to Map and becomes a generic error, where
            // SQL Server reports error 547 naming the FOREIGN KEY constraint.
            return Map(e);
        }

        // ---- SQLite helpers ----

        SqliteCommand Command(string sql, Translator tr)
        {
            var cmd = con.CreateCommand();
            cmd.CommandText = sql;
            cmd.CommandTimeout = 60;
            if (tr != null) foreach (var p in tr.Params) cmd.Parameters.AddWithValue(p.Key, p.Value ?? DBNull.Value);
            return cmd;
        }

        internal int NonQuery(string sql, Translator tr = null)
        {
            using (var cmd = Command(sql, tr)) return cmd.ExecuteNonQuery();
        }

        internal object ScalarRaw(string sql, Translator tr = null)
        {
            using (var cmd = Command(sql, tr))
            {
                object v = cmd.ExecuteScalar();
                return v is DBNull ? null : v;
            }
        }

        List<object[]> ReadRaw(string sql, Translator tr, int columns)
        {
            var rows = new List<object[]>();
            using (var cmd = Command(sql, tr))
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                {
                    var row = new object[columns];
                    for (int i = 0; i < columns; i++) { object v = r.GetValue(i); row[i] = v is DBNull ? null : v; }
                    rows.Add(row);
                }
            return rows;
        }

        // one statement made atomic: a savepoint inside a transaction, else its own transaction when it writes
        T Atomic<T>(bool write, Func<T> f)
        {
            if (TranCount > 0)
            {
                NonQuery("SAVEPOINT tsql_statement");
                try
                {
                    T r = f();
                    NonQuery("RELEASE tsql_statement");
                    return r;
                }
                catch
                {
                    try { NonQuery("ROLLBACK TO tsql_statement"); NonQuery("RELEASE tsql_statement"); } catch (SqliteException) { }
                    throw;
                }
            }
            if (!write) return f();
            NonQuery("BEGIN IMMEDIATE");
            try
            {
                T r = f();
                NonQuery("COMMIT");
                return r;
            }
            catch
            {
                try { NonQuery("ROLLBACK"); } catch (SqliteException) { }
                throw;
            }
        }

        // ---- transactions ----

        public void BeginTransaction()
        {
            if (TranCount == 0)
            {
                try { NonQuery("BEGIN IMMEDIATE"); }
                catch (SqliteException e) { throw Map(e); }
            }
            TranCount++;
        }

        public void Commit()
        {
            if (TranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (--TranCount == 0)
            {
                try { NonQuery("COMMIT"); }
                catch (SqliteException e) { TranCount = 1; throw Map(e); }
            }
        }

        public void Rollback()
        {
            if (TranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            TranCount = 0;
            try { NonQuery("ROLLBACK"); } catch (SqliteException) { }
        }

        public void ResetConnection()
        {
            if (TranCount > 0) Rollback();
            noCount = false;
            DateFormat = "mdy";
        }

        public void Dispose()
        {
            if (con == null) return;
            try { if (TranCount > 0) Rollback(); } catch (Exception) { }
            con.Dispose();
            con = null;
            Engine.Closed(this);
        }

        // ---- statements ----

        void Run(TSqlStatement st, BatchContext ctx, List<StatementResult> sink)
        {
            CheckSchema();
            switch (st)
            {
                case SelectStatement s: RunSelect(s, ctx, sink); return;
                case InsertStatement s: Count(sink, Insert(s, ctx)); return;
                case UpdateStatement s: Count(sink, Update(s, ctx)); return;
                case DeleteStatement s: Count(sink, Delete(s, ctx)); return;
                case IfStatement s:
                    if (Condition(s.Predicate, ctx)) Run(s.ThenStatement, ctx, sink);
                    else if (s.ElseStatement != null) Run(s.ElseStatement, ctx, sink);
                    return;
                case BeginEndBlockStatement s: foreach (TSqlStatement x in s.StatementList.Statements) Run(x, ctx, sink); return;
                case DeclareVariableStatement s:
                    foreach (DeclareVariableElement d in s.Declarations)
                    {
                        if (ctx.Vars.ContainsKey(d.VariableName.Value))
                            throw new SqlError(134, "The variable name '" + d.VariableName.Value + "' has already been declared. Variable names must be unique within a query batch or stored procedure.");
                        var v = new Variable { Type = Translator.DataType(d.DataType) };
                        ctx.Vars[d.VariableName.Value] = v;
                        if (d.Value != null) Assign(v, d.Value, ctx);
                    }
                    return;
                case SetVariableStatement s:
                {
                    Variable v = ctx.Get(s.Variable.Name);
                    ScalarExpression e = s.Expression;
                    if (s.AssignmentKind != AssignmentKind.Equals) e = Compound(s.Variable, s.AssignmentKind, e);
                    Assign(v, e, ctx);
                    LastRowCount = 1;
                    return;
                }
                case PredicateSetStatement s:
                    if ((s.Options & SetOptions.NoCount) != 0) noCount = s.IsOn;
                    return;
                case SetCommandStatement s:
                    foreach (SetCommand c in s.Commands)
                        if (c is GeneralSetCommand g && g.CommandType == GeneralSetCommandType.DateFormat)
                        {
                            string f = (g.Parameter is Literal l ? l.Value : g.Parameter is ColumnReferenceExpression cr ? cr.MultiPartIdentifier.Identifiers[0].Value
                                : Convert.ToString(Eval(g.Parameter, ctx))).ToLowerInvariant();
                            if (!new[] { "mdy", "dmy", "ymd", "ydm", "myd", "dym" }.Contains(f)) throw new SqlError(2741, "SET DATEFORMAT date order '" + f + "' is invalid.");
                            DateFormat = f;
                        }
                    return;
                case SetIdentityInsertStatement _: goto default;
                // These SET statements are accepted and have no effect here. In SQL Server, SET
                // ROWCOUNT limits the rows later statements return or change, SET TEXTSIZE
                // truncates text output, SET TRANSACTION ISOLATION LEVEL changes locking, and
                // ON/OFF options such as XACT_ABORT change how errors end a transaction.
                case SetTransactionIsolationLevelStatement _: case SetOnOffStatement _:
                case SetRowCountStatement _: case SetTextSizeStatement _: case SetErrorLevelStatement _:
                    return;
                case BeginTransactionStatement _: BeginTransaction(); return;
                case CommitTransactionStatement _: Commit(); return;
                // A savepoint or transaction name on ROLLBACK is not read, so ROLLBACK TRANSACTION
                // name always undoes the whole transaction and sets the count to zero. In SQL
                // Server, rolling back to a savepoint name undoes only the work after that
                // savepoint and leaves @@TRANCOUNT unchanged.
                case RollbackTransactionStatement _: Rollback(); return;
                case ExecuteStatement s: Exec(s, ctx, sink); return;
                case UseStatement s:
                {
                    string canonical;
                    string f = Engine.FileOf(s.DatabaseName.Value, out canonical);
                    if (f == null) throw new SqlError(911, "Database '" + s.DatabaseName.Value + "' does not exist. Make sure that the name is entered correctly.");
                    // An open transaction is rolled back when the database changes, because the
                    // session moves to another SQLite connection. In SQL Server, USE inside a
                    // transaction leaves that transaction open and its work pending.
                    if (TranCount > 0) Rollback();
                    Connect(canonical, f);
                    return;
                }
                default:
                    if (Ddl(st, ctx)) return;
                    if (Admin(st, ctx, sink)) return;
                    throw new SqlError(40517, "Keyword or statement option '" + st.GetType().Name.Replace("Statement", "") + "' is not supported by this server.");
            }
        }

        void Count(List<StatementResult> sink, int n)
        {
            LastRowCount = n;
            sink.Add(new StatementResult { RowCount = noCount ? -1 : n });
        }

        static ScalarExpression Compound(ScalarExpression target, AssignmentKind kind, ScalarExpression value)
        {
            BinaryExpressionType t;
            switch (kind)
            {
                case AssignmentKind.AddEquals: case AssignmentKind.ConcatEquals: t = BinaryExpressionType.Add; break;
                case AssignmentKind.SubtractEquals: t = BinaryExpressionType.Subtract; break;
                case AssignmentKind.MultiplyEquals: t = BinaryExpressionType.Multiply; break;
                case AssignmentKind.DivideEquals: t = BinaryExpressionType.Divide; break;
                case AssignmentKind.ModEquals: t = BinaryExpressionType.Modulo; break;
                case AssignmentKind.BitwiseAndEquals: t = BinaryExpressionType.BitwiseAnd; break;
                case AssignmentKind.BitwiseOrEquals: t = BinaryExpressionType.BitwiseOr; break;
                default: t = BinaryExpressionType.BitwiseXor; break;
            }
            return new BinaryExpression { FirstExpression = target, SecondExpression = value, BinaryExpressionType = t };
        }

        // a scalar expression's value (stored form)
        internal object Eval(ScalarExpression e, BatchContext ctx, SqlType want = null)
        {
            if (e == null) return null;
            var tr = new Translator(this, ctx);
            X x = tr.Expr(e, new Scope());
            object v = ScalarRaw("SELECT " + x.Sql, tr);
            if (want != null) v = Values.Convert(v, x.Type, want, Values.Cast, -1, DateFormat);
            else if (x.Type.IsString && v != null && !(v is string)) v = Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
            return v;
        }

        void Assign(Variable v, ScalarExpression e, BatchContext ctx)
        {
            try { v.Value = Eval(e, ctx, v.Type); }
            catch (SqliteException x) { throw Map(x); }
        }

        bool Condition(BooleanExpression b, BatchContext ctx)
        {
            var tr = new Translator(this, ctx);
            string sql = "SELECT CASE WHEN " + tr.Bool(b, new Scope()) + " THEN 1 ELSE 0 END";
            try { return Convert.ToInt64(ScalarRaw(sql, tr)) == 1; }
            catch (SqliteException e) { throw Map(e); }
        }

        void RunSelect(SelectStatement s, BatchContext ctx, List<StatementResult> sink)
        {
            var tr = new Translator(this, ctx);
            Compiled c = tr.Select(s);
            List<object[]> raw;
            try { raw = Atomic(false, () => ReadRaw(c.Sql, tr, c.Columns.Count)); }
            catch (SqliteException e) { throw Map(e); }
            LastRowCount = raw.Count;
            if (c.Assign != null)
            {
                foreach (object[] row in raw)
                    for (int i = 0; i < row.Length; i++)
                    {
                        Variable v = ctx.Get(c.Assign[i].Name);
                        v.Value = Values.Convert(row[i], c.Columns[i].Type, v.Type, Values.Cast, -1, DateFormat);
                    }
                return;
            }
            var rows = new List<object[]>(raw.Count);
            foreach (object[] row in raw)
            {
                for (int i = 0; i < row.Length; i++) row[i] = Values.ToClr(row[i], c.Columns[i].Type);
                rows.Add(row);
            }
            sink.Add(new StatementResult { Columns = c.Columns, Rows = rows, RowCount = noCount ? -1 : rows.Count });
        }

        // ---- EXEC ----

        void Exec(ExecuteStatement s, BatchContext ctx, List<StatementResult> sink)
        {
            ExecutableEntity entity = s.ExecuteSpecification.ExecutableEntity;
            if (entity is ExecutableStringList list)
            {
                string text = string.Concat(list.Strings.Select(x => Convert.ToString(Eval(x, ctx))));
                Nested(text, new BatchContext(text), sink);
                return;
            }
            var proc = entity as ExecutableProcedureReference;
            if (proc == null || proc.ProcedureReference.ProcedureReference == null) throw new SqlError(40517, "This form of EXECUTE is not supported by this server.");
            string name = proc.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value;
            IList<ExecuteParameter> args = proc.Parameters;
            switch (name.ToLowerInvariant())
            {
                case "sp_executesql":
                {
                    if (args.Count == 0) throw new SqlError(201, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.");
                    string text = Convert.ToString(Eval(args[0].ParameterValue, ctx));
                    var inner = new BatchContext(text);
                    if (args.Count > 1)
                    {
                        string decl = Convert.ToString(Eval(args[1].ParameterValue, ctx)) ?? "";
                        var declared = new List<KeyValuePair<string, SqlType>>();
                        foreach (Match m in Regex.Matches(decl, @"(@\w+)\s+(\w+(?:\s*\([^)]*\))?)(?:\s+(?:OUTPUT|OUT))?"))
                            declared.Add(new KeyValuePair<string, SqlType>(m.Groups[1].Value, SqlType.Parse(m.Groups[2].Value)));
                        for (int i = 2; i < args.Count; i++)
                        {
                            ExecuteParameter a = args[i];
                            int k = a.Variable != null ? declared.FindIndex(d => d.Key.Equals(a.Variable.Name, StringComparison.OrdinalIgnoreCase)) : i - 2;
                            if (k < 0 || k >= declared.Count) throw new SqlError(8145, (a.Variable != null ? a.Variable.Name : "parameter") + " is not a parameter for procedure sp_executesql.");
                            inner.Vars[declared[k].Key] = new Variable { Type = declared[k].Value, Value = Eval(a.ParameterValue, ctx, declared[k].Value) };
                        }
                        // Parameters marked OUTPUT in the declaration string are parsed like any
                        // other, and their values are never copied back to the caller's variables
                        // after the inner batch runs. SQL Server's sp_executesql writes OUTPUT
                        // parameters back to the variables passed for them.
                        foreach (var d in declared) if (!inner.Vars.ContainsKey(d.Key)) inner.Vars[d.Key] = new Variable { Type = d.Value };
                    }
                    Nested(text, inner, sink);
                    return;
                }
                // These system procedures are accepted and do nothing here: no configuration, role
                // membership, database owner or default database changes. SQL Server carries out
                // each of them and reports errors for bad arguments.
                case "sp_configure": case "sp_addrolemember": case "sp_addsrvrolemember": case "sp_changedbowner": case "sp_defaultdb":
                    return;
                default:
                    throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
            }
        }

        void Nested(string text, BatchContext inner, List<StatementResult> sink)
        {
            foreach (TSqlStatement st in Parse(text)) Run(st, inner, sink);
        }
    }
}
