// Part of a stand-in for SQL Server: translates T-SQL queries and expressions (as parsed by ScriptDom) into SQLite
// SQL, working out the T-SQL type of every expression on the way so that results carry SQL Server's column types
// and comparisons convert their operands the way SQL Server does.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    // a translated expression: SQLite text and the T-SQL type it has
    sealed class X
    {
        public string Sql;
        public SqlType Type;
        public bool IsNull;          // the NULL literal
        public bool Nullable = true;
        public string ColumnName;    // set for a plain column reference
        public X(string sql, SqlType type) { Sql = sql; Type = type; }
    }

    sealed class Source
    {
        public string Alias;         // what qualifiers match
        public string Ref;           // how its columns are written in SQL (quoted alias)
        public TableMeta Table;
        public List<ColumnInfo> Columns;
        public bool OuterSide;
    }

    sealed class Scope
    {
        public Scope Parent;
        public List<Source> Sources = new List<Source>();
    }

    sealed class Compiled
    {
        public string Sql;
        public List<ColumnInfo> Columns;
        public List<VariableReference> Assign;   // SELECT @v = ... targets, by column
        public List<string> SqlNames;            // the column names in the SQLite text
    }

    sealed partial class Translator
    {
        readonly Session session;
        readonly BatchContext ctx;
        public readonly List<KeyValuePair<string, object>> Params = new List<KeyValuePair<string, object>>();
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public Translator(Session session, BatchContext ctx) { this.session = session; this.ctx = ctx; }

        public static string Q(string name) { return "\"" + name.Replace("\"", "\"\"") + "\""; }
        public static string Lit(string s) { return "'" + s.Replace("'", "''") + "'"; }

        public string Param(object stored)
        {
            string name = "$p" + Params.Count;
            Params.Add(new KeyValuePair<string, object>(name, stored));
            return name;
        }

        // ================= queries =================

        public Compiled Select(SelectStatement st)
        {
            // WITH clauses (common table expressions) are rejected here with error 40517, while
            // SQL Server runs queries that begin with them.
            NoCtes(st.WithCtesAndXmlNamespaces);
            // SELECT ... INTO is refused in this stub, whereas SQL Server creates the new table
            // and fills it from the query.
            if (st.Into != null) throw Unsupported("SELECT ... INTO");
            return Query(st.QueryExpression, null, true);
        }

        // common table expressions are not taken
        public static void NoCtes(WithCtesAndXmlNamespaces w)
        {
            if (w != null) throw Unsupported("WITH");
        }

        public Compiled Query(QueryExpression q, Scope outer, bool allowAssign)
        {
            if (q is QuerySpecification qs) return Spec(qs, outer, allowAssign);
            Compiled inner;
            if (q is QueryParenthesisExpression qp) inner = Query(qp.QueryExpression, outer, false);
            else if (q is BinaryQueryExpression bq)
            {
                Compiled a = Member(bq.FirstQueryExpression, outer), b = Member(bq.SecondQueryExpression, outer);
                if (a.Columns.Count != b.Columns.Count)
                    throw new SqlError(205, "All queries combined using a UNION, INTERSECT or EXCEPT operator must have an equal number of expressions in their target lists.");
                string op = bq.BinaryQueryExpressionType == BinaryQueryExpressionType.Union ? (bq.All ? "UNION ALL" : "UNION")
                    : bq.BinaryQueryExpressionType == BinaryQueryExpressionType.Except ? "EXCEPT" : "INTERSECT";
                var cols = new List<ColumnInfo>();
                for (int i = 0; i < a.Columns.Count; i++)
                    cols.Add(new ColumnInfo { Name = a.Columns[i].Name, Type = SqlType.Higher(a.Columns[i].Type, b.Columns[i].Type), Nullable = a.Columns[i].Nullable || b.Columns[i].Nullable });
                inner = new Compiled { Sql = a.Sql + " " + op + " " + b.Sql, Columns = cols, SqlNames = a.SqlNames };
            }
            else throw Unsupported(q.GetType().Name);
            if (q.OrderByClause == null && q.OffsetClause == null) return inner;
            // ORDER BY over a combined query: by position or by name of its columns
            var sb = new StringBuilder("SELECT * FROM (" + inner.Sql + ")");
            var order = new List<string>();
            if (q.OrderByClause != null)
                foreach (var e in q.OrderByClause.OrderByElements)
                {
                    int pos = OrdinalOf(e.Expression, inner.Columns);
                    if (pos <= 0) throw new SqlError(104, "ORDER BY items must appear in the select list if the statement contains a UNION, INTERSECT or EXCEPT operator.");
                    order.Add(pos + (e.SortOrder == SortOrder.Descending ? " DESC" : ""));
                }
            if (order.Count > 0) sb.Append(" ORDER BY " + string.Join(", ", order));
            if (q.OffsetClause != null) sb.Append(Offset(q.OffsetClause, null));
            inner.Sql = sb.ToString();
            return inner;
        }

        // a member of UNION/EXCEPT/INTERSECT: SQLite takes no ORDER BY/LIMIT there, so those are wrapped
        Compiled Member(QueryExpression q, Scope outer)
        {
            Compiled c = Query(q, outer, false);
            var spec = q as QuerySpecification;
            if (q.OrderByClause != null || (spec != null && spec.TopRowFilter != null) || q is QueryParenthesisExpression || q is BinaryQueryExpression)
                c.Sql = "SELECT * FROM (" + c.Sql + ")";
            return c;
        }

        static int OrdinalOf(ScalarExpression e, List<ColumnInfo> cols)
        {
            if (e is IntegerLiteral il) return int.Parse(il.Value, Inv);
            if (e is ColumnReferenceExpression cr && cr.MultiPartIdentifier != null && cr.MultiPartIdentifier.Count == 1)
                for (int i = 0; i < cols.Count; i++)
                    if (string.Equals(cols[i].Name, cr.MultiPartIdentifier.Identifiers[0].Value, StringComparison.OrdinalIgnoreCase)) return i + 1;
            return 0;
        }

        Compiled Spec(QuerySpecification qs, Scope outer, bool allowAssign)
        {
            var sc = new Scope { Parent = outer };
            string from = qs.FromClause != null ? From(qs.FromClause, sc) : null;
            var cols = new List<ColumnInfo>();
            var sel = new List<string>();
            var aliases = new List<string>();    // select-list alias names, for ORDER BY
            var sqlNames = new List<string>();
            Func<string, string> As = n =>
            {
                string a = n.Length == 0 || sqlNames.Contains(n, StringComparer.OrdinalIgnoreCase) ? "__c" + sqlNames.Count : n;
                sqlNames.Add(a);
                return " AS " + Q(a);
            };
            List<VariableReference> assign = null;
            foreach (SelectElement el in qs.SelectElements)
            {
                if (el is SelectStarExpression star)
                {
                    string qual = star.Qualifier == null ? null : star.Qualifier.Identifiers.Last().Value;
                    bool any = false;
                    foreach (Source s in sc.Sources)
                    {
                        if (qual != null && !string.Equals(s.Alias, qual, StringComparison.OrdinalIgnoreCase)) continue;
                        any = true;
                        foreach (ColumnInfo c in s.Columns)
                        {
                            sel.Add(s.Ref + "." + Q(c.Name) + As(c.Name));
                            cols.Add(new ColumnInfo { Name = c.Name, Type = c.Type, Nullable = c.Nullable || s.OuterSide });
                            aliases.Add(null);
                        }
                    }
                    if (!any)
                    {
                        if (qual != null) throw new SqlError(4104, "The multi-part identifier \"" + string.Join(".", star.Qualifier.Identifiers.Select(i => i.Value)) + "\" could not be bound.");
                        throw new SqlError(263, "Must specify table to select from.");
                    }
                }
                else if (el is SelectScalarExpression se)
                {
                    X x = Expr(se.Expression, sc);
                    string name = se.ColumnName != null ? (se.ColumnName.Identifier != null ? se.ColumnName.Identifier.Value : se.ColumnName.Value) : x.ColumnName ?? "";
                    sel.Add(x.Sql + As(name));
                    cols.Add(new ColumnInfo { Name = name, Type = OutType(x.Type), Nullable = x.Nullable });
                    aliases.Add(se.ColumnName != null ? name : null);
                }
                else if (el is SelectSetVariable sv)
                {
                    if (!allowAssign) throw Unsupported("variable assignment here");
                    // Compound assignments such as SELECT @v += x are rejected here, although SQL
                    // Server accepts them in a select list.
                    if (sv.AssignmentKind != AssignmentKind.Equals) throw Unsupported("compound assignment in SELECT");
                    X x = Expr(sv.Expression, sc);
                    sel.Add(x.Sql + As(""));
                    cols.Add(new ColumnInfo { Name = "", Type = OutType(x.Type) });
                    aliases.Add(null);
                    (assign = assign ?? new List<VariableReference>()).Add(sv.Variable);
                }
                else throw Unsupported(el.GetType().Name);
            }
            if (assign != null && assign.Count != cols.Count)
                throw new SqlError(141, "A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.");

            var sb = new StringBuilder("SELECT ");
            if (qs.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT ");
            sb.Append(string.Join(", ", sel));
            if (from != null) sb.Append(" FROM ").Append(from);
            if (qs.WhereClause != null && qs.WhereClause.SearchCondition != null) sb.Append(" WHERE ").Append(Bool(qs.WhereClause.SearchCondition, sc));
            if (qs.GroupByClause != null)
            {
                var g = new List<string>();
                foreach (GroupingSpecification gs in qs.GroupByClause.GroupingSpecifications)
                {
                    // Only plain expressions are taken in GROUP BY here. ROLLUP, CUBE and GROUPING
                    // SETS, which SQL Server supports, throw error 40517.
                    if (!(gs is ExpressionGroupingSpecification eg)) throw Unsupported("GROUP BY " + gs.GetType().Name);
                    g.Add(Expr(eg.Expression, sc).Sql);
                }
                sb.Append(" GROUP BY ").Append(string.Join(", ", g));
            }
            if (qs.HavingClause != null) sb.Append(" HAVING ").Append(Bool(qs.HavingClause.SearchCondition, sc));
            if (qs.OrderByClause != null)
            {
                var o = new List<string>();
                foreach (ExpressionWithSortOrder e in qs.OrderByClause.OrderByElements)
                {
                    string item = null;
                    if (e.Expression is IntegerLiteral il) item = il.Value;
                    else if (e.Expression is ColumnReferenceExpression cr && cr.MultiPartIdentifier != null && cr.MultiPartIdentifier.Count == 1)
                    {
                        int k = aliases.FindIndex(a => a != null && string.Equals(a, cr.MultiPartIdentifier.Identifiers[0].Value, StringComparison.OrdinalIgnoreCase));
                        if (k >= 0) item = (k + 1).ToString(Inv);
                    }
                    if (item == null)
                    {
                        X x = Expr(e.Expression, sc);
                        item = x.Type.IsString && x.ColumnName == null ? "(" + x.Sql + ") COLLATE NOCASE" : x.Sql;
                    }
                    o.Add(item + (e.SortOrder == SortOrder.Descending ? " DESC" : ""));
                }
                sb.Append(" ORDER BY ").Append(string.Join(", ", o));
            }
            if (qs.TopRowFilter != null)
            {
                // TOP ... PERCENT is refused here, whereas SQL Server returns that share of the
                // rows.
                if (qs.TopRowFilter.Percent) throw Unsupported("TOP ... PERCENT");
                sb.Append(" LIMIT ").Append(Expr(qs.TopRowFilter.Expression, sc).Sql);
            }
            else if (qs.OffsetClause != null) sb.Append(Offset(qs.OffsetClause, sc));
            return new Compiled { Sql = sb.ToString(), Columns = cols, Assign = assign, SqlNames = sqlNames };
        }

        string Offset(OffsetClause o, Scope sc)
        {
            string off = Expr(o.OffsetExpression, sc).Sql;
            string fetch = o.FetchExpression != null ? Expr(o.FetchExpression, sc).Sql : "-1";
            return " LIMIT " + fetch + " OFFSET " + off;
        }

        static SqlType OutType(SqlType t)
        {
            if (t.IsString && t.Length == 0) { t = t.Clone(); t.Length = 1; }
            return t;
        }

        // ---- FROM ----

        public string From(FromClause f, Scope sc)
        {
            var parts = new List<string>();
            foreach (TableReference tr in f.TableReferences) parts.Add(TableRef(tr, sc));
            return string.Join(", ", parts);
        }

        string TableRef(TableReference tr, Scope sc)
        {
            switch (tr)
            {
                case NamedTableReference nt:
                {
                    string alias = nt.Alias != null ? nt.Alias.Value : null;
                    Source s = Named(nt.SchemaObject, alias, sc, out string sql);
                    sc.Sources.Add(s);
                    return sql;
                }
                case QualifiedJoin qj:
                {
                    int before = sc.Sources.Count;
                    string left = TableRef(qj.FirstTableReference, sc);
                    int mid = sc.Sources.Count;
                    string right = TableRef(qj.SecondTableReference, sc);
                    string kind;
                    switch (qj.QualifiedJoinType)
                    {
                        case QualifiedJoinType.LeftOuter: kind = " LEFT JOIN "; Mark(sc, mid, sc.Sources.Count); break;
                        case QualifiedJoinType.RightOuter: kind = " RIGHT JOIN "; Mark(sc, before, mid); break;
                        case QualifiedJoinType.FullOuter: kind = " FULL JOIN "; Mark(sc, before, sc.Sources.Count); break;
                        default: kind = " JOIN "; break;
                    }
                    return left + kind + right + " ON " + Bool(qj.SearchCondition, sc);
                }
                case UnqualifiedJoin uj:
                {
                    // CROSS APPLY and OUTER APPLY throw here, while SQL Server evaluates the right
                    // side once for each row of the left side.
                    if (uj.UnqualifiedJoinType != UnqualifiedJoinType.CrossJoin) throw Unsupported("CROSS/OUTER APPLY");
                    return TableRef(uj.FirstTableReference, sc) + " CROSS JOIN " + TableRef(uj.SecondTableReference, sc);
                }
                case JoinParenthesisTableReference jp:
                    return "(" + TableRef(jp.Join, sc) + ")";
                case QueryDerivedTable dt:
                {
                    Compiled c = Query(dt.QueryExpression, sc.Parent, false);
                    if (dt.Alias == null) throw new SqlError(102, "Incorrect syntax near ')'.");
                    var cols = new List<ColumnInfo>();
                    for (int i = 0; i < c.Columns.Count; i++)
                    {
                        string n = dt.Columns.Count > i ? dt.Columns[i].Value : c.Columns[i].Name;
                        if (string.IsNullOrEmpty(n))
                            throw new SqlError(8155, "No column name was specified for column " + (i + 1) + " of '" + dt.Alias.Value + "'.");
                        cols.Add(new ColumnInfo { Name = n, Type = c.Columns[i].Type, Nullable = c.Columns[i].Nullable });
                    }
                    string sql = "(" + c.Sql + ")";
                    if (dt.Columns.Count > 0)
                        sql = "(SELECT " + string.Join(", ", cols.Select((x, i) => "column" + (i + 1) + " AS " + Q(x.Name))) + " FROM (VALUES(" + string.Join(",", cols.Select(x => "NULL")) + ") UNION ALL " + c.Sql + ") LIMIT -1 OFFSET 1)";
                    sc.Sources.Add(new Source { Alias = dt.Alias.Value, Ref = Q(dt.Alias.Value), Columns = cols });
                    return sql + " AS " + Q(dt.Alias.Value);
                }
                default: throw Unsupported(tr.GetType().Name);
            }
        }

        static void Mark(Scope sc, int from, int to) { for (int i = from; i < to; i++) sc.Sources[i].OuterSide = true; }

        public TableMeta TableOf(SchemaObjectName name)
        {
            CheckDatabase(name);
            TableMeta t = session.Schema.Table(name.BaseIdentifier.Value);
            if (t == null) throw new SqlError(208, "Invalid object name '" + NameText(name) + "'.");
            return t;
        }

        void CheckDatabase(SchemaObjectName name)
        {
            // A name qualified with any database other than the session's is refused here, while
            // SQL Server resolves it in that database.
            if (name.DatabaseIdentifier != null && !string.Equals(name.DatabaseIdentifier.Value, session.Database, StringComparison.OrdinalIgnoreCase))
                throw Unsupported("a name in another database (" + NameText(name) + ")");
        }

        public static string NameText(SchemaObjectName n)
        {
            return string.Join(".", n.Identifiers.Select(i => i.Value));
        }

        Source Named(SchemaObjectName name, string alias, Scope sc, out string sql)
        {
            TableMeta t = TableOf(name);
            sql = Q(t.Name) + (alias != null ? " AS " + Q(alias) : "");
            return TableSource(t, alias);
        }

        public static Source TableSource(TableMeta t, string alias, bool bare = false)
        {
            return new Source
            {
                Alias = alias ?? t.Name, Ref = bare ? null : Q(alias ?? t.Name), Table = t,
                Columns = t.Columns.Select(c => new ColumnInfo { Name = c.Name, Type = c.Type, Nullable = c.Nullable }).ToList()
            };
        }

        // ================= expressions =================

        public X Expr(ScalarExpression e, Scope sc)
        {
            switch (e)
            {
                case ColumnReferenceExpression cr: return Column(cr, sc);
                case IntegerLiteral il:
                {
                    long v;
                    if (!long.TryParse(il.Value, NumberStyles.None, Inv, out v))
                        return new X(il.Value + ".0", SqlType.Decimal(Math.Min(38, il.Value.Length), 0));
                    return new X(il.Value, v <= int.MaxValue ? SqlType.Int : SqlType.Decimal(il.Value.Length, 0));
                }
                case NumericLiteral nl:
                {
                    string v = nl.Value;
                    int dot = v.IndexOf('.');
                    int scale = dot < 0 ? 0 : v.Length - dot - 1;
                    int prec = Math.Max(1, v.Replace(".", "").TrimStart('0').Length);
                    string sql = v.StartsWith(".") ? "0" + v : v.EndsWith(".") ? v + "0" : v;
                    return new X(sql, SqlType.Decimal(Math.Min(38, Math.Max(prec, scale)), scale));
                }
                case RealLiteral rl: return new X(rl.Value, SqlType.Float);
                case MoneyLiteral ml: return new X(ml.Value.TrimStart('$', '£', '€', '¥'), SqlType.Money);
                case StringLiteral sl:
                    return new X(Lit(sl.Value), sl.IsNational ? SqlType.NVarChar(Math.Max(1, sl.Value.Length)) : SqlType.VarChar(Math.Max(1, sl.Value.Length))) { Nullable = false };
                case NullLiteral _: return new X("NULL", SqlType.Int) { IsNull = true };
                case BinaryLiteral bl:
                {
                    string hex = bl.Value.Substring(2);
                    if (hex.Length % 2 == 1) hex = "0" + hex;
                    return new X("X'" + hex + "'", new SqlType(SqlTypeKind.VarBinary, Math.Max(1, hex.Length / 2)));
                }
                case VariableReference vr:
                {
                    Variable v = ctx.Get(vr.Name);
                    return new X(Param(v.Value), v.Type);
                }
                case GlobalVariableExpression gv: return Global(gv.Name);
                case ParenthesisExpression pe:
                {
                    X x = Expr(pe.Expression, sc);
                    return new X("(" + x.Sql + ")", x.Type) { IsNull = x.IsNull, Nullable = x.Nullable };
                }
                case UnaryExpression ue:
                {
                    X x = Expr(ue.Expression, sc);
                    if (x.Type.IsString) x = new X(Cv(x, SqlType.Float), SqlType.Float);
                    string op = ue.UnaryExpressionType == UnaryExpressionType.Negative ? "-" : ue.UnaryExpressionType == UnaryExpressionType.BitwiseNot ? "~" : "+";
                    return new X("(" + op + x.Sql + ")", x.Type);
                }
                case BinaryExpression be: return Binary(be, sc);
                case ScalarSubquery sq:
                {
                    Compiled c = Query(sq.QueryExpression, sc, false);
                    if (c.Columns.Count != 1)
                        throw new SqlError(116, "Only one expression can be specified in the select list when the subquery is not introduced with EXISTS.");
                    return new X("(" + c.Sql + ")", c.Columns[0].Type);
                }
                case SearchedCaseExpression sce:
                {
                    var thens = sce.WhenClauses.Select(w => Expr(w.ThenExpression, sc)).ToList();
                    X els = sce.ElseExpression != null ? Expr(sce.ElseExpression, sc) : null;
                    SqlType t = ResultType(thens, els);
                    var sb = new StringBuilder("CASE");
                    for (int i = 0; i < thens.Count; i++)
                        sb.Append(" WHEN ").Append(Bool(sce.WhenClauses[i].WhenExpression, sc)).Append(" THEN ").Append(Fit(thens[i], t));
                    if (els != null) sb.Append(" ELSE ").Append(Fit(els, t));
                    return new X(sb.Append(" END").ToString(), t);
                }
                case SimpleCaseExpression sce:
                {
                    X input = Expr(sce.InputExpression, sc);
                    var thens = sce.WhenClauses.Select(w => Expr(w.ThenExpression, sc)).ToList();
                    X els = sce.ElseExpression != null ? Expr(sce.ElseExpression, sc) : null;
                    SqlType t = ResultType(thens, els);
                    var sb = new StringBuilder("CASE");
                    for (int i = 0; i < thens.Count; i++)
                        sb.Append(" WHEN ").Append(Compare(input, "=", Expr(sce.WhenClauses[i].WhenExpression, sc))).Append(" THEN ").Append(Fit(thens[i], t));
                    if (els != null) sb.Append(" ELSE ").Append(Fit(els, t));
                    return new X(sb.Append(" END").ToString(), t);
                }
                case CoalesceExpression ce:
                {
                    var xs = ce.Expressions.Select(a => Expr(a, sc)).ToList();
                    SqlType t = ResultType(xs, null);
                    return new X("coalesce(" + string.Join(", ", xs.Select(a => Fit(a, t))) + ")", t) { Nullable = xs.All(a => a.Nullable) };
                }
                case NullIfExpression ni:
                {
                    X a = Expr(ni.FirstExpression, sc), b = Expr(ni.SecondExpression, sc);
                    Harmonize(ref a, ref b);
                    string first = a.Type.IsString && b.Type.IsString ? "(" + a.Sql + ") COLLATE NOCASE" : a.Sql;
                    return new X("nullif(" + first + ", " + b.Sql + ")", a.Type);
                }
                case IIfCall iif:
                {
                    X a = Expr(iif.ThenExpression, sc), b = Expr(iif.ElseExpression, sc);
                    SqlType t = ResultType(new List<X> { a }, b);
                    return new X("CASE WHEN " + Bool(iif.Predicate, sc) + " THEN " + Fit(a, t) + " ELSE " + Fit(b, t) + " END", t);
                }
                case CastCall cc: return Conversion(Expr(cc.Parameter, sc), DataType(cc.DataType, true), Values.Cast, null);
                case ConvertCall cv: return Conversion(Expr(cv.Parameter, sc), DataType(cv.DataType, true), Values.Cast, cv.Style == null ? null : Expr(cv.Style, sc));
                case TryCastCall tc: return Conversion(Expr(tc.Parameter, sc), DataType(tc.DataType, true), Values.Try, null);
                case TryConvertCall tv: return Conversion(Expr(tv.Parameter, sc), DataType(tv.DataType, true), Values.Try, tv.Style == null ? null : Expr(tv.Style, sc));
                // PARSE and TRY_PARSE here drop any culture given with USING and pass no style,
                // whereas SQL Server reads the string by that culture.
                case ParseCall pc: return Conversion(Expr(pc.StringValue, sc), DataType(pc.DataType, true), Values.Cast, null);
                case TryParseCall tp: return Conversion(Expr(tp.StringValue, sc), DataType(tp.DataType, true), Values.Try, null);
                case LeftFunctionCall lf:
                {
                    X s = Str(Expr(lf.Parameters[0], sc));
                    // A negative length gives an empty string here through max(..., 0). SQL Server
                    // raises an invalid length error for LEFT with a negative length.
                    return new X("substr(" + s.Sql + ", 1, max(" + Expr(lf.Parameters[1], sc).Sql + ", 0))", s.Type);
                }
                case RightFunctionCall rf:
                {
                    X s = Str(Expr(rf.Parameters[0], sc));
                    return new X("tsql_right(" + s.Sql + ", " + Expr(rf.Parameters[1], sc).Sql + ")", s.Type);
                }
                case ParameterlessCall pc:
                    if (pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp) return new X("tsql_now(0)", SqlType.DateTime);
                    if (pc.ParameterlessCallType == ParameterlessCallType.CurrentDate) return new X("tsql_cv(tsql_now(0), 'date', 'datetime', 0, -1)", SqlType.Date);
                    // SYSTEM_USER gives the login here. Every other parameterless call that
                    // reaches this line, such as CURRENT_USER, SESSION_USER or USER, gives the
                    // fixed text dbo, where SQL Server returns the session's database user name.
                    return new X(Lit(pc.ParameterlessCallType == ParameterlessCallType.SystemUser ? session.Login : "dbo"), SqlType.NVarChar(128));
                case FunctionCall fc: return Function(fc, sc);
                case DefaultLiteral _: throw new SqlError(102, "Incorrect syntax near the keyword 'DEFAULT'.");
                default: throw Unsupported(e.GetType().Name);
            }
        }

        X Column(ColumnReferenceExpression cr, Scope sc)
        {
            if (cr.ColumnType == ColumnType.Wildcard) throw new SqlError(102, "Incorrect syntax near '*'.");
            // $IDENTITY and $ROWGUID column references are refused here, while SQL Server maps
            // them to the table's identity and rowguid columns.
            if (cr.MultiPartIdentifier == null) throw Unsupported("$IDENTITY / $ROWGUID");
            IList<Identifier> ids = cr.MultiPartIdentifier.Identifiers;
            string col = ids[ids.Count - 1].Value;
            string qual = ids.Count >= 2 ? ids[ids.Count - 2].Value : null;
            bool qualSeen = false;
            for (Scope s = sc; s != null; s = s.Parent)
            {
                Source found = null;
                ColumnInfo info = null;
                foreach (Source src in s.Sources)
                {
                    if (qual != null && !string.Equals(src.Alias, qual, StringComparison.OrdinalIgnoreCase)) continue;
                    qualSeen |= qual != null;
                    foreach (ColumnInfo c in src.Columns)
                        if (string.Equals(c.Name, col, StringComparison.OrdinalIgnoreCase))
                        {
                            if (found != null) throw new SqlError(209, "Ambiguous column name '" + col + "'.");
                            found = src; info = c;
                        }
                }
                if (found != null)
                    return new X((found.Ref != null ? found.Ref + "." : "") + Q(info.Name), info.Type) { ColumnName = col, Nullable = info.Nullable || found.OuterSide };
                if (qualSeen) break;
            }
            if (qual != null && !qualSeen)
                throw new SqlError(4104, "The multi-part identifier \"" + string.Join(".", ids.Select(i => i.Value)) + "\" could not be bound.");
            throw new SqlError(207, "Invalid column name '" + col + "'.");
        }

        X Global(string name)
        {
            switch (name.ToUpperInvariant())
            {
                case "@@IDENTITY": return new X(Param(session.LastIdentity), SqlType.Decimal(38, 0));
                case "@@ROWCOUNT": return new X(Param((long)session.LastRowCount), SqlType.Int);
                case "@@TRANCOUNT": return new X(Param((long)session.TranCount), SqlType.Int);
                case "@@SPID": return new X(Param((long)session.Spid), new SqlType(SqlTypeKind.SmallInt));
                case "@@VERSION": return new X(Lit(Engine.Version), SqlType.NVarChar(300));
                // @@SERVICENAME gives the machine name here, the same as @@SERVERNAME, while SQL
                // Server returns the name of the instance's service.
                case "@@SERVERNAME": case "@@SERVICENAME": return new X(Lit(Environment.MachineName), SqlType.NVarChar(128));
                // @@LANGUAGE is fixed at us_english and @@DATEFIRST at 7 here, whereas SQL Server
                // reports the session's current language and DATEFIRST settings as changed by SET
                // LANGUAGE and SET DATEFIRST.
                case "@@LANGUAGE": return new X("'us_english'", SqlType.NVarChar(128));
                case "@@DATEFIRST": return new X("7", new SqlType(SqlTypeKind.TinyInt));
                case "@@MAX_PRECISION": return new X("38", new SqlType(SqlTypeKind.TinyInt));
                // @@FETCH_STATUS is fixed at -1 and @@NESTLEVEL at 0 here. SQL Server reports the
                // status of the last cursor fetch and the current procedure nesting depth.
                case "@@FETCH_STATUS": return new X("-1", SqlType.Int);
                case "@@NESTLEVEL": return new X("0", SqlType.Int);
                default: throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
            }
        }

        X Binary(BinaryExpression be, Scope sc)
        {
            X a = Expr(be.FirstExpression, sc), b = Expr(be.SecondExpression, sc);
            switch (be.BinaryExpressionType)
            {
                case BinaryExpressionType.Add:
                    if ((a.Type.IsString || a.IsNull) && (b.Type.IsString || b.IsNull) && !(a.IsNull && b.IsNull))
                    {
                        SqlType t = (a.Type.IsUnicode || b.Type.IsUnicode) ? new SqlType(SqlTypeKind.NVarChar) : new SqlType(SqlTypeKind.VarChar);
                        int la = a.IsNull ? 0 : a.Type.Length, lb = b.IsNull ? 0 : b.Type.Length;
                        t.Length = la < 0 || lb < 0 || la + lb > (t.IsUnicode ? 4000 : 8000) ? -1 : Math.Max(1, la + lb);
                        return new X("(" + a.Sql + " || " + b.Sql + ")", t);
                    }
                    if (a.Type.IsDateLike && b.Type.IsNumeric) return new X("tsql_dateadd('day', " + b.Sql + ", " + a.Sql + ")", a.Type);
                    if (b.Type.IsDateLike && a.Type.IsNumeric) return new X("tsql_dateadd('day', " + a.Sql + ", " + b.Sql + ")", b.Type);
                    return Arith(a, "+", b);
                case BinaryExpressionType.Subtract:
                    if (a.Type.IsDateLike && b.Type.IsNumeric) return new X("tsql_dateadd('day', -(" + b.Sql + "), " + a.Sql + ")", a.Type);
                    return Arith(a, "-", b);
                case BinaryExpressionType.Multiply: return Arith(a, "*", b);
                case BinaryExpressionType.Divide: return Arith(a, "/", b);
                case BinaryExpressionType.Modulo: return Arith(a, "%", b);
                case BinaryExpressionType.BitwiseAnd: return new X("(" + a.Sql + " & " + b.Sql + ")", SqlType.Higher(a.Type, b.Type));
                case BinaryExpressionType.BitwiseOr: return new X("(" + a.Sql + " | " + b.Sql + ")", SqlType.Higher(a.Type, b.Type));
                case BinaryExpressionType.BitwiseXor: return new X("((" + a.Sql + " | " + b.Sql + ") - (" + a.Sql + " & " + b.Sql + "))", SqlType.Higher(a.Type, b.Type));
                default: throw Unsupported("operator " + be.BinaryExpressionType);
            }
        }

        X Arith(X a, string op, X b)
        {
            if (a.IsNull && b.IsNull) return new X("NULL", SqlType.Int) { IsNull = true };
            if (a.IsNull) a = new X("NULL", b.Type);
            if (b.IsNull) b = new X("NULL", a.Type);
            if (a.Type.IsString && !b.Type.IsString) a = new X(Cv(a, b.Type), b.Type);
            else if (b.Type.IsString && !a.Type.IsString) b = new X(Cv(b, a.Type), a.Type);
            else if (a.Type.IsString && b.Type.IsString)
                throw new SqlError(8117, "Operand data type " + a.Type.Name + " is invalid for " + OpName(op) + " operator.");
            SqlType t = ArithType(a.Type, op, b.Type);
            if (op == "/")
            {
                bool intDiv = a.Type.IsInteger && b.Type.IsInteger || a.Type.Kind == SqlTypeKind.Bit || b.Type.Kind == SqlTypeKind.Bit && a.Type.IsInteger;
                return new X("tsql_div(" + a.Sql + ", " + b.Sql + ", " + (intDiv ? 1 : 0) + ")", t);
            }
            if (op == "%") return new X("tsql_mod(" + a.Sql + ", " + b.Sql + ")", t);
            return new X("(" + a.Sql + " " + op + " " + b.Sql + ")", t);
        }

        static string OpName(string op)
        {
            return op == "+" ? "add" : op == "-" ? "subtract" : op == "*" ? "multiply" : op == "/" ? "divide" : "modulo";
        }

        static SqlType ArithType(SqlType a, string op, SqlType b)
        {
            SqlType t = SqlType.Higher(a, b);
            if (t.Kind == SqlTypeKind.Bit) return SqlType.Int;
            if (t.IsDateLike) return t;
            if (t.Kind != SqlTypeKind.Decimal) return t;
            int p1 = a.DecimalPrecision, s1 = a.DecimalScale, p2 = b.DecimalPrecision, s2 = b.DecimalScale, p, s;
            switch (op)
            {
                case "*": p = p1 + p2 + 1; s = s1 + s2; break;
                case "/": s = Math.Max(6, s1 + p2 + 1); p = p1 - s1 + s2 + s; break;
                case "%": s = Math.Max(s1, s2); p = Math.Min(p1 - s1, p2 - s2) + s; break;
                default: s = Math.Max(s1, s2); p = Math.Max(p1 - s1, p2 - s2) + s + 1; break;
            }
            if (p > 38)
            {
                int whole = p - s;
                s = Math.Min(s, Math.Max(38 - whole, Math.Min(s, 6)));
                p = 38;
            }
            return SqlType.Decimal(p, s);
        }

        // type of CASE / COALESCE / IIF: the branch type of highest precedence
        static SqlType ResultType(List<X> xs, X els)
        {
            SqlType t = null;
            foreach (X x in xs) if (!x.IsNull) t = SqlType.Higher(t, x.Type);
            if (els != null && !els.IsNull) t = SqlType.Higher(t, els.Type);
            if (t == null) return SqlType.Int;
            if (t.IsString)
            {
                int len = 0;
                foreach (X x in xs.Concat(els == null ? new X[0] : new[] { els }))
                    if (!x.IsNull && x.Type.IsString) len = x.Type.Length < 0 || len < 0 ? -1 : Math.Max(len, x.Type.Length);
                t = t.Clone(); t.Length = len;
            }
            if (t.Kind == SqlTypeKind.Decimal)
            {
                int whole = 0, scale = 0;
                foreach (X x in xs.Concat(els == null ? new X[0] : new[] { els }))
                    if (!x.IsNull && x.Type.IsExact) { whole = Math.Max(whole, x.Type.DecimalPrecision - x.Type.DecimalScale); scale = Math.Max(scale, x.Type.DecimalScale); }
                t = SqlType.Decimal(Math.Min(38, whole + scale), scale);
            }
            return t;
        }

        // an operand made to fit type t where SQL Server would convert it (string <-> other types)
        string Fit(X x, SqlType t)
        {
            if (x.IsNull) return "NULL";
            if (x.Type.IsString != t.IsString || t.IsDateLike && !x.Type.IsDateLike)
                return Cv(x, t);
            return x.Sql;
        }

        // tsql_cv(value, target type, source type, mode, style)
        public string Cv(X x, SqlType dst, int mode = Values.Cast, string style = "-1")
        {
            if (x.IsNull) return "NULL";
            if (x.Type.SameAs(dst) && mode != Values.Try) return x.Sql;
            return "tsql_cv(" + x.Sql + ", '" + dst + "', '" + x.Type + "', " + mode + ", " + style + ")";
        }

        X Conversion(X x, SqlType dst, int mode, X style)
        {
            if (x.IsNull) return new X("NULL", dst);
            return new X(Cv(x, dst, mode, style == null ? "-1" : style.Sql), dst) { Nullable = x.Nullable || mode == Values.Try };
        }

        // a string operand (SQL Server converts to varchar for string functions)
        X Str(X x)
        {
            if (x.Type.IsString || x.IsNull) return x;
            SqlType t = SqlType.VarChar(30);
            return new X(Cv(x, t), t);
        }

        // a date operand: strings are read as dates the way SQL Server does
        X Dt(X x)
        {
            if (x.Type.IsDateLike || x.Type.Kind == SqlTypeKind.Time || x.IsNull) return x;
            return new X(Cv(x, SqlType.DateTime), SqlType.DateTime);
        }

        // a type as written; CAST/CONVERT read a string type without length as 30 characters, elsewhere as 1
        public static SqlType DataType(DataTypeReference d, bool inCast = false)
        {
            var p = d as ParameterizedDataTypeReference;
            string name = d.Name.BaseIdentifier.Value;
            if (p != null && p.Parameters.Count > 0)
                name += "(" + string.Join(",", p.Parameters.Select(l => l is MaxLiteral ? "max" : l.Value)) + ")";
            else
            {
                string n = name.ToLowerInvariant();
                if (inCast && (n == "varchar" || n == "nvarchar" || n == "char" || n == "nchar" || n == "varbinary" || n == "binary")) name += "(30)";
            }
            return SqlType.Parse(name);
        }

        // ================= predicates =================

        public string Bool(BooleanExpression b, Scope sc)
        {
            switch (b)
            {
                case BooleanComparisonExpression c:
                {
                    string op;
                    switch (c.ComparisonType)
                    {
                        case BooleanComparisonType.Equals: op = "="; break;
                        case BooleanComparisonType.GreaterThan: op = ">"; break;
                        case BooleanComparisonType.LessThan: op = "<"; break;
                        case BooleanComparisonType.GreaterThanOrEqualTo: case BooleanComparisonType.NotLessThan: op = ">="; break;
                        case BooleanComparisonType.LessThanOrEqualTo: case BooleanComparisonType.NotGreaterThan: op = "<="; break;
                        case BooleanComparisonType.NotEqualToBrackets: case BooleanComparisonType.NotEqualToExclamation: op = "<>"; break;
                        case BooleanComparisonType.IsDistinctFrom: op = "IS NOT"; break;
                        case BooleanComparisonType.IsNotDistinctFrom: op = "IS"; break;
                        default: throw Unsupported("comparison " + c.ComparisonType);
                    }
                    return Compare(Expr(c.FirstExpression, sc), op, Expr(c.SecondExpression, sc));
                }
                case BooleanBinaryExpression bb:
                    return "(" + Bool(bb.FirstExpression, sc) + (bb.BinaryExpressionType == BooleanBinaryExpressionType.And ? " AND " : " OR ") + Bool(bb.SecondExpression, sc) + ")";
                case BooleanNotExpression bn: return "(NOT " + Bool(bn.Expression, sc) + ")";
                case BooleanParenthesisExpression bp: return "(" + Bool(bp.Expression, sc) + ")";
                case BooleanIsNullExpression bi: return "(" + Expr(bi.Expression, sc).Sql + (bi.IsNot ? " IS NOT NULL)" : " IS NULL)");
                case BooleanTernaryExpression bt:
                {
                    X a = Expr(bt.FirstExpression, sc), lo = Expr(bt.SecondExpression, sc), hi = Expr(bt.ThirdExpression, sc);
                    string s = "(" + Compare(a, ">=", lo) + " AND " + Compare(a, "<=", hi) + ")";
                    return bt.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? "(NOT " + s + ")" : s;
                }
                case InPredicate ip:
                {
                    X a = Expr(ip.Expression, sc);
                    string list;
                    SqlType other;
                    if (ip.Subquery != null)
                    {
                        Compiled c = Query(ip.Subquery.QueryExpression, sc, false);
                        if (c.Columns.Count != 1)
                            throw new SqlError(116, "Only one expression can be specified in the select list when the subquery is not introduced with EXISTS.");
                        other = c.Columns[0].Type;
                        list = c.Sql;
                        if (a.Type.IsString && !other.IsString) a = new X(Cv(a, other), other);
                        else if (other.IsString && !a.Type.IsString && !a.IsNull) list = "SELECT tsql_cv(" + Q(c.SqlNames[0]) + ", '" + a.Type + "', '" + other + "', 0, -1) FROM (" + c.Sql + ")";
                    }
                    else
                    {
                        var items = new List<string>();
                        foreach (ScalarExpression v in ip.Values)
                        {
                            X x = Expr(v, sc), l = a;
                            Harmonize(ref l, ref x);
                            if (!ReferenceEquals(l, a)) a = l;
                            items.Add(x.Sql);
                        }
                        list = string.Join(", ", items);
                        other = a.Type;
                    }
                    string left = a.Type.IsString && (other.IsString || other.Kind == SqlTypeKind.UniqueIdentifier) ? "(" + a.Sql + ") COLLATE NOCASE" : a.Sql;
                    return "(" + left + (ip.NotDefined ? " NOT IN (" : " IN (") + list + "))";
                }
                case LikePredicate lp:
                {
                    X a = Str(Expr(lp.FirstExpression, sc)), p = Str(Expr(lp.SecondExpression, sc));
                    string esc = lp.EscapeExpression != null ? Expr(lp.EscapeExpression, sc).Sql : "NULL";
                    string s = "tsql_like(" + a.Sql + ", " + p.Sql + ", " + esc + ")";
                    return lp.NotDefined ? "(NOT " + s + ")" : "(" + s + ")";
                }
                case ExistsPredicate ep:
                    return "EXISTS (" + Query(ep.Subquery.QueryExpression, sc, false).Sql + ")";
                default: throw Unsupported(b.GetType().Name);
            }
        }

        public string Compare(X a, string op, X b)
        {
            Harmonize(ref a, ref b);
            bool text = (a.Type.IsString || a.Type.Kind == SqlTypeKind.UniqueIdentifier) && (b.Type.IsString || b.Type.Kind == SqlTypeKind.UniqueIdentifier);
            return "(" + (text && !a.IsNull ? "(" + a.Sql + ") COLLATE NOCASE" : a.Sql) + " " + op + " " + b.Sql + ")";
        }

        // converts the operand of lower precedence to the other's type where the stored forms differ
        void Harmonize(ref X a, ref X b)
        {
            if (a.IsNull || b.IsNull) return;
            SqlType ta = a.Type, tb = b.Type;
            if (ta.IsString && !tb.IsString && !tb.IsBinary) a = new X(Cv(a, tb), tb);
            else if (tb.IsString && !ta.IsString && !ta.IsBinary) b = new X(Cv(b, ta), ta);
        }

        static SqlError Unsupported(string what)
        {
            return new SqlError(40517, "Keyword or statement option '" + what + "' is not supported by this server.");
        }
    }
}
