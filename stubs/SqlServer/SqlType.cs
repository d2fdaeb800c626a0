// Stand-in of Microsoft SQL Server (not part of the product): SQL Server data types and value conversion.
using System;
using System.Globalization;

namespace SqlServerStandIn
{
    enum ST { TinyInt, SmallInt, Int, BigInt, Bit, Decimal, Money, Float, Real, NVarChar, VarChar, DateTime, Date, Time, VarBinary, Guid }

    sealed class SqlType
    {
        public ST Kind; public int Len; public byte Prec, Scale; // Len: -1 = max
        public SqlType(ST k, int len = 0, byte prec = 0, byte scale = 0) { Kind = k; Len = len; Prec = prec; Scale = scale; }

        public static readonly SqlType Int = new SqlType(ST.Int), BigInt = new SqlType(ST.BigInt), Float = new SqlType(ST.Float),
            NVarChar = new SqlType(ST.NVarChar, 4000), DateTime = new SqlType(ST.DateTime), Bit = new SqlType(ST.Bit),
            Identity = new SqlType(ST.Decimal, 0, 38, 0), VarBinary = new SqlType(ST.VarBinary, -1), Money = new SqlType(ST.Money);

        public bool IsText => Kind == ST.NVarChar || Kind == ST.VarChar;
        public bool IsNumeric => Kind <= ST.Real;
        public bool IsInteger => Kind <= ST.BigInt;

        /// <summary>T-SQL data type precedence (higher wins).</summary>
        public int Precedence
        {
            get
            {
                switch (Kind)
                {
                    case ST.DateTime: return 30; case ST.Date: return 29; case ST.Time: return 28;
                    case ST.Float: return 27; case ST.Real: return 26; case ST.Decimal: return 25; case ST.Money: return 24;
                    case ST.BigInt: return 23; case ST.Int: return 22; case ST.SmallInt: return 21; case ST.TinyInt: return 20;
                    case ST.Bit: return 19; case ST.Guid: return 15; case ST.NVarChar: return 14; case ST.VarChar: return 13;
                    default: return 10;
                }
            }
        }

        public static SqlType Higher(SqlType a, SqlType b) => a == null ? b : b == null ? a : (b.Precedence > a.Precedence ? b : a);

        /// <summary>Parses a T-SQL type name such as nvarchar(50), decimal(18,4), money, varbinary(max).</summary>
        public static SqlType Parse(string name, string a1 = null, string a2 = null)
        {
            int len = 0; byte p = 18, s = 0;
            bool max = a1 != null && a1.Equals("max", StringComparison.OrdinalIgnoreCase);
            if (a1 != null && !max) int.TryParse(a1, out len);
            switch (name.ToLowerInvariant())
            {
                case "int": case "integer": return new SqlType(ST.Int);
                case "bigint": return new SqlType(ST.BigInt);
                case "smallint": return new SqlType(ST.SmallInt);
                case "tinyint": return new SqlType(ST.TinyInt);
                case "bit": return new SqlType(ST.Bit);
                case "decimal": case "numeric": case "dec":
                    if (a1 != null) { p = (byte)len; s = a2 != null ? byte.Parse(a2) : (byte)0; }
                    return new SqlType(ST.Decimal, 0, p, s);
                case "money": return new SqlType(ST.Money, 0, 19, 4);
                case "smallmoney": return new SqlType(ST.Money, 0, 10, 4);
                case "float": case "double": return new SqlType(ST.Float);
                case "real": return new SqlType(ST.Real);
                case "nvarchar": case "nchar": case "sysname": case "ntext": case "xml": case "national":
                    return new SqlType(ST.NVarChar, max || name.Equals("ntext", StringComparison.OrdinalIgnoreCase) || name.Equals("xml", StringComparison.OrdinalIgnoreCase) ? -1 : (a1 == null ? (name.Equals("sysname", StringComparison.OrdinalIgnoreCase) ? 128 : 30) : len));
                case "varchar": case "char": case "text": case "character":
                    return new SqlType(ST.VarChar, max || name.Equals("text", StringComparison.OrdinalIgnoreCase) ? -1 : (a1 == null ? 30 : len));
                case "datetime": case "smalldatetime": case "datetime2": case "datetimeoffset": return new SqlType(ST.DateTime);
                case "date": return new SqlType(ST.Date);
                case "time": return new SqlType(ST.Time);
                case "varbinary": case "binary": case "image": case "timestamp": case "rowversion":
                    return new SqlType(ST.VarBinary, max || name.Equals("image", StringComparison.OrdinalIgnoreCase) || a1 == null ? -1 : len);
                case "uniqueidentifier": return new SqlType(ST.Guid);
                default: throw new TsqlException(2715, "Column, parameter, or variable: cannot find data type " + name + ".");
            }
        }

        public override string ToString()
        {
            switch (Kind)
            {
                case ST.Decimal: return "decimal(" + Prec + "," + Scale + ")";
                case ST.NVarChar: case ST.VarChar: case ST.VarBinary:
                    return Kind.ToString().ToLowerInvariant() + "(" + (Len < 0 ? "max" : Len.ToString()) + ")";
                case ST.Money: return Prec == 10 ? "smallmoney" : "money";
                case ST.Guid: return "uniqueidentifier";
                default: return Kind.ToString().ToLowerInvariant();
            }
        }

        /// <summary>SQLite column declaration for a table column of this type.</summary>
        public string SqliteDecl
        {
            get
            {
                if (IsInteger || Kind == ST.Bit) return "INT";
                if (IsNumeric) return "REAL";
                if (Kind == ST.VarBinary) return "BLOB";
                if (Kind == ST.DateTime || Kind == ST.Date || Kind == ST.Time) return "TEXT";
                return "TEXT COLLATE CI";
            }
        }

        // ---- values -------------------------------------------------------------------------------------
        public const string DateFmt = "yyyy-MM-dd HH:mm:ss.fff";

        public static string FormatDate(DateTime d) => d.ToString(DateFmt, CultureInfo.InvariantCulture);

        public static bool TryParseDate(object v, out DateTime d)
        {
            d = default;
            if (v is string s)
            {
                s = s.Trim();
                string[] f = { DateFmt, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss", "yyyyMMdd", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "dd.MM.yyyy", "dd.MM.yyyy HH:mm:ss", "HH:mm:ss", "HH:mm:ss.fff" };
                return System.DateTime.TryParseExact(s, f, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                    || System.DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
            }
            if (v is long l) { d = new System.DateTime(1900, 1, 1).AddDays(l); return true; }
            if (v is double db) { d = new System.DateTime(1900, 1, 1).AddDays(db); return true; }
            return false;
        }

        static TsqlException ConvErr(object v, SqlType t) =>
            new TsqlException(245, "Conversion failed when converting the " + (v is string ? "nvarchar" : "value") + " value '" + Convert.ToString(v, CultureInfo.InvariantCulture) + "' to data type " + t.Kind.ToString().ToLowerInvariant() + ".");

        /// <summary>Turns a stored SQLite value (long, double, string, byte[], null) into the CLR value of this type.</summary>
        public object ToClr(object v)
        {
            if (v == null || v is DBNull) return null;
            try
            {
                switch (Kind)
                {
                    case ST.TinyInt: case ST.SmallInt: case ST.Int: case ST.BigInt:
                        {
                            long l;
                            if (v is long x) l = x;
                            else if (v is double dd) l = (long)Math.Truncate(dd);
                            else if (v is string s && long.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var ps)) l = ps;
                            else if (v is string s2 && double.TryParse(s2.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var pd)) l = (long)pd;
                            else throw ConvErr(v, this);
                            if (Kind == ST.Int && (l > int.MaxValue || l < int.MinValue)) throw new TsqlException(8115, "Arithmetic overflow error converting expression to data type int.");
                            return l;
                        }
                    case ST.Bit:
                        if (v is long b) return b != 0;
                        if (v is double bd) return bd != 0;
                        if (v is string bs) { if (bs.Equals("true", StringComparison.OrdinalIgnoreCase)) return true; if (bs.Equals("false", StringComparison.OrdinalIgnoreCase)) return false; if (long.TryParse(bs, out var bl)) return bl != 0; }
                        throw ConvErr(v, this);
                    case ST.Float: case ST.Real:
                        if (v is long fl) return (double)fl;
                        if (v is double fd) return fd;
                        if (v is string fs && double.TryParse(fs.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var fp)) return fp;
                        throw ConvErr(v, this);
                    case ST.Decimal: case ST.Money:
                        {
                            decimal m;
                            if (v is long ml) m = ml;
                            else if (v is double md) m = (decimal)md;
                            else if (v is string ms && decimal.TryParse(ms.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var mp)) m = mp;
                            else throw ConvErr(v, this);
                            return Math.Round(m, Kind == ST.Money ? 4 : Scale, MidpointRounding.AwayFromZero);
                        }
                    case ST.DateTime: case ST.Date: case ST.Time:
                        if (TryParseDate(v, out var dt)) return Kind == ST.Date ? dt.Date : dt;
                        throw new TsqlException(241, "Conversion failed when converting date and/or time from character string.");
                    case ST.VarBinary:
                        if (v is byte[] bb) return bb;
                        if (v is string bstr) return System.Text.Encoding.Unicode.GetBytes(bstr);
                        if (v is long bl2) { var a = BitConverter.GetBytes((int)bl2); Array.Reverse(a); return a; }
                        throw ConvErr(v, this);
                    case ST.Guid:
                        if (v is string gs && Guid.TryParse(gs, out var g)) return g;
                        if (v is byte[] gb && gb.Length == 16) return new Guid(gb);
                        throw new TsqlException(8169, "Conversion failed when converting from a character string to uniqueidentifier.");
                    default:
                        if (v is string str) return str;
                        if (v is double sd) return FloatText(sd);
                        if (v is byte[] sb) return System.Text.Encoding.Unicode.GetString(sb);
                        return Convert.ToString(v, CultureInfo.InvariantCulture);
                }
            }
            catch (TsqlException) { throw; }
            catch (Exception) { throw ConvErr(v, this); }
        }

        public static string FloatText(double d) => d.ToString("0.################", CultureInfo.InvariantCulture);

        /// <summary>SQLite storage value of a CLR parameter value.</summary>
        public static object ToStore(object v)
        {
            switch (v)
            {
                case null: case DBNull _: return null;
                case bool b: return b ? 1L : 0L;
                case byte x: return (long)x; case short x: return (long)x; case int x: return (long)x; case long x: return x;
                case decimal m: return (double)m;
                case float f: return (double)f;
                case double d: return d;
                case DateTime dt: return FormatDate(dt);
                case DateTimeOffset dto: return FormatDate(dto.DateTime);
                case TimeSpan ts: return ts.ToString("c");
                case Guid g: return g.ToString().ToUpperInvariant();
                default: return v;
            }
        }

        /// <summary>Type a CLR parameter value has on the wire.</summary>
        public static SqlType OfClr(object v)
        {
            switch (v)
            {
                case bool _: return Bit; case byte _: return new SqlType(ST.TinyInt); case short _: return new SqlType(ST.SmallInt);
                case int _: return Int; case long _: return BigInt;
                case decimal m: return new SqlType(ST.Decimal, 0, 38, (byte)((decimal.GetBits(m)[3] >> 16) & 0xFF));
                case double _: case float _: return Float;
                case DateTime _: return DateTime;
                case byte[] _: return VarBinary;
                case Guid _: return new SqlType(ST.Guid);
                default: return NVarChar;
            }
        }
    }
}
