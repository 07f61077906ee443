// Part of a stand-in for SQL Server: INSERT, UPDATE and DELETE. Values are converted to each column's declared
// T-SQL type on the way in (strings into money/int/date columns, dates truncated for date columns, ...), DEFAULTs
// and NOT NULL are applied as SQL Server applies them, and UPDATE/DELETE ... FROM with joins are rewritten for
// SQLite through the target's rowid.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    public sealed partial class Session
    {
        // the value written into a column: converted to its type, NULL refused where the column does not allow it
        static string Into(Translator tr, X value, ColumnMeta col, TableMeta t, string verb)
        {
            string v = tr.Cv(value, col.Type, Values.Assign);
            if (!col.Nullable) v = "tsql_nn(" + v + ", " + Translator.Lit(col.Name) + ", " + Translator.Lit(t.Name) + ", '" + verb + "')";
            return v;
        }

        X DefaultOf(Translator tr, ColumnMeta col)
        {
            if (col.Default == null) return new X("NULL", col.Type) { IsNull = true };
            var parser = new TSql160Parser(true);
            IList<ParseError> errors;
            ScalarExpression e;
            using (var r = new StringReader(col.Default)) e = parser.ParseExpression(r, out errors);
            if (errors.Count > 0) throw new SqlError(102, errors[0].Message);
            return tr.Expr(e, new Scope());
        }

        static NamedTableReference Target(DataModificationSpecification spec)
        {
            // SQL Server accepts an OUTPUT clause on INSERT, UPDATE and DELETE, but this stub
            // rejects it with error 40517. It also rejects any target that is not a plain named
            // table, such as a table variable.
            if (spec.OutputClause != null || spec.OutputIntoClause != null)
                throw new SqlError(40517, "Keyword or statement option 'OUTPUT' is not supported by this server.");
            var t = spec.Target as NamedTableReference;
            if (t == null) throw new SqlError(40517, "Keyword or statement option '" + spec.Target.GetType().Name + "' is not supported by this server.");
            return t;
        }

        int Insert(InsertStatement st, BatchContext ctx)
        {
            InsertSpecification spec = st.InsertSpecification;
            NamedTableReference target = Target(spec);
            var tr = new Translator(this, ctx);
            Translator.NoCtes(st.WithCtesAndXmlNamespaces);
            TableMeta t = tr.TableOf(target.SchemaObject);
            var cols = new List<ColumnMeta>();
            if (spec.Columns.Count > 0)
                foreach (ColumnReferenceExpression c in spec.Columns)
                {
                    string n = c.MultiPartIdentifier.Identifiers.Last().Value;
                    ColumnMeta m = t.Find(n);
                    if (m == null) throw new SqlError(207, "Invalid column name '" + n + "'.");
                    if (cols.Contains(m)) throw new SqlError(264, "The column name '" + m.Name + "' is specified more than once in the SET clause or column list of an INSERT. A column cannot be assigned more than one value in the same clause. Modify the clause to make sure that a column is updated only once. If this clause updates columns in a view, column name '" + m.Name + "' may appear twice in the view definition.");
                    cols.Add(m);
                }
            else cols.AddRange(t.Columns.Where(c => !c.Identity));
            ColumnMeta ident = t.IdentityColumn;
            if (ident != null && cols.Contains(ident))
                throw new SqlError(544, "Cannot insert explicit value for identity column in table '" + t.Name + "' when IDENTITY_INSERT is set to OFF.");
            List<ColumnMeta> rest = t.Columns.Where(c => !c.Identity && !cols.Contains(c)).ToList();
            List<ColumnMeta> all = cols.Concat(rest).ToList();
            string head = "INSERT INTO " + Translator.Q(t.Name) + (all.Count > 0 ? " (" + string.Join(", ", all.Select(c => Translator.Q(c.Name))) + ")" : "");
            string sql;
            List<string> firstRow = null;   // the first row's values, for the duplicate key message
            // Only VALUES (including DEFAULT VALUES) and INSERT ... SELECT are translated. INSERT
            // ... EXECUTE, which SQL Server supports, ends in error 40517 below.
            if (spec.InsertSource is ValuesInsertSource vs)
            {
                var rows = new List<string>();
                if (vs.IsDefaultValues)
                {
                    if (all.Count == 0) rows = null;
                    else rows.Add("(" + string.Join(", ", all.Select(c => Into(tr, DefaultOf(tr, c), c, t, "INSERT"))) + ")");
                }
                else
                    foreach (RowValue row in vs.RowValues)
                    {
                        if (row.ColumnValues.Count > cols.Count)
                            throw new SqlError(110, "There are fewer columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.");
                        if (row.ColumnValues.Count < cols.Count)
                            throw new SqlError(109, "There are more columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.");
                        var vals = new List<string>();
                        for (int i = 0; i < cols.Count; i++)
                        {
                            ScalarExpression e = row.ColumnValues[i];
                            X x = e is DefaultLiteral ? DefaultOf(tr, cols[i]) : tr.Expr(e, new Scope());
                            vals.Add(Into(tr, x, cols[i], t, "INSERT"));
                        }
                        foreach (ColumnMeta c in rest) vals.Add(Into(tr, DefaultOf(tr, c), c, t, "INSERT"));
                        rows.Add("(" + string.Join(", ", vals) + ")");
                        if (firstRow == null) firstRow = vals;
                    }
                sql = rows == null ? head + " DEFAULT VALUES" : head + " VALUES " + string.Join(", ", rows);
            }
            else if (spec.InsertSource is SelectInsertSource ss)
            {
                Compiled q = tr.Query(ss.Select, null, false);
                if (q.Columns.Count < cols.Count)
                    throw new SqlError(120, "The select list for the INSERT statement contains fewer items than the insert list. The number of SELECT values must match the number of INSERT columns.");
                if (q.Columns.Count > cols.Count)
                    throw new SqlError(121, "The select list for the INSERT statement contains more items than the insert list. The number of SELECT values must match the number of INSERT columns.");
                var vals = new List<string>();
                for (int i = 0; i < cols.Count; i++)
                    vals.Add(Into(tr, new X("\"__s\"." + Translator.Q(q.SqlNames[i]), q.Columns[i].Type), cols[i], t, "INSERT"));
                foreach (ColumnMeta c in rest) vals.Add(Into(tr, DefaultOf(tr, c), c, t, "INSERT"));
                sql = head + " SELECT " + string.Join(", ", vals) + " FROM (" + q.Sql + ") AS \"__s\"";
            }
            else throw new SqlError(40517, "Keyword or statement option 'INSERT ... EXECUTE' is not supported by this server.");

            try
            {
                return Atomic(true, () =>
                {
                    int n = NonQuery(sql, tr);
                    if (ident != null && n > 0) LastIdentity = ScalarRaw("SELECT last_insert_rowid()");
                    return n;
                });
            }
            catch (SqliteException e)
            {
                throw Constraint(e, t, "INSERT", firstRow == null ? (Func<List<string>, string>)null : keys => string.Join(", ", keys.Select(k =>
                {
                    int i = all.FindIndex(c => c.Name.Equals(k, StringComparison.OrdinalIgnoreCase));
                    object v = ScalarRaw("SELECT " + firstRow[i], tr);
                    return v == null ? "<NULL>" : v is string text && !all[i].Type.IsDateLike ? text : Values.ToText(v, all[i].Type, all[i].Type.IsDateLike ? 121 : -1);
                })));
            }
        }

        // the UPDATE/DELETE target among the FROM clause's tables (by alias or name); else the target is added
        Source TargetIn(Translator tr, NamedTableReference target, Scope sc, ref string from)
        {
            string name = target.SchemaObject.BaseIdentifier.Value;
            bool single = target.SchemaObject.SchemaIdentifier == null;
            Source s = single ? sc.Sources.FirstOrDefault(x => x.Table != null && string.Equals(x.Alias, name, StringComparison.OrdinalIgnoreCase)) : null;
            if (s == null) s = sc.Sources.FirstOrDefault(x => x.Table != null && string.Equals(x.Table.Name, name, StringComparison.OrdinalIgnoreCase));
            if (s != null) return s;
            TableMeta t = tr.TableOf(target.SchemaObject);
            s = Translator.TableSource(t, null);
            sc.Sources.Insert(0, s);
            from = Translator.Q(t.Name) + ", " + from;
            return s;
        }

        // the target of UPDATE/DELETE, and the FROM clause it is read through (null without one)
        Source TargetSource(Translator tr, NamedTableReference target, FromClause fromClause, Scope sc, out string from)
        {
            from = null;
            if (fromClause != null)
            {
                from = tr.From(fromClause, sc);
                return TargetIn(tr, target, sc, ref from);
            }
            Source src = Translator.TableSource(tr.TableOf(target.SchemaObject), null);
            sc.Sources.Add(src);
            return src;
        }

        int Update(UpdateStatement st, BatchContext ctx)
        {
            UpdateSpecification spec = st.UpdateSpecification;
            NamedTableReference target = Target(spec);
            var tr = new Translator(this, ctx);
            Translator.NoCtes(st.WithCtesAndXmlNamespaces);
            var sc = new Scope();
            string from;
            Source src = TargetSource(tr, target, spec.FromClause, sc, out from);
            TableMeta t = src.Table;
            var names = new List<string>();
            var values = new List<string>();
            foreach (SetClause set in spec.SetClauses)
            {
                var a = set as AssignmentSetClause;
                // SQL Server allows SET @variable = ... inside UPDATE, but this stub accepts only
                // column assignments. Like DELETE below, it also refuses WHERE CURRENT OF, which
                // SQL Server supports for cursors.
                if (a == null || a.Column == null) throw new SqlError(40517, "Keyword or statement option 'SET @variable' in UPDATE is not supported by this server.");
                string n = a.Column.MultiPartIdentifier.Identifiers.Last().Value;
                ColumnMeta col = t.Find(n);
                if (col == null) throw new SqlError(207, "Invalid column name '" + n + "'.");
                if (col.Identity) throw new SqlError(8102, "Cannot update identity column '" + col.Name + "'.");
                if (names.Contains(col.Name))
                    throw new SqlError(264, "The column name '" + col.Name + "' is specified more than once in the SET clause or column list of an INSERT. A column cannot be assigned more than one value in the same clause. Modify the clause to make sure that a column is updated only once. If this clause updates columns in a view, column name '" + col.Name + "' may appear twice in the view definition.");
                X x;
                if (a.NewValue is DefaultLiteral) x = DefaultOf(tr, col);
                else x = tr.Expr(a.AssignmentKind == AssignmentKind.Equals ? a.NewValue : Compound(a.Column, a.AssignmentKind, a.NewValue), sc);
                names.Add(col.Name);
                values.Add(Into(tr, x, col, t, "UPDATE"));
            }
            if (spec.WhereClause != null && spec.WhereClause.Cursor != null)
                throw new SqlError(40517, "Keyword or statement option 'WHERE CURRENT OF' is not supported by this server.");
            string where = spec.WhereClause != null ? " WHERE " + tr.Bool(spec.WhereClause.SearchCondition, sc) : "";
            // TOP becomes a plain LIMIT and its PERCENT option is never read. So TOP (10) PERCENT
            // updates at most 10 rows here, whereas SQL Server takes ten percent of the qualifying
            // rows.
            string top = spec.TopRowFilter != null ? " LIMIT " + tr.Expr(spec.TopRowFilter.Expression, sc).Sql : "";
            string sql;
            bool simple = top.Length == 0 && (spec.FromClause == null
                || spec.FromClause.TableReferences.Count == 1 && spec.FromClause.TableReferences[0] is NamedTableReference && sc.Sources.Count == 1);
            if (simple)
            {
                sql = "UPDATE " + Translator.Q(t.Name) + (src.Alias != t.Name ? " AS " + Translator.Q(src.Alias) : "") + " SET "
                    + string.Join(", ", names.Select((c, i) => Translator.Q(c) + " = " + values[i])) + where;
            }
            else
            {
                if (from == null) from = Translator.Q(t.Name);
                sql = "UPDATE " + Translator.Q(t.Name) + " SET " + string.Join(", ", names.Select((c, i) => Translator.Q(c) + " = \"__s\".\"__v" + i + "\""))
                    + " FROM (SELECT " + src.Ref + ".rowid AS \"__rid\"" + string.Concat(values.Select((v, i) => ", " + v + " AS \"__v" + i + "\""))
                    + " FROM " + from + where + top + ") AS \"__s\" WHERE " + Translator.Q(t.Name) + ".rowid = \"__s\".\"__rid\"";
            }
            try { return Atomic(true, () => NonQuery(sql, tr)); }
            catch (SqliteException e) { throw Constraint(e, t, "UPDATE"); }
        }

        int Delete(DeleteStatement st, BatchContext ctx)
        {
            DeleteSpecification spec = st.DeleteSpecification;
            NamedTableReference target = Target(spec);
            var tr = new Translator(this, ctx);
            Translator.NoCtes(st.WithCtesAndXmlNamespaces);
            var sc = new Scope();
            string from;
            Source src = TargetSource(tr, target, spec.FromClause, sc, out from);
            TableMeta t = src.Table;
            if (spec.WhereClause != null && spec.WhereClause.Cursor != null)
                throw new SqlError(40517, "Keyword or statement option 'WHERE CURRENT OF' is not supported by this server.");
            string where = spec.WhereClause != null ? " WHERE " + tr.Bool(spec.WhereClause.SearchCondition, sc) : "";
            // As in UPDATE, PERCENT is not read, so TOP (n) PERCENT deletes at most n rows rather
            // than n percent.
            string top = spec.TopRowFilter != null ? " LIMIT " + tr.Expr(spec.TopRowFilter.Expression, sc).Sql : "";
            string sql = from == null && top.Length == 0
                ? "DELETE FROM " + Translator.Q(t.Name) + where
                : "DELETE FROM " + Translator.Q(t.Name) + " WHERE rowid IN (SELECT " + src.Ref + ".rowid FROM " + (from ?? Translator.Q(t.Name)) + where + top + ")";
            try { return Atomic(true, () => NonQuery(sql, tr)); }
            catch (SqliteException e) { throw Constraint(e, t, "DELETE"); }
        }
    }
}
