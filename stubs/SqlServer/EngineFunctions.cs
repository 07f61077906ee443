// Part of a stand-in for SQL Server: T-SQL's built-in functions, translated to SQLite expressions, and the
// helper functions (tsql_*) registered on every SQLite connection that do what SQLite has no equivalent for.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    sealed partial class Translator
    {
        X Function(FunctionCall fc, Scope sc)
        {
            string name = fc.FunctionName.Value.ToUpperInvariant();
            IList<ScalarExpression> args = fc.Parameters;
            Func<int, X> A = i => Expr(args[i], sc);
            string distinct = fc.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
            X r = Builtin(name, args, A, distinct, sc);
            if (fc.OverClause != null)
            {
                var over = new List<string>();
                if (fc.OverClause.Partitions.Count > 0) over.Add("PARTITION BY " + string.Join(", ", fc.OverClause.Partitions.Select(p => Expr(p, sc).Sql)));
                if (fc.OverClause.OrderByClause != null)
                    over.Add("ORDER BY " + string.Join(", ", fc.OverClause.OrderByClause.OrderByElements.Select(o => Expr(o.Expression, sc).Sql + (o.SortOrder == SortOrder.Descending ? " DESC" : ""))));
                r = new X(r.Sql + " OVER (" + string.Join(" ", over) + ")", r.Type);
            }
            return r;
        }

        static string Part(ScalarExpression e)
        {
            if (e is ColumnReferenceExpression c && c.MultiPartIdentifier != null) return Values.Part(c.MultiPartIdentifier.Identifiers.Last().Value);
            if (e is Literal s) return Values.Part(s.Value);
            throw new SqlError(155, "The datepart is not a recognized datepart option.");
        }

        X Builtin(string name, IList<ScalarExpression> args, Func<int, X> A, string distinct, Scope sc)
        {
            int n = args.Count;
            switch (name)
            {
                // ---- aggregates ----
                case "COUNT": case "COUNT_BIG":
                {
                    bool star = n == 1 && args[0] is ColumnReferenceExpression c && c.ColumnType == ColumnType.Wildcard;
                    return new X("count(" + (star ? "*" : distinct + A(0).Sql) + ")", name == "COUNT" ? SqlType.Int : SqlType.BigInt) { Nullable = false };
                }
                case "SUM":
                {
                    X x = A(0);
                    if (x.Type.IsString || x.Type.IsDateLike || x.Type.Kind == SqlTypeKind.Bit)
                        throw new SqlError(8117, "Operand data type " + x.Type.Name + " is invalid for sum operator.");
                    SqlType t = x.Type.Kind == SqlTypeKind.Decimal ? SqlType.Decimal(38, x.Type.Scale)
                        : x.Type.IsMoney ? SqlType.Money : x.Type.Kind == SqlTypeKind.Real ? SqlType.Float
                        : x.Type.Kind == SqlTypeKind.TinyInt || x.Type.Kind == SqlTypeKind.SmallInt ? SqlType.Int : x.Type;
                    return new X("sum(" + distinct + x.Sql + ")", t);
                }
                case "AVG":
                {
                    X x = A(0);
                    if (x.Type.IsString || x.Type.IsDateLike)
                        throw new SqlError(8117, "Operand data type " + x.Type.Name + " is invalid for avg operator.");
                    if (x.Type.IsInteger) return new X("CAST(avg(" + distinct + x.Sql + ") AS INTEGER)", x.Type.Kind == SqlTypeKind.BigInt ? SqlType.BigInt : SqlType.Int);
                    SqlType t = x.Type.Kind == SqlTypeKind.Decimal ? SqlType.Decimal(38, Math.Max(6, (int)x.Type.Scale)) : x.Type.IsMoney ? SqlType.Money : SqlType.Float;
                    return new X("avg(" + distinct + x.Sql + ")", t);
                }
                case "MIN": case "MAX":
                {
                    X x = A(0);
                    string arg = x.Type.IsString && x.ColumnName == null ? "(" + x.Sql + ") COLLATE NOCASE" : x.Sql;
                    return new X(name.ToLowerInvariant() + "(" + distinct + arg + ")", x.Type);
                }
                case "STRING_AGG":
                {
                    X x = Str(A(0));
                    return new X("group_concat(" + x.Sql + ", " + A(1).Sql + ")", new SqlType(x.Type.IsUnicode ? SqlTypeKind.NVarChar : SqlTypeKind.VarChar, -1));
                }
                case "ROW_NUMBER": case "RANK": case "DENSE_RANK": return new X(name.ToLowerInvariant() + "()", SqlType.BigInt);
                case "NTILE": return new X("ntile(" + A(0).Sql + ")", SqlType.BigInt);
                case "LAG": case "LEAD": case "FIRST_VALUE": case "LAST_VALUE":
                {
                    X x = A(0);
                    return new X(name.ToLowerInvariant() + "(" + string.Join(", ", Enumerable.Range(0, n).Select(i => i == 0 ? x.Sql : A(i).Sql)) + ")", x.Type);
                }

                // ---- NULL handling ----
                case "ISNULL":
                {
                    X a = A(0), b = A(1);
                    if (a.IsNull) return b;
                    return new X("ifnull(" + a.Sql + ", " + (b.IsNull ? "NULL" : Cv(b, a.Type)) + ")", a.Type) { Nullable = b.Nullable };
                }

                // ---- strings ----
                case "LEN": return new X("length(rtrim(" + Str(A(0)).Sql + "))", SqlType.Int);
                case "DATALENGTH":
                {
                    X x = A(0);
                    if (x.Type.IsString) return new X("(length(" + x.Sql + ")" + (x.Type.IsUnicode ? " * 2" : "") + ")", SqlType.Int);
                    if (x.Type.IsBinary) return new X("length(" + x.Sql + ")", SqlType.Int);
                    return new X("CASE WHEN " + x.Sql + " IS NULL THEN NULL ELSE " + SchemaCache.ByteLength(x.Type) + " END", SqlType.Int);
                }
                case "LTRIM": case "RTRIM": case "TRIM":
                {
                    X x = Str(A(0));
                    string f = name == "LTRIM" ? "ltrim" : name == "RTRIM" ? "rtrim" : "trim";
                    return new X(f + "(" + x.Sql + (n > 1 ? ", " + A(1).Sql : "") + ")", x.Type);
                }
                case "UPPER": case "LOWER": { X x = Str(A(0)); return new X("tsql_case(" + x.Sql + ", " + (name == "UPPER" ? 1 : 0) + ")", x.Type); }
                case "SUBSTRING":
                {
                    X x = A(0);
                    if (!x.Type.IsBinary) x = Str(x);
                    return new X("substr(" + x.Sql + ", " + A(1).Sql + ", max(" + A(2).Sql + ", 0))", x.Type);
                }
                case "REPLACE":
                {
                    X x = Str(A(0));
                    return new X("tsql_replace(" + x.Sql + ", " + Str(A(1)).Sql + ", " + Str(A(2)).Sql + ")", new SqlType(x.Type.IsUnicode ? SqlTypeKind.NVarChar : SqlTypeKind.VarChar, x.Type.Length < 0 ? -1 : 8000 / (x.Type.IsUnicode ? 2 : 1)));
                }
                case "CHARINDEX": return new X("tsql_charindex(" + Str(A(0)).Sql + ", " + Str(A(1)).Sql + ", " + (n > 2 ? A(2).Sql : "1") + ")", SqlType.Int);
                case "PATINDEX": return new X("tsql_patindex(" + Str(A(0)).Sql + ", " + Str(A(1)).Sql + ")", SqlType.Int);
                case "REPLICATE": { X x = Str(A(0)); return new X("tsql_replicate(" + x.Sql + ", " + A(1).Sql + ")", new SqlType(x.Type.Kind, -1)); }
                case "SPACE": return new X("tsql_replicate(' ', " + A(0).Sql + ")", SqlType.VarChar(8000));
                case "REVERSE": { X x = Str(A(0)); return new X("tsql_reverse(" + x.Sql + ")", x.Type); }
                case "STUFF":
                {
                    X x = Str(A(0));
                    return new X("tsql_stuff(" + x.Sql + ", " + A(1).Sql + ", " + A(2).Sql + ", " + Str(A(3)).Sql + ")", new SqlType(x.Type.Kind, -1));
                }
                case "CONCAT":
                {
                    var xs = Enumerable.Range(0, n).Select(A).ToList();
                    bool uni = xs.Any(x => x.Type.IsUnicode);
                    return new X("(" + string.Join(" || ", xs.Select(x => "ifnull(" + (x.IsNull ? "NULL" : Cv(x, new SqlType(uni ? SqlTypeKind.NVarChar : SqlTypeKind.VarChar, -1))) + ", '')")) + ")",
                        new SqlType(uni ? SqlTypeKind.NVarChar : SqlTypeKind.VarChar, -1)) { Nullable = false };
                }
                case "STR":
                    return new X("tsql_str(" + A(0).Sql + ", " + (n > 1 ? A(1).Sql : "10") + ", " + (n > 2 ? A(2).Sql : "0") + ")", SqlType.VarChar(n > 1 && args[1] is IntegerLiteral il ? int.Parse(il.Value, Inv) : 10));
                case "FORMAT":
                {
                    X x = A(0);
                    return new X("tsql_format(" + x.Sql + ", '" + x.Type + "', " + A(1).Sql + ", " + (n > 2 ? A(2).Sql : "NULL") + ")", SqlType.NVarChar(4000));
                }
                case "QUOTENAME":
                {
                    string q = n > 1 ? A(1).Sql : "'['";
                    return new X("tsql_quotename(" + Str(A(0)).Sql + ", " + q + ")", SqlType.NVarChar(258));
                }
                case "ISNUMERIC": return new X("tsql_isnumeric(" + A(0).Sql + ")", SqlType.Int);
                case "ISDATE": return new X("tsql_isdate(" + A(0).Sql + ")", SqlType.Int);
                case "CHAR": return new X("char(" + A(0).Sql + ")", SqlType.VarChar(1));
                case "NCHAR": return new X("char(" + A(0).Sql + ")", SqlType.NVarChar(1));
                case "ASCII": case "UNICODE": return new X("unicode(" + Str(A(0)).Sql + ")", SqlType.Int);
                // NEWSEQUENTIALID gives a random GUID exactly as NEWID does. SQL Server generates
                // increasing values for it on a machine and accepts it only in a DEFAULT
                // constraint.
                case "NEWID": case "NEWSEQUENTIALID": return new X("tsql_newid()", new SqlType(SqlTypeKind.UniqueIdentifier));

                // ---- numbers ----
                case "ABS": { X x = A(0); return new X("abs(" + x.Sql + ")", x.Type); }
                case "ROUND":
                {
                    X x = A(0);
                    return new X("tsql_round(" + x.Sql + ", " + A(1).Sql + ", " + (n > 2 ? A(2).Sql : "0") + ", " + (x.Type.IsInteger ? 1 : 0) + ")", x.Type);
                }
                case "CEILING": case "FLOOR":
                {
                    X x = A(0);
                    SqlType t = x.Type.Kind == SqlTypeKind.Decimal ? SqlType.Decimal(x.Type.Precision, 0) : x.Type.IsString ? SqlType.Float : x.Type;
                    return new X("tsql_math('" + name + "', " + x.Sql + ", NULL)", t);
                }
                case "POWER": { X x = A(0); return new X("tsql_math('POWER', " + x.Sql + ", " + A(1).Sql + ")", x.Type.IsExact ? x.Type : SqlType.Float); }
                case "SQRT": case "EXP": case "LOG": case "LOG10": case "SQUARE": case "SIN": case "COS": case "TAN": case "ATAN":
                    return new X("tsql_math('" + name + "', " + A(0).Sql + ", " + (n > 1 ? A(1).Sql : "NULL") + ")", SqlType.Float);
                case "SIGN": { X x = A(0); return new X("(CASE WHEN " + x.Sql + " > 0 THEN 1 WHEN " + x.Sql + " < 0 THEN -1 WHEN " + x.Sql + " = 0 THEN 0 END)", x.Type); }
                case "PI": return new X("3.141592653589793", SqlType.Float);
                // Any seed argument is ignored: every call draws from an unseeded per-thread
                // Random. In SQL Server, RAND(seed) gives a repeatable value for the same seed.
                case "RAND": return new X("tsql_math('RAND', NULL, NULL)", SqlType.Float);

                // ---- dates ----
                case "GETDATE": return new X("tsql_now(0)", SqlType.DateTime) { Nullable = false };
                case "GETUTCDATE": return new X("tsql_now(1)", SqlType.DateTime) { Nullable = false };
                // SYSDATETIMEOFFSET is typed datetime2 here and carries no offset. SQL Server
                // returns a datetimeoffset that includes the server's time zone offset.
                case "SYSDATETIME": case "SYSDATETIMEOFFSET": return new X("tsql_now(0)", new SqlType(SqlTypeKind.DateTime2)) { Nullable = false };
                case "SYSUTCDATETIME": return new X("tsql_now(1)", new SqlType(SqlTypeKind.DateTime2)) { Nullable = false };
                case "DATEADD":
                {
                    X d = Dt(A(2));
                    return new X("tsql_dateadd('" + Part(args[0]) + "', " + A(1).Sql + ", " + d.Sql + ")", d.Type);
                }
                case "DATEDIFF": case "DATEDIFF_BIG":
                    return new X("tsql_datediff('" + Part(args[0]) + "', " + Dt(A(1)).Sql + ", " + Dt(A(2)).Sql + ")", name == "DATEDIFF" ? SqlType.Int : SqlType.BigInt);
                case "DATEPART": return new X("tsql_datepart('" + Part(args[0]) + "', " + Dt(A(1)).Sql + ")", SqlType.Int);
                case "DATENAME": return new X("tsql_datename('" + Part(args[0]) + "', " + Dt(A(1)).Sql + ")", SqlType.NVarChar(30));
                case "YEAR": case "MONTH": case "DAY":
                    return new X("tsql_datepart('" + name.ToLowerInvariant() + "', " + Dt(A(0)).Sql + ")", SqlType.Int);
                case "EOMONTH": return new X("tsql_eomonth(" + Dt(A(0)).Sql + ", " + (n > 1 ? A(1).Sql : "0") + ")", SqlType.Date);
                case "DATEFROMPARTS": return new X("tsql_fromparts(" + A(0).Sql + ", " + A(1).Sql + ", " + A(2).Sql + ", 0, 0, 0, 0)", SqlType.Date);
                case "DATETIMEFROMPARTS":
                    return new X("tsql_fromparts(" + string.Join(", ", Enumerable.Range(0, 7).Select(i => i < n ? A(i).Sql : "0")) + ")", SqlType.DateTime);

                // ---- the server and the database ----
                case "SCOPE_IDENTITY": return new X(Param(session.LastIdentity), SqlType.Decimal(38, 0));
                case "IDENT_CURRENT": return new X("tsql_ident_current(" + A(0).Sql + ")", SqlType.Decimal(38, 0));
                case "DB_ID": return new X(n == 0 ? "tsql_db_id(" + Lit(session.Database) + ")" : "tsql_db_id(" + A(0).Sql + ")", SqlType.Int);
                case "DB_NAME": return new X(n == 0 ? Lit(session.Database) : "tsql_db_name(" + A(0).Sql + ")", SqlType.NVarChar(128));
                case "OBJECT_ID": return new X("tsql_object_id(" + A(0).Sql + ", " + (n > 1 ? A(1).Sql : "NULL") + ")", SqlType.Int);
                case "OBJECT_NAME": return new X("tsql_object_name(" + A(0).Sql + ")", SqlType.NVarChar(128));
                case "COL_LENGTH": return new X("tsql_col_length(" + A(0).Sql + ", " + A(1).Sql + ")", new SqlType(SqlTypeKind.SmallInt));
                // SCHEMA_ID ignores its argument and always gives 1. So SCHEMA_ID('sys') or an
                // unknown schema name gives 1 here, whereas SQL Server gives that schema's own id,
                // or NULL for a name it doesn't know.
                case "SCHEMA_ID": return new X("1", SqlType.Int);
                // SCHEMA_NAME ignores its argument and always gives 'dbo'. SQL Server names the
                // schema with the given id, or gives NULL for an id that doesn't exist.
                case "SCHEMA_NAME": return new X("'dbo'", SqlType.NVarChar(128));
                case "SUSER_SNAME": case "SUSER_NAME": case "ORIGINAL_LOGIN": return new X(Lit(session.Login), SqlType.NVarChar(128));
                // USER_NAME and CURRENT_USER are fixed at 'dbo' whatever the login. SQL Server
                // gives the session's database user, and USER_NAME(id) gives the user with that
                // id.
                case "USER_NAME": case "CURRENT_USER": return new X("'dbo'", SqlType.NVarChar(128));
                // HOST_NAME and APP_NAME are always empty strings here. SQL Server reports the
                // client workstation name and application name sent with the connection.
                case "HOST_NAME": case "APP_NAME": return new X("''", SqlType.NVarChar(128));
                // These membership and permission checks give 1 whatever role, permission or
                // securable is named. SQL Server can also return 0, or NULL for an invalid name.
                case "IS_SRVROLEMEMBER": case "IS_MEMBER": case "HAS_DBACCESS": case "HAS_PERMS_BY_NAME": return new X("1", SqlType.Int);
                case "SERVERPROPERTY":
                {
                    // Only a string literal is read as the property name, unlike SQL Server, which
                    // evaluates any expression. A variable or other expression gives "" here and
                    // falls to the NULL default.
                    string p = args[0] is StringLiteral sl ? sl.Value.ToLowerInvariant() : "";
                    switch (p)
                    {
                        case "productversion": return new X("'16.0.1000.6'", SqlType.NVarChar(128));
                        case "productlevel": return new X("'RTM'", SqlType.NVarChar(128));
                        case "edition": return new X("'Developer Edition (64-bit)'", SqlType.NVarChar(128));
                        case "engineedition": return new X("3", SqlType.Int);
                        case "machinename": case "servername": return new X(Lit(Environment.MachineName), SqlType.NVarChar(128));
                        case "collation": return new X("'SQL_Latin1_General_CP1_CI_AS'", SqlType.NVarChar(128));
                        case "isintegratedsecurityonly": case "isclustered": case "issingleuser": return new X("0", SqlType.Int);
                        default: return new X("NULL", SqlType.NVarChar(128));
                    }
                }
                case "DATABASEPROPERTYEX":
                    // The property argument is ignored, so any existing database yields 'ONLINE'
                    // whatever property is asked for. SQL Server returns the named property, such
                    // as Collation or Recovery.
                    return new X("CASE WHEN tsql_db_id(" + A(0).Sql + ") IS NULL THEN NULL ELSE 'ONLINE' END", SqlType.NVarChar(128));
                // The value is fixed into the SQL text from the session's transaction count at
                // translation time, and is only ever 1 or 0. SQL Server also returns -1 when the
                // open transaction can no longer be committed.
                case "XACT_STATE": return new X(session.TranCount > 0 ? "1" : "0", new SqlType(SqlTypeKind.SmallInt));
            }
            throw new SqlError(195, "'" + name.ToLowerInvariant() + "' is not a recognized built-in function name.");
        }
    }

    // the tsql_* functions on a SQLite connection; errors they raise are kept for the session to report
    static class Functions
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly Dictionary<string, Regex> likes = new Dictionary<string, Regex>();
        [ThreadStatic] static Random rand;

        static object N(object o) { return o is DBNull ? null : o; }

        public static void Register(SqliteConnection con, Session s)
        {
            Func<string, SqlType> T = SqlType.Parse;
            Action<string, Func<object[], object>, bool> F = (name, f, det) =>
                con.CreateFunction<object>(name, a =>
                {
                    try
                    {
                        for (int i = 0; i < a.Length; i++) a[i] = N(a[i]);
                        return f(a) ?? DBNull.Value;
                    }
                    catch (SqlError e) { if (s != null) s.PendingError = e; throw; }
                }, det);

            F("tsql_cv", a => Values.Convert(a[0], T((string)a[2]), T((string)a[1]), (int)(long)a[3], a[4] == null ? -1 : (int)Convert.ToInt64(a[4], Inv), s != null ? s.DateFormat : "mdy"), true);
            F("tsql_nn", a =>
            {
                if (a[0] == null)
                    throw new SqlError(515, "Cannot insert the value NULL into column '" + a[1] + "', table '" + (s != null ? s.Database : "") + ".dbo." + a[2] + "'; column does not allow nulls. " + a[3] + " fails.");
                return a[0];
            }, true);
            F("tsql_div", a =>
            {
                if (a[0] == null || a[1] == null) return null;
                if (Convert.ToDouble(a[1], Inv) == 0) throw new SqlError(8134, "Divide by zero error encountered.");
                if ((long)a[2] == 1 && a[0] is long x && a[1] is long y) return x / y;
                return Convert.ToDouble(a[0], Inv) / Convert.ToDouble(a[1], Inv);
            }, true);
            F("tsql_mod", a =>
            {
                if (a[0] == null || a[1] == null) return null;
                if (Convert.ToDouble(a[1], Inv) == 0) throw new SqlError(8134, "Divide by zero error encountered.");
                if (a[0] is long x && a[1] is long y) return x % y;
                return Convert.ToDouble(a[0], Inv) % Convert.ToDouble(a[1], Inv);
            }, true);
            F("tsql_like", a => a[0] == null || a[1] == null ? null : (object)(Like((string)a[1], a[2] as string).IsMatch(Str(a[0])) ? 1L : 0L), true);
            F("tsql_case", a => a[0] == null ? null : (long)a[1] == 1 ? Str(a[0]).ToUpperInvariant() : Str(a[0]).ToLowerInvariant(), true);
            F("tsql_right", a =>
            {
                if (a[0] == null || a[1] == null) return null;
                // A negative length is clamped to 0, so RIGHT returns an empty string. SQL Server
                // raises an invalid length parameter error instead.
                string x = Str(a[0]); int k = (int)Math.Max(0, Convert.ToInt64(a[1], Inv));
                return k >= x.Length ? x : x.Substring(x.Length - k);
            }, true);
            F("tsql_replace", a =>
            {
                if (a[0] == null || a[1] == null || a[2] == null) return null;
                string find = Str(a[1]);
                return find.Length == 0 ? Str(a[0]) : Regex.Replace(Str(a[0]), Regex.Escape(find), Str(a[2]).Replace("$", "$$"), RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
            }, true);
            F("tsql_charindex", a =>
            {
                if (a[0] == null || a[1] == null) return null;
                string find = Str(a[0]), inside = Str(a[1]);
                int start = Math.Max(1, (int)Convert.ToInt64(a[2] ?? 1L, Inv));
                if (find.Length == 0 || start > inside.Length) return 0L;
                return (long)(inside.IndexOf(find, start - 1, StringComparison.OrdinalIgnoreCase) + 1);
            }, true);
            F("tsql_patindex", a =>
            {
                if (a[0] == null || a[1] == null) return null;
                string p = Str(a[0]);
                // Leading and trailing % are stripped and the match is unanchored, so
                // PATINDEX('b%', 'abc') gives 2 here. SQL Server anchors a pattern that has no
                // leading % at the start, and one without a trailing % at the end, and returns 0
                // for that call.
                Regex rx = Like(p.TrimStart('%').TrimEnd('%'), null, false);
                Match m = rx.Match(Str(a[1]));
                return m.Success ? (long)(m.Index + 1) : 0L;
            }, true);
            F("tsql_replicate", a => a[0] == null || a[1] == null || Convert.ToInt64(a[1], Inv) < 0 ? null : string.Concat(Enumerable.Repeat(Str(a[0]), (int)Convert.ToInt64(a[1], Inv))), true);
            F("tsql_reverse", a => a[0] == null ? null : new string(Str(a[0]).Reverse().ToArray()), true);
            F("tsql_stuff", a =>
            {
                if (a[0] == null || a[1] == null || a[2] == null) return null;
                string x = Str(a[0]); int st = (int)Convert.ToInt64(a[1], Inv), len = (int)Convert.ToInt64(a[2], Inv);
                if (st < 1 || st > x.Length || len < 0) return null;
                return x.Substring(0, st - 1) + (a[3] == null ? "" : Str(a[3])) + x.Substring(Math.Min(x.Length, st - 1 + len));
            }, true);
            F("tsql_str", a =>
            {
                if (a[0] == null) return null;
                int len = (int)Convert.ToInt64(a[1], Inv), dec = (int)Convert.ToInt64(a[2], Inv);
                string r = Math.Round(Convert.ToDouble(a[0], Inv), Math.Min(dec, 15), MidpointRounding.AwayFromZero).ToString("F" + dec, Inv);
                return r.Length > len ? new string('*', len) : r.PadLeft(len);
            }, true);
            F("tsql_format", a =>
            {
                if (a[0] == null || a[2] == null) return null;
                SqlType t = T((string)a[1]);
                // With no culture argument, the invariant culture is used. SQL Server uses the
                // session language (en-US under us_english), so culture-sensitive formats such as
                // 'C' or 'D' can render differently here.
                CultureInfo ci = a[3] == null ? CultureInfo.InvariantCulture : CultureInfo.GetCultureInfo((string)a[3]);
                object v = Values.ToClr(a[0], t);
                return v is IFormattable f ? f.ToString((string)a[2], ci) : v.ToString();
            }, true);
            F("tsql_quotename", a => a[0] == null ? null : Str(a[1]) == "'" ? "'" + Str(a[0]).Replace("'", "''") + "'" : Str(a[1]) == "\"" ? "\"" + Str(a[0]).Replace("\"", "\"\"") + "\"" : "[" + Str(a[0]).Replace("]", "]]") + "]", true);
            F("tsql_isnumeric", a =>
            {
                if (a[0] is long || a[0] is double) return 1L;
                double d;
                // Only a long, a double, or a trimmed string that parses as a double counts as
                // numeric. SQL Server's ISNUMERIC also returns 1 for a lone currency symbol or
                // sign such as '$' or '-'. Here '$' trims to nothing and '-' fails to parse, so
                // both give 0.
                return a[0] is string x && x.Trim().Length > 0 && double.TryParse(x.Trim().TrimStart('$'), NumberStyles.Any, Inv, out d) ? 1L : 0L;
            }, true);
            F("tsql_isdate", a => { DateTime d; return a[0] is string x && x.Trim().Length > 0 && Values.TryParseDate(x, s != null ? s.DateFormat : "mdy", out d) ? 1L : 0L; }, true);
            F("tsql_round", a =>
            {
                if (a[0] == null || a[1] == null) return null;
                int digits = (int)Convert.ToInt64(a[1], Inv);
                bool truncate = a[2] != null && Convert.ToInt64(a[2], Inv) != 0;
                decimal v = a[0] is long l ? l : (decimal)Convert.ToDouble(a[0], Inv);
                decimal p = (decimal)Math.Pow(10, Math.Abs(digits));
                decimal r = digits >= 0
                    ? (truncate ? Math.Truncate(v * p) / p : Math.Round(v, Math.Min(digits, 28), MidpointRounding.AwayFromZero))
                    : (truncate ? Math.Truncate(v / p) * p : Math.Round(v / p, MidpointRounding.AwayFromZero) * p);
                return (long)a[3] == 1 ? (object)(long)r : (double)r;
            }, true);
            F("tsql_math", a =>
            {
                string f = (string)a[0];
                if (f == "RAND") return (rand = rand ?? new Random()).NextDouble();
                if (a[1] == null) return null;
                double x = Convert.ToDouble(a[1], Inv);
                switch (f)
                {
                    case "CEILING": return a[1] is long ? a[1] : Math.Ceiling(x);
                    case "FLOOR": return a[1] is long ? a[1] : Math.Floor(x);
                    case "POWER": { double r = Math.Pow(x, Convert.ToDouble(a[2], Inv)); return a[1] is long ? (object)(long)r : r; }
                    case "SQRT": return Math.Sqrt(x);
                    case "EXP": return Math.Exp(x);
                    case "LOG": return a[2] == null ? Math.Log(x) : Math.Log(x, Convert.ToDouble(a[2], Inv));
                    case "LOG10": return Math.Log10(x);
                    case "SQUARE": return x * x;
                    case "SIN": return Math.Sin(x);
                    case "COS": return Math.Cos(x);
                    case "TAN": return Math.Tan(x);
                    default: return Math.Atan(x);
                }
            }, true);
            F("tsql_now", a => Values.Canon((long)a[0] == 1 ? DateTime.UtcNow : DateTime.Now), false);
            F("tsql_newid", a => Guid.NewGuid().ToString("D").ToUpperInvariant(), false);
            F("tsql_dateadd", a => a[1] == null || a[2] == null ? null : Values.Canon(Values.DateAdd((string)a[0], Convert.ToDouble(a[1], Inv), Values.ReadDate(a[2]))), true);
            F("tsql_datediff", a => a[1] == null || a[2] == null ? null : (object)Values.DateDiff((string)a[0], Values.ReadDate(a[1]), Values.ReadDate(a[2])), true);
            F("tsql_datepart", a => a[1] == null ? null : (object)Values.DatePart((string)a[0], Values.ReadDate(a[1])), true);
            F("tsql_datename", a =>
            {
                if (a[1] == null) return null;
                DateTime d = Values.ReadDate(a[1]);
                string p = (string)a[0];
                return p == "month" ? d.ToString("MMMM", Inv) : p == "weekday" ? d.ToString("dddd", Inv) : Values.DatePart(p, d).ToString(Inv);
            }, true);
            F("tsql_eomonth", a =>
            {
                if (a[0] == null) return null;
                DateTime d = Values.ReadDate(a[0]).AddMonths((int)Convert.ToInt64(a[1] ?? 0L, Inv));
                return Values.Canon(new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month)));
            }, true);
            F("tsql_fromparts", a =>
            {
                if (a.Take(3).Any(x => x == null)) return null;
                try
                {
                    return Values.Canon(new DateTime((int)Convert.ToInt64(a[0], Inv), (int)Convert.ToInt64(a[1], Inv), (int)Convert.ToInt64(a[2], Inv),
                        (int)Convert.ToInt64(a[3] ?? 0L, Inv), (int)Convert.ToInt64(a[4] ?? 0L, Inv), (int)Convert.ToInt64(a[5] ?? 0L, Inv), (int)Convert.ToInt64(a[6] ?? 0L, Inv)));
                }
                catch (ArgumentOutOfRangeException) { throw new SqlError(289, "Cannot construct data type date, some of the arguments have values which are not valid."); }
            }, true);
            if (s == null) return;
            F("tsql_db_id", a => a[0] == null ? null : (object)s.Engine.DatabaseId(Str(a[0])), false);
            F("tsql_db_name", a => a[0] == null ? null : s.Engine.DatabaseName((int)Convert.ToInt64(a[0], Inv)), false);
            F("tsql_object_id", a => a[0] == null ? null : s.ObjectId(Str(a[0]), a[1] as string), false);
            F("tsql_object_name", a =>
            {
                if (a[0] == null) return null;
                long id = Convert.ToInt64(a[0], Inv);
                foreach (ObjectMeta o in s.Schema.Objects) if (o.Id == id && o.Type != "IX") return o.Name;
                return null;
            }, false);
            F("tsql_col_length", a =>
            {
                if (a[0] == null || a[1] == null) return null;
                TableMeta t = s.Schema.Table(Session.LastPart(Str(a[0])));
                ColumnMeta c = t == null ? null : t.Find(Str(a[1]));
                return c == null ? null : (object)(long)SchemaCache.ByteLength(c.Type);
            }, false);
            F("tsql_ident_current", a => a[0] == null ? null : s.IdentCurrent(Session.LastPart(Str(a[0]))), false);
        }

        static string Str(object o)
        {
            return o as string ?? (o is byte[] b ? Encoding.UTF8.GetString(b) : Convert.ToString(o, Inv));
        }

        // a LIKE pattern (with SQL Server's [ ] sets) as a case-insensitive regular expression
        static Regex Like(string pattern, string escape, bool anchored = true)
        {
            string key = (anchored ? "^" : "~") + (escape ?? "") + "\u0001" + pattern;
            lock (likes)
            {
                Regex r;
                if (likes.TryGetValue(key, out r)) return r;
                var sb = new StringBuilder(anchored ? "^" : "");
                char esc = string.IsNullOrEmpty(escape) ? '\0' : escape[0];
                for (int i = 0; i < pattern.Length; i++)
                {
                    char c = pattern[i];
                    if (esc != '\0' && c == esc && i + 1 < pattern.Length) { sb.Append(Regex.Escape(pattern[++i].ToString())); continue; }
                    if (c == '%') sb.Append(".*");
                    else if (c == '_') sb.Append('.');
                    else if (c == '[')
                    {
                        int end = pattern.IndexOf(']', i + 1);
                        if (end < 0) { sb.Append("\\["); continue; }
                        string set = pattern.Substring(i + 1, end - i - 1);
                        bool neg = set.StartsWith("^");
                        if (neg) set = set.Substring(1);
                        sb.Append('[').Append(neg ? "^" : "").Append(set.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                        i = end;
                    }
                    else sb.Append(Regex.Escape(c.ToString()));
                }
                if (anchored) sb.Append('$');
                r = new Regex(sb.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
                if (likes.Count > 2000) likes.Clear();
                likes[key] = r;
                return r;
            }
        }
    }
}
