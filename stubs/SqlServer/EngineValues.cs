// Part of a stand-in for SQL Server: how T-SQL values are kept in SQLite and converted the way SQL Server
// converts them (CAST/CONVERT, assignment to a column, comparison), and how they come back as CLR values.
// Stored forms: integers and bit as INTEGER, money/decimal/float as REAL, strings and uniqueidentifier as TEXT,
// date/time types as sortable TEXT "yyyy-MM-dd HH:mm:ss.fff" (time: "HH:mm:ss.fff"), binary as BLOB.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    /// <summary>
    /// Converts values between CLR parameters, a stored form and T-SQL types. ToStored turns
    /// incoming parameters into the stored form. Convert performs CAST, CONVERT and assignment
    /// between T-SQL types on stored values, and its Try mode turns any SqlError into null. ToClr
    /// maps stored values back to CLR types. ToText, FormatDate and TryParseDate produce and read
    /// the string forms these conversions share. The helpers at the end implement DATEPART, DATEADD
    /// and DATEDIFF on DateTime.
    /// </summary>
    static class Values
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        /// <summary>
        /// Only milliseconds are kept, so datetime2 and time values lose all digits below 1 ms.
        /// Datetime values are not rounded to SQL Server's 1/300-second steps (.000, .003, .007)
        /// either.
        /// </summary>
        public const string CanonFormat = "yyyy-MM-dd HH:mm:ss.fff";
        public const int Cast = 0, Assign = 1, Try = 2;

        public static string Canon(DateTime d) { return d.ToString(CanonFormat, Inv); }
        static string CanonTime(TimeSpan t)
        {
            return new DateTime(1900, 1, 1).Add(t).ToString("HH:mm:ss.fff", Inv);
        }

        // ---- parameters in, results out ----

        public static object ToStored(object v, SqlType t)
        {
            if (v == null || v is DBNull) return null;
            switch (v)
            {
                case bool b: return b ? 1L : 0L;
                case byte _: case sbyte _: case short _: case ushort _: case int _: case uint _: case long _:
                    return System.Convert.ToInt64(v, Inv);
                case decimal m: return (double)m;
                case double d: return d;
                case float f: return (double)f;
                case DateTime dt:
                    if (t != null && t.Kind == SqlTypeKind.Time) return CanonTime(dt.TimeOfDay);
                    return Canon(t != null && t.Kind == SqlTypeKind.Date ? dt.Date : dt);
                case DateTimeOffset dto: return Canon(dto.DateTime);
                case TimeSpan ts: return CanonTime(ts);
                case Guid g: return g.ToString("D").ToUpperInvariant();
                case byte[] bytes: return bytes;
                case char c: return c.ToString();
                default: return System.Convert.ToString(v, Inv);
            }
        }

        public static object ToClr(object v, SqlType t)
        {
            if (v == null || v is DBNull) return null;
            switch (t.Kind)
            {
                case SqlTypeKind.Int: return (int)ToLong(v, t);
                case SqlTypeKind.TinyInt: return (byte)ToLong(v, t);
                case SqlTypeKind.SmallInt: return (short)ToLong(v, t);
                case SqlTypeKind.BigInt: return ToLong(v, t);
                case SqlTypeKind.Bit: return ToLong(v, t) != 0;
                case SqlTypeKind.Money: case SqlTypeKind.SmallMoney: return ToDecimal(v, 4);
                case SqlTypeKind.Decimal: return ToDecimal(v, t.Scale);
                case SqlTypeKind.Float: return ToDouble(v);
                case SqlTypeKind.Real: return (float)ToDouble(v);
                case SqlTypeKind.DateTime: case SqlTypeKind.SmallDateTime: case SqlTypeKind.DateTime2:
                    return ReadDate(v);
                case SqlTypeKind.Date: return ReadDate(v).Date;
                case SqlTypeKind.Time: return ReadDate(v).TimeOfDay;
                case SqlTypeKind.UniqueIdentifier: return Guid.Parse(v.ToString());
                case SqlTypeKind.VarBinary: case SqlTypeKind.Binary: case SqlTypeKind.Image:
                    return v as byte[] ?? Encoding.UTF8.GetBytes(v.ToString());
                default:
                    return v is string s ? s : (string)Convert(v, Kindless(v), t, Cast, -1, "mdy");
            }
        }

        // the type a bare stored value has when nothing better is known
        static SqlType Kindless(object v)
        {
            if (v is long) return SqlType.BigInt;
            if (v is double) return SqlType.Float;
            if (v is byte[]) return new SqlType(SqlTypeKind.VarBinary, -1);
            return SqlType.NVarChar(-1);
        }

        static long ToLong(object v, SqlType t)
        {
            if (v is long l) return l;
            if (v is double d) return (long)Math.Truncate(d);
            return (long)Convert(v, SqlType.NVarChar(-1), SqlType.BigInt, Cast, -1, "mdy");
        }

        static double ToDouble(object v)
        {
            if (v is double d) return d;
            if (v is long l) return l;
            return (double)Convert(v, SqlType.NVarChar(-1), SqlType.Float, Cast, -1, "mdy");
        }

        static decimal ToDecimal(object v, int scale)
        {
            decimal m;
            if (v is double d) m = DoubleToDecimal(d);
            else if (v is long l) m = l;
            else m = (decimal)(double)Convert(v, SqlType.NVarChar(-1), SqlType.Float, Cast, -1, "mdy");
            return Math.Round(m, scale, MidpointRounding.AwayFromZero);
        }

        static decimal DoubleToDecimal(double d)
        {
            if (double.IsNaN(d) || double.IsInfinity(d) || Math.Abs(d) > 7.9e27)
                throw new SqlError(8115, "Arithmetic overflow error converting float to data type numeric.");
            return (decimal)d;
        }

        public static DateTime ReadDate(object v)
        {
            string s = v as string;
            DateTime d;
            if (s != null && s.Length == 23 && DateTime.TryParseExact(s, CanonFormat, Inv, DateTimeStyles.None, out d)) return d;
            if (s != null && s.Length == 12 && DateTime.TryParseExact("1900-01-01 " + s, CanonFormat, Inv, DateTimeStyles.None, out d)) return d;
            if (s != null && TryParseDate(s, "mdy", out d)) return d;
            if (v is double || v is long) return new DateTime(1900, 1, 1).AddDays(System.Convert.ToDouble(v, Inv));
            throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
        }

        // ---- conversion between T-SQL types (values in stored form) ----

        public static object Convert(object v, SqlType src, SqlType dst, int mode, int style, string dateFormat)
        {
            if (v == null || v is DBNull) return null;
            if (mode == Try)
            {
                try { return Convert(v, src, dst, Cast, style, dateFormat); }
                catch (SqlError) { return null; }
            }
            if (src == null) src = Kindless(v);
            switch (dst.Kind)
            {
                case SqlTypeKind.Int: return IntegerOf(v, src, dst, int.MinValue, int.MaxValue);
                case SqlTypeKind.SmallInt: return IntegerOf(v, src, dst, short.MinValue, short.MaxValue);
                case SqlTypeKind.TinyInt: return IntegerOf(v, src, dst, 0, 255);
                case SqlTypeKind.BigInt: return IntegerOf(v, src, dst, long.MinValue, long.MaxValue);
                case SqlTypeKind.Bit:
                    if (v is long l) return l != 0 ? 1L : 0L;
                    if (v is double d) return d != 0 ? 1L : 0L;
                    {
                        string s = Text(v).Trim();
                        if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L;
                        if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0L;
                        double n;
                        if (double.TryParse(s, NumberStyles.Float, Inv, out n)) return n != 0 ? 1L : 0L;
                        throw Failed(v, src, dst);
                    }
                case SqlTypeKind.Money: case SqlTypeKind.SmallMoney: case SqlTypeKind.Decimal:
                case SqlTypeKind.Float: case SqlTypeKind.Real:
                    return NumberOf(v, src, dst);
                case SqlTypeKind.DateTime: case SqlTypeKind.SmallDateTime: case SqlTypeKind.DateTime2:
                case SqlTypeKind.Date: case SqlTypeKind.Time:
                    return DateOf(v, src, dst, style, dateFormat);
                case SqlTypeKind.UniqueIdentifier:
                {
                    Guid g;
                    if (v is string && Guid.TryParse(((string)v).Trim(), out g)) return g.ToString("D").ToUpperInvariant();
                    if (v is byte[] b && b.Length == 16) return new Guid(b).ToString("D").ToUpperInvariant();
                    throw new SqlError(8169, "Conversion failed when converting from a character string to uniqueidentifier.");
                }
                case SqlTypeKind.VarBinary: case SqlTypeKind.Binary: case SqlTypeKind.Image:
                {
                    byte[] b = v as byte[];
                    if (b == null)
                    {
                        // A long is always written as the 4 big-endian bytes of its low 32 bits,
                        // whatever src is. SQL Server casts a bigint to 8 bytes, so CAST(CAST(1 AS
                        // bigint) AS varbinary) gives 0x0000000000000001 there but 0x00000001
                        // here.
                        if (v is long l2) { b = BitConverter.GetBytes((int)l2); Array.Reverse(b); }
                        else b = src.IsUnicode ? Encoding.Unicode.GetBytes(Text(v)) : Encoding.UTF8.GetBytes(Text(v));
                    }
                    if (dst.Length > 0 && b.Length > dst.Length)
                    {
                        if (mode == Assign) throw new SqlError(8152, "String or binary data would be truncated.");
                        Array.Resize(ref b, dst.Length);
                    }
                    return b;
                }
                default:
                {
                    string s = v is string && !src.IsDateLike && src.Kind != SqlTypeKind.Time ? (string)v : ToText(v, src, style);
                    int max = dst.Length == 0 ? 30 : dst.Length;
                    if (max > 0 && s.Length > max)
                    {
                        if (mode == Assign && s.Substring(max).Trim().Length > 0)
                            throw new SqlError(8152, "String or binary data would be truncated.");
                        s = s.Substring(0, max);
                    }
                    if ((dst.Kind == SqlTypeKind.Char || dst.Kind == SqlTypeKind.NChar) && max > 0 && s.Length < max) s = s.PadRight(max);
                    return s;
                }
            }
        }

        static string Text(object v)
        {
            return v is byte[] b ? Encoding.UTF8.GetString(b) : System.Convert.ToString(v, Inv);
        }

        static SqlError Failed(object v, SqlType src, SqlType dst)
        {
            return new SqlError(245, "Conversion failed when converting the " + (src.IsString ? src.Kind.ToString().ToLowerInvariant() : "varchar")
                + " value '" + Text(v) + "' to data type " + dst.Name + ".");
        }

        static object IntegerOf(object v, SqlType src, SqlType dst, long min, long max)
        {
            long r;
            if (v is long l) r = l;
            else if (v is double d)
            {
                double x = src.IsMoney ? Math.Round(d, MidpointRounding.AwayFromZero) : Math.Truncate(d);
                if (x < min || x > max) throw Overflow(dst);
                r = (long)x;
            }
            else if (v is string s0)
            {
                string s = s0.Trim();
                if (s.Length == 0) r = 0;
                else if (!long.TryParse(s, NumberStyles.AllowLeadingSign, Inv, out r)) throw Failed(v, src, dst);
            }
            else if (v is byte[] b)
            {
                r = 0;
                foreach (byte x in b) r = (r << 8) | x;
            }
            else throw Failed(v, src, dst);
            if (r < min || r > max) throw Overflow(dst);
            return r;
        }

        static SqlError Overflow(SqlType dst)
        {
            return new SqlError(8115, "Arithmetic overflow error converting expression to data type " + dst.Name + ".");
        }

        static object NumberOf(object v, SqlType src, SqlType dst)
        {
            double d;
            if (v is double x) d = x;
            else if (v is long l) d = l;
            else
            {
                string s = Text(v).Trim();
                if (s.Length == 0 && dst.Kind != SqlTypeKind.Decimal) d = 0;
                else if (dst.IsMoney)
                {
                    decimal m;
                    if (!decimal.TryParse(s, NumberStyles.Number | NumberStyles.AllowCurrencySymbol, Inv, out m)
                        && !decimal.TryParse(s.TrimStart('$'), NumberStyles.Number, Inv, out m))
                        throw new SqlError(235, "Cannot convert a char value to money. The char value has incorrect syntax.");
                    d = (double)m;
                }
                else if (dst.Kind == SqlTypeKind.Decimal)
                {
                    decimal m;
                    if (!decimal.TryParse(s, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, Inv, out m))
                        throw new SqlError(8114, "Error converting data type " + (src.IsString ? src.Kind.ToString().ToLowerInvariant() : "varchar") + " to numeric.");
                    d = (double)m;
                }
                else if (!double.TryParse(s, NumberStyles.Float, Inv, out d))
                    throw new SqlError(8114, "Error converting data type " + (src.IsString ? src.Kind.ToString().ToLowerInvariant() : "varchar") + " to float.");
            }
            switch (dst.Kind)
            {
                case SqlTypeKind.Money: case SqlTypeKind.SmallMoney:
                    return RoundExact(d, 4);
                case SqlTypeKind.Decimal:
                {
                    double r = RoundExact(d, dst.Scale);
                    // The precision check runs only when precision minus scale is under 16. For
                    // wider types no overflow is raised here, while SQL Server raises 8115
                    // whenever the integer part is too wide. Values also pass through double, so
                    // past about 15 significant digits they are not exact, unlike SQL Server's
                    // decimal.
                    if (dst.Precision > 0 && dst.Precision - dst.Scale < 16 && Math.Abs(r) >= Math.Pow(10, dst.Precision - dst.Scale))
                        throw new SqlError(8115, "Arithmetic overflow error converting " + (src.IsString ? src.Kind.ToString().ToLowerInvariant() : src.Name) + " to data type numeric.");
                    return r;
                }
                case SqlTypeKind.Real: return (double)(float)d;
                default: return d;
            }
        }

        // rounding as on the decimal the double stands for (1.005 to 2 places is 1.01)
        static double RoundExact(double d, int scale)
        {
            if (double.IsNaN(d) || double.IsInfinity(d) || Math.Abs(d) > 7.9e27) return d;
            return (double)Math.Round((decimal)d, Math.Min(scale, 28), MidpointRounding.AwayFromZero);
        }

        // The text SQL Server makes of a value of type src (CAST/CONVERT to a string type; style as CONVERT's)
        public static string ToText(object v, SqlType src, int style)
        {
            if (v is string s)
            {
                if (src.IsDateLike || src.Kind == SqlTypeKind.Time) return FormatDate(ReadDate(s), src, style);
                return s;
            }
            if (v is byte[] b) return src.IsBinary ? "0x" + BitConverter.ToString(b).Replace("-", "") : Encoding.UTF8.GetString(b);
            if (v is long l)
            {
                if (src.IsMoney || src.Kind == SqlTypeKind.Decimal || src.Kind == SqlTypeKind.Float || src.Kind == SqlTypeKind.Real)
                    return ToText((double)l, src, style);
                return l.ToString(Inv);
            }
            double d = (double)v;
            switch (src.Kind)
            {
                case SqlTypeKind.Money: case SqlTypeKind.SmallMoney:
                    return style == 1 ? d.ToString("#,0.00", Inv) : style == 2 ? d.ToString("0.0000", Inv) : d.ToString("0.00", Inv);
                case SqlTypeKind.Decimal:
                    return DoubleToDecimal(d).ToString("F" + src.Scale, Inv);
                case SqlTypeKind.Float: case SqlTypeKind.Real:
                    return FloatText(d);
                default:
                    if (src.IsInteger || src.Kind == SqlTypeKind.Bit) return ((long)d).ToString(Inv);
                    return FloatText(d);
            }
        }

        static string FloatText(double d)
        {
            if (d == 0) return "0";
            double a = Math.Abs(d);
            if (a >= 1e6 || a < 1e-4)
            {
                string e = d.ToString("0.#####e+000", Inv);
                return e;
            }
            return double.Parse(d.ToString("G6", Inv), Inv).ToString("0.######", Inv);
        }

        static readonly string[] Months = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };

        public static string FormatDate(DateTime d, SqlType src, int style)
        {
            string time12 = (d.Hour % 12 == 0 ? 12 : d.Hour % 12).ToString(Inv).PadLeft(2) + ":" + d.ToString("mm", Inv) + (d.Hour < 12 ? "AM" : "PM");
            string mon = Months[d.Month - 1];
            switch (style)
            {
                case 1: return d.ToString("MM/dd/yy", Inv);
                case 101: return d.ToString("MM/dd/yyyy", Inv);
                case 2: return d.ToString("yy.MM.dd", Inv);
                case 102: return d.ToString("yyyy.MM.dd", Inv);
                case 3: return d.ToString("dd/MM/yy", Inv);
                case 103: return d.ToString("dd/MM/yyyy", Inv);
                case 4: return d.ToString("dd.MM.yy", Inv);
                case 104: return d.ToString("dd.MM.yyyy", Inv);
                case 5: return d.ToString("dd-MM-yy", Inv);
                case 105: return d.ToString("dd-MM-yyyy", Inv);
                case 6: return d.ToString("dd ", Inv) + mon + d.ToString(" yy", Inv);
                case 106: return d.ToString("dd ", Inv) + mon + d.ToString(" yyyy", Inv);
                case 7: return mon + d.ToString(" dd, yy", Inv);
                case 107: return mon + d.ToString(" dd, yyyy", Inv);
                case 8: case 108: case 24: return d.ToString("HH:mm:ss", Inv);
                case 10: return d.ToString("MM-dd-yy", Inv);
                case 110: return d.ToString("MM-dd-yyyy", Inv);
                case 11: return d.ToString("yy/MM/dd", Inv);
                case 111: return d.ToString("yyyy/MM/dd", Inv);
                case 12: return d.ToString("yyMMdd", Inv);
                case 112: return d.ToString("yyyyMMdd", Inv);
                case 20: case 120: return d.ToString("yyyy-MM-dd HH:mm:ss", Inv);
                case 21: case 121: case 25: return d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
                case 23: return d.ToString("yyyy-MM-dd", Inv);
                case 126: case 127: return d.ToString(d.Millisecond == 0 ? "yyyy-MM-ddTHH:mm:ss" : "yyyy-MM-ddTHH:mm:ss.fff", Inv);
            }
            switch (src.Kind)
            {
                case SqlTypeKind.Date: return d.ToString("yyyy-MM-dd", Inv);
                case SqlTypeKind.Time: return d.ToString("HH:mm:ss.fffffff", Inv);
                case SqlTypeKind.DateTime2: return d.ToString("yyyy-MM-dd HH:mm:ss.fffffff", Inv);
                default: return mon + " " + d.Day.ToString(Inv).PadLeft(2) + " " + d.ToString("yyyy", Inv) + " " + time12;
            }
        }

        static object DateOf(object v, SqlType src, SqlType dst, int style, string dateFormat)
        {
            DateTime d;
            if (v is string s)
            {
                if (src.IsDateLike || src.Kind == SqlTypeKind.Time) d = ReadDate(s);
                else
                {
                    string fmt = dateFormat;
                    if (style == 103 || style == 3 || style == 104 || style == 4 || style == 105 || style == 5) fmt = "dmy";
                    else if (style == 101 || style == 1 || style == 110 || style == 10) fmt = "mdy";
                    if (!TryParseDate(s, fmt, out d))
                        throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
                }
            }
            else if ((v is double || v is long) && (dst.Kind == SqlTypeKind.DateTime || dst.Kind == SqlTypeKind.SmallDateTime))
                d = new DateTime(1900, 1, 1).AddDays(System.Convert.ToDouble(v, Inv));
            else
                throw new SqlError(529, "Explicit conversion from data type " + src.Name + " to " + dst.Name + " is not allowed.");
            switch (dst.Kind)
            {
                case SqlTypeKind.Date: return Canon(d.Date);
                case SqlTypeKind.Time: return CanonTime(d.TimeOfDay);
                case SqlTypeKind.SmallDateTime:
                    return Canon(new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, 0).AddMinutes(d.Second >= 30 ? 1 : 0));
                default: return Canon(d);
            }
        }

        // ---- reading date strings as SQL Server does (DATEFORMAT mdy by default) ----

        static readonly Regex NumericDate = new Regex(@"^(\d{1,4})\s*([/\-.])\s*(\d{1,2})\s*\2\s*(\d{1,4})(?:(?:T|\s+)(.*))?$", RegexOptions.Compiled);
        static readonly Regex CompactDate = new Regex(@"^(\d{4})(\d{2})(\d{2})(?:(?:T|\s+)(.*))?$", RegexOptions.Compiled);
        static readonly Regex MonthFirst = new Regex(@"^([A-Za-z]{3,9})\.?\s+(\d{1,2}),?\s+(\d{2,4})(?:\s+(.*))?$", RegexOptions.Compiled);
        static readonly Regex DayFirst = new Regex(@"^(\d{1,2})\s+([A-Za-z]{3,9})\.?,?\s+(\d{2,4})(?:\s+(.*))?$", RegexOptions.Compiled);
        static readonly Regex TimeOfDay = new Regex(@"^(\d{1,2})(?::(\d{1,2})(?::(\d{1,2})(?:[.:](\d{1,7}))?)?)?\s*([AaPp][Mm])?\s*(?:Z|[+-]\d{2}:?\d{2})?$", RegexOptions.Compiled);

        public static bool TryParseDate(string text, string dateFormat, out DateTime result)
        {
            result = default(DateTime);
            string s = text.Trim();
            if (s.Length == 0) { result = new DateTime(1900, 1, 1); return true; }
            int y, m, d;
            string time = null;
            Match x;
            if ((x = NumericDate.Match(s)).Success)
            {
                int a = int.Parse(x.Groups[1].Value, Inv), b = int.Parse(x.Groups[3].Value, Inv), c = int.Parse(x.Groups[4].Value, Inv);
                if (x.Groups[1].Value.Length >= 3) { y = a; m = b; d = c; }
                else
                {
                    switch ((dateFormat ?? "mdy").ToLowerInvariant())
                    {
                        case "dmy": d = a; m = b; y = c; break;
                        case "ymd": y = a; m = b; d = c; break;
                        case "ydm": y = a; d = b; m = c; break;
                        case "myd": m = a; y = b; d = c; break;
                        case "dym": d = a; y = b; m = c; break;
                        default: m = a; d = b; y = c; break;
                    }
                }
                time = x.Groups[5].Success ? x.Groups[5].Value : null;
            }
            else if ((x = CompactDate.Match(s)).Success)
            {
                y = int.Parse(x.Groups[1].Value, Inv); m = int.Parse(x.Groups[2].Value, Inv); d = int.Parse(x.Groups[3].Value, Inv);
                time = x.Groups[4].Success ? x.Groups[4].Value : null;
            }
            else if ((x = MonthFirst.Match(s)).Success && (m = MonthOf(x.Groups[1].Value)) > 0)
            {
                d = int.Parse(x.Groups[2].Value, Inv); y = int.Parse(x.Groups[3].Value, Inv);
                time = x.Groups[4].Success ? x.Groups[4].Value : null;
            }
            else if ((x = DayFirst.Match(s)).Success && (m = MonthOf(x.Groups[2].Value)) > 0)
            {
                d = int.Parse(x.Groups[1].Value, Inv); y = int.Parse(x.Groups[3].Value, Inv);
                time = x.Groups[4].Success ? x.Groups[4].Value : null;
            }
            else if (s.IndexOf(':') > 0 || Regex.IsMatch(s, @"^\d{1,2}\s*[AaPp][Mm]$"))
            {
                y = 1900; m = 1; d = 1; time = s;
            }
            else return false;
            if (y < 100) y += y < 50 ? 2000 : 1900;
            // Only years 1 to 9999 are checked, for every target type. SQL Server rejects datetime
            // values before 1753 and smalldatetime values outside 1900 to 2079, which this code
            // accepts.
            if (y < 1 || y > 9999 || m < 1 || m > 12 || d < 1 || d > DateTime.DaysInMonth(y, m)) return false;
            result = new DateTime(y, m, d);
            if (!string.IsNullOrWhiteSpace(time))
            {
                Match t = TimeOfDay.Match(time.Trim());
                if (!t.Success) return false;
                int h = int.Parse(t.Groups[1].Value, Inv);
                int mi = t.Groups[2].Success ? int.Parse(t.Groups[2].Value, Inv) : 0;
                int se = t.Groups[3].Success ? int.Parse(t.Groups[3].Value, Inv) : 0;
                double frac = t.Groups[4].Success ? double.Parse("0." + t.Groups[4].Value, Inv) : 0;
                if (t.Groups[5].Success)
                {
                    if (h > 12) return false;
                    bool pm = char.ToUpperInvariant(t.Groups[5].Value[0]) == 'P';
                    h = h % 12 + (pm ? 12 : 0);
                }
                if (h > 23 || mi > 59 || se > 59) return false;
                result = result.AddHours(h).AddMinutes(mi).AddSeconds(se).AddTicks((long)Math.Round(frac * TimeSpan.TicksPerSecond));
            }
            return true;
        }

        static int MonthOf(string name)
        {
            for (int i = 0; i < 12; i++)
                if (name.StartsWith(Months[i], StringComparison.OrdinalIgnoreCase)
                    && CultureInfo.InvariantCulture.DateTimeFormat.MonthNames[i].StartsWith(name, StringComparison.OrdinalIgnoreCase))
                    return i + 1;
            return 0;
        }

        // ---- date functions ----

        public static string Part(string part)
        {
            // Only these parts are recognized. SQL Server also accepts microsecond (mcs),
            // nanosecond (ns), iso_week (isowk) and tzoffset (tz), which raise 155 here.
            switch (part.ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "year";
                case "quarter": case "qq": case "q": return "quarter";
                case "month": case "mm": case "m": return "month";
                case "dayofyear": case "dy": case "y": return "dayofyear";
                case "day": case "dd": case "d": return "day";
                case "week": case "wk": case "ww": return "week";
                case "weekday": case "dw": case "w": return "weekday";
                case "hour": case "hh": return "hour";
                case "minute": case "mi": case "n": return "minute";
                case "second": case "ss": case "s": return "second";
                case "millisecond": case "ms": return "millisecond";
                default: throw new SqlError(155, "'" + part + "' is not a recognized datepart option.");
            }
        }

        public static long DatePart(string part, DateTime d)
        {
            switch (part)
            {
                case "year": return d.Year;
                case "quarter": return (d.Month - 1) / 3 + 1;
                case "month": return d.Month;
                case "dayofyear": return d.DayOfYear;
                case "day": return d.Day;
                // Week and weekday always count Sunday as the first day, as under SQL Server's
                // default SET DATEFIRST 7. A changed DATEFIRST setting has no effect here, while
                // in SQL Server it shifts both.
                case "week": return (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1;
                case "weekday": return (int)d.DayOfWeek + 1;
                case "hour": return d.Hour;
                case "minute": return d.Minute;
                case "second": return d.Second;
                default: return d.Millisecond;
            }
        }

        public static DateTime DateAdd(string part, double n, DateTime d)
        {
            // A result outside DateTime's range makes the AddX call throw
            // ArgumentOutOfRangeException, not SQL Server's error 517.
            int k = (int)Math.Truncate(n);
            switch (part)
            {
                case "year": return d.AddYears(k);
                case "quarter": return d.AddMonths(3 * k);
                case "month": return d.AddMonths(k);
                case "week": return d.AddDays(7 * k);
                case "hour": return d.AddHours(k);
                case "minute": return d.AddMinutes(k);
                case "second": return d.AddSeconds(k);
                case "millisecond": return d.AddMilliseconds(k);
                default: return d.AddDays(k);
            }
        }

        public static long DateDiff(string part, DateTime a, DateTime b)
        {
            // The result is a long, so it does not overflow for any part. SQL Server's DATEDIFF
            // returns int and raises error 535 when the count exceeds it, as for milliseconds
            // across more than about 24.8 days.
            switch (part)
            {
                case "year": return b.Year - a.Year;
                case "quarter": return (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3;
                case "month": return (b.Year - a.Year) * 12 + b.Month - a.Month;
                case "week":
                    return ((long)(b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).TotalDays) / 7;
                case "hour": return (long)(Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)).TotalHours;
                case "minute": return (long)(Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)).TotalMinutes;
                case "second": return (long)(Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)).TotalSeconds;
                case "millisecond": return (long)(Trunc(b, TimeSpan.TicksPerMillisecond) - Trunc(a, TimeSpan.TicksPerMillisecond)).TotalMilliseconds;
                default: return (long)(b.Date - a.Date).TotalDays;
            }
        }

        static DateTime Trunc(DateTime d, long ticks) { return new DateTime(d.Ticks - d.Ticks % ticks); }
    }
}
