// TDS data types for the SQL Server stand-in: the TYPE_INFO and value encodings of result columns
// (from the engine's SqlType and CLR values) and the decoding of RPC parameters into SqlParam.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    // A column or parameter type as it travels: the TDS type byte and its TYPE_INFO.
    sealed class TdsType
    {
        public const byte IntN = 0x26, BitN = 0x68, MoneyN = 0x6E, DecimalN = 0x6A, NumericN = 0x6C, FloatN = 0x6D,
            DateTimeN = 0x6F, DateN = 0x28, TimeN = 0x29, DateTime2N = 0x2A, DateTimeOffsetN = 0x2B, Guid = 0x24,
            BigVarBinary = 0xA5, BigBinary = 0xAD, BigVarChar = 0xA7, BigChar = 0xAF, NVarChar = 0xE7, NChar = 0xEF,
            Text = 0x23, NText = 0x63, Image = 0x22;

        // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, ignore case/kana/width, sort id 52 (code page 1252).
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        public byte Type;
        public int Len;          // byte length in TYPE_INFO; for 0xFFFF types: max length in bytes
        public bool Plp;         // (n)varchar(max) / varbinary(max): partially length-prefixed values
        public byte Fixed;       // a NOT NULL column of a type with a fixed-length form (INT4, FLT8 ...): that type byte
        public byte Precision, Scale;
        public SqlTypeKind Kind;

        static Encoding ansi;
        public static Encoding Ansi { get { return ansi ?? (ansi = Encoding.GetEncoding(1252)); } }

        // ---- result columns ----

        // The wire type of a result column; rows are looked at so a string or binary value longer than
        // the non-max wire limit (8000 bytes) turns the column into its max form.
        public static TdsType ForColumn(SqlType t, bool nullable, List<object[]> rows, int index)
        {
            var c = new TdsType { Kind = t.Kind };
            switch (t.Kind)
            {
                case SqlTypeKind.Int: c.Type = IntN; c.Len = 4; break;
                case SqlTypeKind.TinyInt: c.Type = IntN; c.Len = 1; break;
                case SqlTypeKind.SmallInt: c.Type = IntN; c.Len = 2; break;
                case SqlTypeKind.BigInt: c.Type = IntN; c.Len = 8; break;
                case SqlTypeKind.Bit: c.Type = BitN; c.Len = 1; break;
                case SqlTypeKind.Money: c.Type = MoneyN; c.Len = 8; break;
                case SqlTypeKind.SmallMoney: c.Type = MoneyN; c.Len = 4; break;
                case SqlTypeKind.Float: c.Type = FloatN; c.Len = 8; break;
                case SqlTypeKind.Real: c.Type = FloatN; c.Len = 4; break;
                case SqlTypeKind.DateTime: c.Type = DateTimeN; c.Len = 8; break;
                case SqlTypeKind.SmallDateTime: c.Type = DateTimeN; c.Len = 4; break;
                case SqlTypeKind.Date: c.Type = DateN; break;
                // time and datetime2 columns are always sent at scale 7 here, whatever scale the
                // engine's type carries; SQL Server sends the column's declared scale.
                case SqlTypeKind.Time: c.Type = TimeN; c.Scale = 7; break;
                case SqlTypeKind.DateTime2: c.Type = DateTime2N; c.Scale = 7; break;
                case SqlTypeKind.UniqueIdentifier: c.Type = Guid; c.Len = 16; break;
                case SqlTypeKind.Decimal:
                    c.Type = DecimalN;
                    c.Precision = t.Precision == 0 ? (byte)38 : Math.Min(t.Precision, (byte)38);
                    c.Scale = Math.Min(t.Scale, c.Precision);
                    c.Len = 1 + (c.Precision <= 9 ? 4 : c.Precision <= 19 ? 8 : c.Precision <= 28 ? 12 : 16);
                    break;
                case SqlTypeKind.NVarChar: case SqlTypeKind.NChar: case SqlTypeKind.NText:
                    c.Type = t.Kind == SqlTypeKind.NChar ? NChar : NVarChar;
                    c.Len = t.Length > 0 && t.Length <= 4000 ? t.Length * 2 : 8000;
                    // A declared non-max column is switched to its max form when any row holds a
                    // value longer than 8000 bytes, so the metadata depends on the data; SQL
                    // Server's metadata follows the declared type alone.
                    c.Plp = t.Kind == SqlTypeKind.NText || t.Length == -1 || Longest(rows, index, c) > 8000;
                    break;
                case SqlTypeKind.VarChar: case SqlTypeKind.Char: case SqlTypeKind.Text:
                    c.Type = t.Kind == SqlTypeKind.Char ? BigChar : BigVarChar;
                    c.Len = t.Length > 0 && t.Length <= 8000 ? t.Length : 8000;
                    c.Plp = t.Kind == SqlTypeKind.Text || t.Length == -1 || Longest(rows, index, c) > 8000;
                    break;
                case SqlTypeKind.VarBinary: case SqlTypeKind.Binary: case SqlTypeKind.Image:
                    c.Type = t.Kind == SqlTypeKind.Binary ? BigBinary : BigVarBinary;
                    c.Len = t.Length > 0 && t.Length <= 8000 ? t.Length : 8000;
                    c.Plp = t.Kind == SqlTypeKind.Image || t.Length == -1 || Longest(rows, index, c) > 8000;
                    break;
                default: throw new NotSupportedException("column type " + t.Kind);
            }
            if (c.Plp)
            {
                // only the var forms have a max; fixed-length char/binary columns with long values become var
                if (c.Type == NChar) c.Type = NVarChar;
                if (c.Type == BigChar) c.Type = BigVarChar;
                if (c.Type == BigBinary) c.Type = BigVarBinary;
            }
            if (!nullable)
            {
                // the client reads a NOT NULL column of these types in its fixed-length form, without length bytes
                switch (c.Type)
                {
                    case IntN: c.Fixed = c.Len == 1 ? (byte)0x30 : c.Len == 2 ? (byte)0x34 : c.Len == 4 ? (byte)0x38 : (byte)0x7F; break;
                    case BitN: c.Fixed = 0x32; break;
                    case MoneyN: c.Fixed = c.Len == 4 ? (byte)0x7A : (byte)0x3C; break;
                    case FloatN: c.Fixed = c.Len == 4 ? (byte)0x3B : (byte)0x3E; break;
                    case DateTimeN: c.Fixed = c.Len == 4 ? (byte)0x3A : (byte)0x3D; break;
                }
            }
            return c;
        }

        static int Longest(List<object[]> rows, int index, TdsType c)
        {
            int max = 0;
            if (rows == null) return 0;
            foreach (var r in rows)
            {
                var v = r[index];
                if (v == null) continue;
                var s = v as string;
                int n = s == null ? Encode(c, v).Length : c.Type == NVarChar || c.Type == NChar ? s.Length * 2 : s.Length;
                max = Math.Max(max, n);
                if (max > 8000) break;
            }
            return max;
        }

        public void WriteTypeInfo(TdsWriter w)
        {
            if (Fixed != 0) { w.Byte(Fixed); return; }
            w.Byte(Type);
            switch (Type)
            {
                case DateN: break;
                case TimeN: case DateTime2N: w.Byte(Scale); break;
                case DecimalN: w.Byte((byte)Len); w.Byte(Precision); w.Byte(Scale); break;
                case NVarChar: case NChar: case BigVarChar: case BigChar:
                    w.UShort(Plp ? (ushort)0xFFFF : (ushort)Len);
                    // Every string column is sent with this single collation whatever the engine
                    // holds, while SQL Server sends each column's own collation.
                    w.Bytes(Collation);
                    break;
                case BigVarBinary: case BigBinary: w.UShort(Plp ? (ushort)0xFFFF : (ushort)Len); break;
                default: w.Byte((byte)Len); break;
            }
        }

        // The bytes of a string or binary value in this type's encoding.
        static byte[] Encode(TdsType c, object v)
        {
            switch (c.Type)
            {
                case NVarChar: case NChar: return Encoding.Unicode.GetBytes(AsString(v));
                case BigVarChar: case BigChar: return Ansi.GetBytes(AsString(v));
                default:
                    var b = v as byte[];
                    return b ?? Encoding.UTF8.GetBytes(AsString(v));
            }
        }

        static string AsString(object v)
        {
            var s = v as string;
            if (s != null) return s;
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        public void WriteValue(TdsWriter w, object v)
        {
            if (v is DBNull) v = null;
            switch (Type)
            {
                case NVarChar: case NChar: case BigVarChar: case BigChar: case BigVarBinary: case BigBinary:
                    if (Plp)
                    {
                        if (v == null) { w.Long(-1); return; }
                        var data = Encode(this, v);
                        w.Long(data.Length);
                        if (data.Length > 0) { w.Int(data.Length); w.Bytes(data); }
                        w.Int(0);
                    }
                    else
                    {
                        if (v == null) { w.UShort(0xFFFF); return; }
                        var data = Encode(this, v);
                        if (data.Length > 8000) throw new InvalidDataException("value longer than 8000 bytes");
                        w.UShort((ushort)data.Length);
                        w.Bytes(data);
                    }
                    return;
            }
            if (v == null) { w.Byte(0); return; }
            var ci = CultureInfo.InvariantCulture;
            switch (Type)
            {
                case IntN:
                    if (Fixed == 0) w.Byte((byte)Len);
                    if (Len == 1) w.Byte(Convert.ToByte(v, ci));
                    else if (Len == 2) w.UShort((ushort)Convert.ToInt16(v, ci));
                    else if (Len == 4) w.Int(Convert.ToInt32(v, ci));
                    else w.Long(Convert.ToInt64(v, ci));
                    break;
                case BitN:
                    if (Fixed == 0) w.Byte(1);
                    w.Byte(Convert.ToBoolean(v, ci) ? (byte)1 : (byte)0);
                    break;
                case FloatN:
                    if (Fixed == 0) w.Byte((byte)Len);
                    if (Len == 4) w.Int(BitConverter.SingleToInt32Bits(Convert.ToSingle(v, ci)));
                    else w.Long(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v, ci)));
                    break;
                case MoneyN:
                {
                    long units = (long)Math.Round(Convert.ToDecimal(v, ci) * 10000m, MidpointRounding.AwayFromZero);
                    if (Fixed == 0) w.Byte((byte)Len);
                    if (Len == 4) w.Int(checked((int)units));
                    else { w.Int((int)(units >> 32)); w.UInt((uint)units); }
                    break;
                }
                case DecimalN:
                    WriteDecimal(w, Convert.ToDecimal(v, ci));
                    break;
                case DateTimeN:
                {
                    var d = AsDateTime(v);
                    if (Fixed == 0) w.Byte((byte)Len);
                    if (Len == 4)
                    {
                        var m = d.AddSeconds(30);   // smalldatetime rounds to the minute
                        w.UShort((ushort)(m.Date - Base1900).Days);
                        w.UShort((ushort)(m.Hour * 60 + m.Minute));
                    }
                    else
                    {
                        int days = (d.Date - Base1900).Days;
                        long t300 = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                        if (t300 >= 300L * 86400) { days++; t300 = 0; }
                        w.Int(days);
                        w.UInt((uint)t300);
                    }
                    break;
                }
                case DateN:
                    w.Byte(3);
                    WriteDays(w, AsDateTime(v));
                    break;
                case TimeN:
                    w.Byte(5);
                    WriteTime(w, v is TimeSpan ? (TimeSpan)v : AsDateTime(v).TimeOfDay);
                    break;
                case DateTime2N:
                {
                    var d = AsDateTime(v);
                    w.Byte(8);
                    WriteTime(w, d.TimeOfDay);
                    WriteDays(w, d);
                    break;
                }
                case Guid:
                    w.Byte(16);
                    w.Bytes((v is System.Guid ? (System.Guid)v : System.Guid.Parse(AsString(v))).ToByteArray());
                    break;
                default: throw new NotSupportedException("TDS type " + Type);
            }
        }

        static DateTime AsDateTime(object v)
        {
            if (v is DateTime) return (DateTime)v;
            if (v is DateTimeOffset) return ((DateTimeOffset)v).DateTime;
            return DateTime.Parse(AsString(v), CultureInfo.InvariantCulture);
        }

        static void WriteDays(TdsWriter w, DateTime d)
        {
            int days = (int)(d.Date.Ticks / TimeSpan.TicksPerDay);
            w.Byte((byte)days); w.Byte((byte)(days >> 8)); w.Byte((byte)(days >> 16));
        }

        static void WriteTime(TdsWriter w, TimeSpan t)
        {
            long ticks = t.Ticks;
            for (int i = 0; i < 5; i++) w.Byte((byte)(ticks >> (8 * i)));
        }

        void WriteDecimal(TdsWriter w, decimal d)
        {
            d = Math.Round(d, Math.Min((int)Scale, 28), MidpointRounding.AwayFromZero);
            int[] bits = decimal.GetBits(d);
            int scale = (bits[3] >> 16) & 0xFF;
            var mag = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
            if (scale < Scale) mag *= BigInteger.Pow(10, Scale - scale);
            else if (scale > Scale) mag /= BigInteger.Pow(10, scale - Scale);
            var bytes = mag.ToByteArray(true, false);
            if (bytes.Length > Len - 1) throw new SqlError(8115, "Arithmetic overflow error converting numeric to data type numeric.");
            w.Byte((byte)Len);
            w.Byte(d < 0 ? (byte)0 : (byte)1);
            w.Bytes(bytes);
            for (int i = bytes.Length; i < Len - 1; i++) w.Byte(0);
        }

        // ---- RPC parameters ----

        public static TdsType ReadTypeInfo(TdsMessage m)
        {
            var c = new TdsType { Type = m.Byte() };
            switch (c.Type)
            {
                // fixed-length types: no TYPE_INFO beyond the type byte
                case 0x1F: c.Len = 0; break;                                   // NULL
                case 0x30: c.Type = IntN; c.Len = -1; break;                   // INT1
                case 0x34: c.Type = IntN; c.Len = -2; break;                   // INT2
                case 0x38: c.Type = IntN; c.Len = -4; break;                   // INT4
                case 0x7F: c.Type = IntN; c.Len = -8; break;                   // INT8
                case 0x32: c.Type = BitN; c.Len = -1; break;                   // BIT
                case 0x3B: c.Type = FloatN; c.Len = -4; break;                 // FLT4
                case 0x3E: c.Type = FloatN; c.Len = -8; break;                 // FLT8
                case 0x7A: c.Type = MoneyN; c.Len = -4; break;                 // MONEY4
                case 0x3C: c.Type = MoneyN; c.Len = -8; break;                 // MONEY
                case 0x3A: c.Type = DateTimeN; c.Len = -4; break;              // DATETIM4
                case 0x3D: c.Type = DateTimeN; c.Len = -8; break;              // DATETIME
                case IntN: case BitN: case MoneyN: case FloatN: case DateTimeN: case Guid: c.Len = m.Byte(); break;
                case DecimalN: case NumericN:
                    c.Type = DecimalN; c.Len = m.Byte(); c.Precision = m.Byte(); c.Scale = m.Byte(); break;
                case DateN: break;
                case TimeN: case DateTime2N: case DateTimeOffsetN: c.Scale = m.Byte(); break;
                case BigVarBinary: case BigBinary:
                    c.Len = m.UShort(); c.Plp = c.Len == 0xFFFF; break;
                case BigVarChar: case BigChar: case NVarChar: case NChar:
                    // The five collation bytes of a parameter are skipped, and Decode always reads
                    // varchar, char and text values as code page 1252; SQL Server uses the
                    // collation the client sent.
                    c.Len = m.UShort(); c.Plp = c.Len == 0xFFFF; m.Bytes(5); break;
                case Text: case NText: case Image:
                    c.Len = m.Int();
                    if (c.Type != Image) m.Bytes(5);
                    break;
                default: throw new SqlError(8016, "The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Parameter type 0x" + c.Type.ToString("X2") + " is not supported.");
            }
            return c;
        }

        public SqlType ToSqlType()
        {
            var t = new SqlType();
            int n = Math.Abs(Len);
            switch (Type)
            {
                case IntN: t.Kind = n == 1 ? SqlTypeKind.TinyInt : n == 2 ? SqlTypeKind.SmallInt : n == 8 ? SqlTypeKind.BigInt : SqlTypeKind.Int; break;
                case BitN: t.Kind = SqlTypeKind.Bit; break;
                case MoneyN: t.Kind = n == 4 ? SqlTypeKind.SmallMoney : SqlTypeKind.Money; break;
                case FloatN: t.Kind = n == 4 ? SqlTypeKind.Real : SqlTypeKind.Float; break;
                case DateTimeN: t.Kind = n == 4 ? SqlTypeKind.SmallDateTime : SqlTypeKind.DateTime; break;
                case Guid: t.Kind = SqlTypeKind.UniqueIdentifier; break;
                case DecimalN: t.Kind = SqlTypeKind.Decimal; t.Precision = Precision; t.Scale = Scale; break;
                case DateN: t.Kind = SqlTypeKind.Date; break;
                case TimeN: t.Kind = SqlTypeKind.Time; break;
                case DateTime2N: case DateTimeOffsetN: t.Kind = SqlTypeKind.DateTime2; break;
                case NVarChar: t.Kind = SqlTypeKind.NVarChar; t.Length = Plp ? -1 : n / 2; break;
                case NChar: t.Kind = SqlTypeKind.NChar; t.Length = n / 2; break;
                case BigVarChar: t.Kind = SqlTypeKind.VarChar; t.Length = Plp ? -1 : n; break;
                case BigChar: t.Kind = SqlTypeKind.Char; t.Length = n; break;
                case BigVarBinary: t.Kind = SqlTypeKind.VarBinary; t.Length = Plp ? -1 : n; break;
                case BigBinary: t.Kind = SqlTypeKind.Binary; t.Length = n; break;
                case NText: t.Kind = SqlTypeKind.NText; t.Length = -1; break;
                case Text: t.Kind = SqlTypeKind.Text; t.Length = -1; break;
                case Image: t.Kind = SqlTypeKind.Image; t.Length = -1; break;
                default: t.Kind = SqlTypeKind.NVarChar; t.Length = 1; break;   // untyped NULL
            }
            return t;
        }

        public object ReadValue(TdsMessage m)
        {
            byte[] data;
            if (Plp)
            {
                ulong total = m.ULong();
                if (total == ulong.MaxValue) return null;
                var ms = new MemoryStream();
                for (int chunk = m.Int(); chunk != 0; chunk = m.Int()) ms.Write(m.Bytes(chunk), 0, chunk);
                data = ms.ToArray();
            }
            else if (Type == Text || Type == NText || Type == Image)
            {
                int n = m.Int();
                if (n == -1) return null;
                data = m.Bytes(n);
            }
            else if (Type == BigVarBinary || Type == BigBinary || Type == BigVarChar || Type == BigChar || Type == NVarChar || Type == NChar)
            {
                int n = m.UShort();
                if (n == 0xFFFF) return null;
                data = m.Bytes(n);
            }
            else if (Len < 0) data = m.Bytes(-Len);   // fixed-length type
            else if (Type == 0x1F) return null;
            else
            {
                int n = m.Byte();
                if (n == 0) return null;
                data = m.Bytes(n);
            }
            return Decode(data);
        }

        object Decode(byte[] d)
        {
            switch (Type)
            {
                case NVarChar: case NChar: case NText: return Encoding.Unicode.GetString(d);
                case BigVarChar: case BigChar: case Text: return Ansi.GetString(d);
                case BigVarBinary: case BigBinary: case Image: return d;
                case IntN:
                    switch (d.Length)
                    {
                        case 1: return d[0];
                        case 2: return BitConverter.ToInt16(d, 0);
                        case 4: return BitConverter.ToInt32(d, 0);
                        default: return BitConverter.ToInt64(d, 0);
                    }
                case BitN: return d[0] != 0;
                case FloatN: return d.Length == 4 ? (object)BitConverter.ToSingle(d, 0) : BitConverter.ToDouble(d, 0);
                case MoneyN:
                    if (d.Length == 4) return BitConverter.ToInt32(d, 0) / 10000m;
                    return (((long)BitConverter.ToInt32(d, 0) << 32) | BitConverter.ToUInt32(d, 4)) / 10000m;
                case DateTimeN:
                    if (d.Length == 4) return Base1900.AddDays(BitConverter.ToUInt16(d, 0)).AddMinutes(BitConverter.ToUInt16(d, 2));
                    return Base1900.AddDays(BitConverter.ToInt32(d, 0)).AddTicks((long)Math.Round(BitConverter.ToUInt32(d, 4) * 1000.0 / 300) * TimeSpan.TicksPerMillisecond);
                case DateN: return Days(d, 0);
                case TimeN: return new TimeSpan(Time(d, 0, d.Length));
                case DateTime2N: return Days(d, d.Length - 3).AddTicks(Time(d, 0, d.Length - 3));
                case DateTimeOffsetN:   // utc time and date, then the offset in minutes
                    // The offset is added to the UTC time and then dropped, so the parameter
                    // arrives as a plain DateTime of local wall time typed datetime2 by ToSqlType;
                    // SQL Server keeps it as datetimeoffset.
                    return Days(d, d.Length - 5).AddTicks(Time(d, 0, d.Length - 5)).AddMinutes(BitConverter.ToInt16(d, d.Length - 2));
                case Guid: return new System.Guid(d);
                case DecimalN:
                {
                    var mag = new BigInteger(d.AsSpan(1), true, false);
                    int scale = Scale;
                    // Digits beyond what System.Decimal holds (scale 28, 96-bit magnitude) are cut
                    // off by truncating division. For example, a value of scale 30 is divided by
                    // 100 and kept at scale 28, so decimal(38) parameters can lose precision here;
                    // SQL Server keeps all 38 digits.
                    while (scale > 28 || mag >> 96 != 0)
                    {
                        if (scale == 0) throw new SqlError(8115, "Arithmetic overflow error converting numeric to data type numeric.");
                        mag /= 10;
                        scale--;
                    }
                    return new decimal((int)(uint)(mag & uint.MaxValue), (int)(uint)((mag >> 32) & uint.MaxValue),
                        (int)(uint)((mag >> 64) & uint.MaxValue), d[0] == 0, (byte)scale);
                }
                default: throw new NotSupportedException("TDS type " + Type);
            }
        }

        static DateTime Days(byte[] d, int at)
        {
            int days = d[at] | (d[at + 1] << 8) | (d[at + 2] << 16);
            return new DateTime(days * TimeSpan.TicksPerDay);
        }

        // time(n): an unsigned integer of 10^-scale second units, in 3 to 5 bytes
        long Time(byte[] d, int at, int count)
        {
            long units = 0;
            for (int i = count - 1; i >= 0; i--) units = (units << 8) | d[at + i];
            for (int s = Scale; s < 7; s++) units *= 10;
            return units;
        }
    }
}
