// Part of a stand-in for SQL Server: the T-SQL data types, parameters, result sets and errors that the
// engine (T-SQL on SQLite) and the TDS side share.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace SqlServerStandIn
{
    public enum SqlTypeKind { Int, TinyInt, SmallInt, BigInt, Bit, Money, SmallMoney, Decimal, Float, Real,
                              NVarChar, VarChar, NChar, Char, NText, Text, DateTime, SmallDateTime, Date, Time,
                              DateTime2, VarBinary, Binary, Image, UniqueIdentifier }

    public sealed class SqlType
    {
        public SqlTypeKind Kind;
        public int Length;        // chars for (n)varchar/(n)char, bytes for varbinary; -1 = max
        public byte Precision;    // decimal
        public byte Scale;        // decimal

        public SqlType() { }
        public SqlType(SqlTypeKind kind, int length = 0, int precision = 0, int scale = 0)
        {
            Kind = kind; Length = length; Precision = (byte)precision; Scale = (byte)scale;
        }

        public static SqlType Int { get { return new SqlType(SqlTypeKind.Int); } }
        public static SqlType BigInt { get { return new SqlType(SqlTypeKind.BigInt); } }
        public static SqlType Bit { get { return new SqlType(SqlTypeKind.Bit); } }
        public static SqlType Money { get { return new SqlType(SqlTypeKind.Money); } }
        public static SqlType Float { get { return new SqlType(SqlTypeKind.Float); } }
        public static SqlType DateTime { get { return new SqlType(SqlTypeKind.DateTime); } }
        public static SqlType Date { get { return new SqlType(SqlTypeKind.Date); } }
        public static SqlType NVarChar(int length) { return new SqlType(SqlTypeKind.NVarChar, length); }
        public static SqlType VarChar(int length) { return new SqlType(SqlTypeKind.VarChar, length); }
        public static SqlType Decimal(int precision, int scale) { return new SqlType(SqlTypeKind.Decimal, 0, precision, scale); }

        public bool IsString { get { return Kind >= SqlTypeKind.NVarChar && Kind <= SqlTypeKind.Text; } }
        public bool IsUnicode { get { return Kind == SqlTypeKind.NVarChar || Kind == SqlTypeKind.NChar || Kind == SqlTypeKind.NText; } }
        public bool IsInteger { get { return Kind <= SqlTypeKind.BigInt; } }
        public bool IsNumeric { get { return Kind <= SqlTypeKind.Real; } }
        public bool IsExact { get { return Kind <= SqlTypeKind.Decimal; } }
        public bool IsDateLike { get { return Kind >= SqlTypeKind.DateTime && Kind <= SqlTypeKind.DateTime2; } }
        public bool IsBinary { get { return Kind >= SqlTypeKind.VarBinary && Kind <= SqlTypeKind.Image; } }
        public bool IsMoney { get { return Kind == SqlTypeKind.Money || Kind == SqlTypeKind.SmallMoney; } }

        // SQL Server's data type precedence: the operand of lower precedence is converted to the other
        public int Precedence
        {
            get
            {
                switch (Kind)
                {
                    case SqlTypeKind.DateTime2: return 27;
                    case SqlTypeKind.DateTime: return 26;
                    case SqlTypeKind.SmallDateTime: return 25;
                    case SqlTypeKind.Date: return 24;
                    case SqlTypeKind.Time: return 23;
                    case SqlTypeKind.Float: return 22;
                    case SqlTypeKind.Real: return 21;
                    case SqlTypeKind.Decimal: return 20;
                    case SqlTypeKind.Money: return 19;
                    case SqlTypeKind.SmallMoney: return 18;
                    case SqlTypeKind.BigInt: return 17;
                    case SqlTypeKind.Int: return 16;
                    case SqlTypeKind.SmallInt: return 15;
                    case SqlTypeKind.TinyInt: return 14;
                    case SqlTypeKind.Bit: return 13;
                    case SqlTypeKind.NText: return 12;
                    case SqlTypeKind.Text: return 11;
                    case SqlTypeKind.Image: return 10;
                    case SqlTypeKind.UniqueIdentifier: return 9;
                    case SqlTypeKind.NVarChar: return 8;
                    case SqlTypeKind.NChar: return 7;
                    case SqlTypeKind.VarChar: return 6;
                    case SqlTypeKind.Char: return 5;
                    case SqlTypeKind.VarBinary: return 4;
                    default: return 3;
                }
            }
        }

        public static SqlType Higher(SqlType a, SqlType b)
        {
            if (a == null) return b;
            if (b == null) return a;
            return b.Precedence > a.Precedence ? b : a;
        }

        // Scale and precision a value of this type carries when seen as a decimal
        public int DecimalPrecision
        {
            get
            {
                switch (Kind)
                {
                    case SqlTypeKind.Decimal: return Precision;
                    case SqlTypeKind.Money: return 19;
                    case SqlTypeKind.SmallMoney: return 10;
                    case SqlTypeKind.BigInt: return 19;
                    case SqlTypeKind.Int: return 10;
                    case SqlTypeKind.SmallInt: return 5;
                    case SqlTypeKind.TinyInt: return 3;
                    case SqlTypeKind.Bit: return 1;
                    default: return 38;
                }
            }
        }
        public int DecimalScale { get { return Kind == SqlTypeKind.Decimal ? Scale : IsMoney ? 4 : 0; } }

        public string Name
        {
            get { return Kind == SqlTypeKind.Decimal ? "numeric" : Kind.ToString().ToLowerInvariant(); }
        }

        public override string ToString()
        {
            switch (Kind)
            {
                case SqlTypeKind.Decimal: return "decimal(" + Precision + "," + Scale + ")";
                case SqlTypeKind.NVarChar: case SqlTypeKind.VarChar: case SqlTypeKind.NChar: case SqlTypeKind.Char:
                case SqlTypeKind.VarBinary: case SqlTypeKind.Binary:
                    return Kind.ToString().ToLowerInvariant() + "(" + (Length < 0 ? "max" : Length.ToString(CultureInfo.InvariantCulture)) + ")";
                default: return Kind.ToString().ToLowerInvariant();
            }
        }

        static readonly Dictionary<string, SqlType> parsed = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);

        // Reads back the text ToString wrote (and the usual T-SQL spellings of a type name)
        public static SqlType Parse(string text)
        {
            lock (parsed)
            {
                SqlType t;
                if (parsed.TryGetValue(text, out t)) return t;
                t = FromName(text);
                parsed[text] = t;
                return t;
            }
        }

        static SqlType FromName(string text)
        {
            string name = text.Trim(), args = null;
            int open = name.IndexOf('(');
            if (open >= 0)
            {
                args = name.Substring(open + 1).TrimEnd(')', ' ');
                name = name.Substring(0, open).Trim();
            }
            string[] a = args == null ? new string[0] : args.Split(',');
            // Lengths, precision and scale are taken as written with no range checks, so
            // varchar(9000), nvarchar(5000) or decimal(50,60) are accepted here, unlike SQL
            // Server, which rejects lengths above 8000 (4000 for nvarchar and nchar), precision
            // outside 1 to 38 and a scale above the precision.
            int first = a.Length > 0 ? (a[0].Trim().Equals("max", StringComparison.OrdinalIgnoreCase) ? -1 : int.Parse(a[0].Trim(), CultureInfo.InvariantCulture)) : 0;
            int second = a.Length > 1 ? int.Parse(a[1].Trim(), CultureInfo.InvariantCulture) : 0;
            switch (name.ToLowerInvariant())
            {
                case "int": case "integer": return new SqlType(SqlTypeKind.Int);
                case "tinyint": return new SqlType(SqlTypeKind.TinyInt);
                case "smallint": return new SqlType(SqlTypeKind.SmallInt);
                case "bigint": return new SqlType(SqlTypeKind.BigInt);
                case "bit": return new SqlType(SqlTypeKind.Bit);
                case "money": return new SqlType(SqlTypeKind.Money);
                case "smallmoney": return new SqlType(SqlTypeKind.SmallMoney);
                case "decimal": case "numeric": case "dec":
                    return new SqlType(SqlTypeKind.Decimal, 0, a.Length > 0 ? first : 18, second);
                // Any float(n) with n outside 1 to 24 gives float here, including n of 0 or above
                // 53, which SQL Server rejects since it allows only 1 to 53.
                case "float": return a.Length > 0 && first <= 24 && first > 0 ? new SqlType(SqlTypeKind.Real) : new SqlType(SqlTypeKind.Float);
                case "real": return new SqlType(SqlTypeKind.Real);
                case "nvarchar": case "sysname": return new SqlType(SqlTypeKind.NVarChar, a.Length > 0 ? first : (name.ToLowerInvariant() == "sysname" ? 128 : 1));
                case "varchar": return new SqlType(SqlTypeKind.VarChar, a.Length > 0 ? first : 1);
                case "nchar": return new SqlType(SqlTypeKind.NChar, a.Length > 0 ? first : 1);
                case "char": return new SqlType(SqlTypeKind.Char, a.Length > 0 ? first : 1);
                case "ntext": return new SqlType(SqlTypeKind.NText, -1);
                case "text": return new SqlType(SqlTypeKind.Text, -1);
                case "datetime": return new SqlType(SqlTypeKind.DateTime);
                case "smalldatetime": return new SqlType(SqlTypeKind.SmallDateTime);
                case "date": return new SqlType(SqlTypeKind.Date);
                case "time": return new SqlType(SqlTypeKind.Time);
                // datetimeoffset becomes datetime2 here, so its time zone offset is not kept,
                // whereas SQL Server keeps it as a type of its own.
                case "datetime2": case "datetimeoffset": return new SqlType(SqlTypeKind.DateTime2);
                case "varbinary": return new SqlType(SqlTypeKind.VarBinary, a.Length > 0 ? first : 1);
                // timestamp and rowversion are plain binary(8) here, while SQL Server fills such a
                // column itself with a value that changes on each update of the row.
                case "binary": case "timestamp": case "rowversion": return new SqlType(SqlTypeKind.Binary, a.Length > 0 ? first : 8);
                case "image": return new SqlType(SqlTypeKind.Image, -1);
                case "uniqueidentifier": return new SqlType(SqlTypeKind.UniqueIdentifier);
                // Any other name, including types that SQL Server does have, such as xml,
                // sql_variant or hierarchyid, ends here with error 2715.
                default: throw new SqlError(2715, "Column, parameter, or variable #1: Cannot find data type " + name + ".");
            }
        }

        public bool SameAs(SqlType o)
        {
            return o != null && o.Kind == Kind && o.Length == Length && o.Precision == Precision && o.Scale == Scale;
        }

        public SqlType Clone() { return (SqlType)MemberwiseClone(); }
    }

    public sealed class SqlParam      // one parameter of sp_executesql, already decoded by the tds side
    {
        public string Name;           // with '@', e.g. "@pid"
        public SqlType Type;
        public object Value;          // null for NULL
    }

    public sealed class ColumnInfo { public string Name; public SqlType Type; public bool Nullable = true; }

    public sealed class StatementResult
    {
        public List<ColumnInfo> Columns;   // null when the statement returns no rows
        public List<object[]> Rows;
        public int RowCount = -1;          // rows affected/selected; -1 when not a count
    }

    public sealed class SqlError : Exception     // a failing statement
    {
        public int Number; public byte State = 1; public byte Class = 16;
        public SqlError(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
    }
}
