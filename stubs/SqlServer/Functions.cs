// Stand-in of Microsoft SQL Server (not part of the product): T-SQL built-in functions, LIKE, CONTAINS and
// the case-insensitive collation registered on each SQLite connection, plus the schema's scalar functions.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    static class Functions
    {
        static readonly CompareInfo Tr = CultureInfo.GetCultureInfo("tr-TR").CompareInfo;
        static readonly ConcurrentDictionary<string, Regex> LikeCache = new ConcurrentDictionary<string, Regex>();
        static readonly ConcurrentDictionary<string, SqlType> TypeCache = new ConcurrentDictionary<string, SqlType>();

        /// <summary>Case folding used for comparisons: Turkish dotted/dotless i all fold to i.</summary>
        public static string Fold(string s)
        {
            var sb = new StringBuilder(s.Length);
            foreach (var ch in s)
                sb.Append(ch == 'I' || ch == 'İ' || ch == 'ı' ? 'i' : char.ToLowerInvariant(ch));
            return sb.ToString();
        }

        public static int Compare(string a, string b)
        {
            a = Fold(a.TrimEnd(' ')); b = Fold(b.TrimEnd(' '));
            int c = Tr.Compare(a, b, CompareOptions.IgnoreCase | CompareOptions.IgnoreWidth | CompareOptions.IgnoreKanaType);
            return c != 0 ? c : string.CompareOrdinal(a, b);
        }

        static object N(object v) => v is DBNull ? null : v;
        static object R(object v) => v ?? DBNull.Value;
        static string S(object v) => v is string s ? s : v is double d ? SqlType.FloatText(d) : v is byte[] b ? Encoding.Unicode.GetString(b) : Convert.ToString(v, CultureInfo.InvariantCulture);
        static double D(object v) => v is long l ? l : v is double d ? d : double.Parse(S(v), CultureInfo.InvariantCulture);
        static long L(object v) => v is long l ? l : (long)D(v);

        static Func<object[], object> Guard(Func<object[], object> f) => a =>
        {
            try { for (int i = 0; i < a.Length; i++) a[i] = N(a[i]); return R(f(a)); }
            catch (TsqlException ex) { throw new Exception("\u0001" + ex.Number + "\u0001" + ex.Message); }
            catch (FormatException) { throw new Exception("\u0001" + 245 + "\u0001Conversion failed when converting a value to a number."); }
        };

        static void F(Engine e, string name, Func<object[], object> f, bool det = true) => e.Conn.CreateFunction<object>(name, Guard(f), det);
        static void F1(Engine e, string name, Func<object, object> f) => e.Conn.CreateFunction<object, object>(name, a => { try { return R(f(N(a))); } catch (TsqlException ex) { throw new Exception("\u0001" + ex.Number + "\u0001" + ex.Message); } }, true);
        static void F2(Engine e, string name, Func<object, object, object> f) => e.Conn.CreateFunction<object, object, object>(name, (a, b) => { try { return R(f(N(a), N(b))); } catch (TsqlException ex) { throw new Exception("\u0001" + ex.Number + "\u0001" + ex.Message); } }, true);

        public static void Register(Engine e)
        {
            e.Conn.CreateCollation("CI", (a, b) => Compare(a, b));
            F2(e, "TSQL_ADD", Add);
            F2(e, "like", (p, v) => p == null || v == null ? null : (object)(Like(S(p), S(v), null) ? 1L : 0L));
            e.Conn.CreateFunction<object, object, object, object>("like", (p, v, esc) => p is DBNull || v is DBNull ? DBNull.Value : (object)(Like(S(p), S(v), S(esc)) ? 1L : 0L), true);
            F1(e, "TSQL_LEN", v => v == null ? null : (object)(long)S(v).TrimEnd(' ').Length);
            F1(e, "TSQL_DATALENGTH", v => v == null ? null : (object)(long)(v is byte[] b ? b.Length : v is string s ? s.Length * 2 : 8));
            F2(e, "TSQL_LEFT", (s, n) => s == null || n == null ? null : S(s).Substring(0, (int)Math.Max(0, Math.Min(L(n), S(s).Length))));
            F2(e, "TSQL_RIGHT", (s, n) => { if (s == null || n == null) return null; var x = S(s); int k = (int)Math.Max(0, Math.Min(L(n), x.Length)); return x.Substring(x.Length - k); });
            F(e, "TSQL_CHARINDEX", a =>
            {
                if (a[0] == null || a[1] == null) return null;
                int st = a.Length > 2 && a[2] != null ? (int)Math.Max(1, L(a[2])) - 1 : 0;
                string s = S(a[1]); if (st > s.Length) return 0L;
                return (long)(Fold(s).IndexOf(Fold(S(a[0])), st, StringComparison.Ordinal) + 1);
            });
            F2(e, "TSQL_REPLICATE", (s, n) => s == null || n == null ? null : string.Concat(Enumerable.Repeat(S(s), (int)Math.Max(0, L(n)))));
            F1(e, "TSQL_SPACE", n => n == null ? null : new string(' ', (int)Math.Max(0, L(n))));
            F1(e, "TSQL_ISNUMERIC", v => v is long || v is double ? 1L : v is string s && double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out _) ? 1L : 0L);
            F(e, "TSQL_NEWID", a => Guid.NewGuid().ToString().ToUpperInvariant(), false);
            F1(e, "TSQL_CEILING", v => v == null ? null : v is long ? v : (object)Math.Ceiling(D(v)));
            F1(e, "TSQL_FLOOR", v => v == null ? null : v is long ? v : (object)Math.Floor(D(v)));
            F1(e, "TSQL_SQRT", v => v == null ? null : (object)Math.Sqrt(D(v)));
            F1(e, "TSQL_SQUARE", v => v == null ? null : (object)(D(v) * D(v)));
            F1(e, "TSQL_LOG", v => v == null ? null : (object)Math.Log(D(v)));
            F1(e, "TSQL_SIGN", v => v == null ? null : v is long l ? (object)(long)Math.Sign(l) : Math.Sign(D(v)));
            F2(e, "TSQL_POWER", (x, y) => x == null || y == null ? null : x is long xl && y is long yl && yl >= 0 ? (object)(long)Math.Pow(xl, yl) : Math.Pow(D(x), D(y)));
            F1(e, "TSQL_UPPER", v => v == null ? null : S(v).ToUpper(CultureInfo.GetCultureInfo("tr-TR")));
            F1(e, "TSQL_LOWER", v => v == null ? null : S(v).ToLower(CultureInfo.GetCultureInfo("tr-TR")));
            F1(e, "TSQL_REVERSE", v => v == null ? null : new string(S(v).Reverse().ToArray()));
            F(e, "TSQL_STR", a =>
            {
                if (a[0] == null) return null;
                int len = a.Length > 1 ? (int)L(a[1]) : 10, dec = a.Length > 2 ? (int)L(a[2]) : 0;
                var s = Math.Round(D(a[0]), dec, MidpointRounding.AwayFromZero).ToString("F" + dec, CultureInfo.InvariantCulture);
                return s.Length > len ? new string('*', len) : s.PadLeft(len);
            });
            F(e, "TSQL_CONVERT", a => Convert_(S(a[0]), a[1], a.Length > 2 ? a[2] : null));
            F(e, "TSQL_DATEADD", a =>
            {
                if (a[1] == null || a[2] == null || !SqlType.TryParseDate(a[2], out var d)) return null;
                return SqlType.FormatDate(DateAdd(S(a[0]), D(a[1]), d));
            });
            F(e, "TSQL_DATEDIFF", a =>
            {
                if (a[1] == null || a[2] == null || !SqlType.TryParseDate(a[1], out var x) || !SqlType.TryParseDate(a[2], out var y)) return null;
                return DateDiff(S(a[0]), x, y);
            });
            F(e, "TSQL_DATEPART", a => a[1] == null || !SqlType.TryParseDate(a[1], out var d) ? null : (object)DatePart(S(a[0]), d));
            F(e, "TSQL_DATENAME", a =>
            {
                if (a[1] == null || !SqlType.TryParseDate(a[1], out var d)) return null;
                string u = Unit(S(a[0]));
                if (u == "month") return d.ToString("MMMM", CultureInfo.InvariantCulture);
                if (u == "weekday") return d.ToString("dddd", CultureInfo.InvariantCulture);
                return DatePart(u, d).ToString(CultureInfo.InvariantCulture);
            });
            F(e, "TSQL_CONTAINS", a =>
            {
                if (a[0] == null) return 0L;
                var q = FullText.Parse(S(a[0]));
                for (int i = 1; i < a.Length; i++) if (a[i] != null && q.Match(S(a[i]))) return 1L;
                return 0L;
            });
            foreach (var f in e.Cat.Funcs.Values.ToList()) RegisterUdf(e, f);
        }

        public static void RegisterUdf(Engine e, FuncInfo f) => F(e, f.Name, a => e.CallUdf(f, a), false);

        // ---- operators ------------------------------------------------------------------------------------
        static object Add(object a, object b)
        {
            if (a == null || b == null) return null;
            if (a is string sa && b is string sb) return sa + sb;
            if (a is byte[] ba && b is byte[] bb) return ba.Concat(bb).ToArray();
            if (a is string ds && !(b is string) && SqlType.TryParseDate(ds, out var dt) && ds.Length >= 10 && ds[4] == '-') return SqlType.FormatDate(dt.AddDays(D(b)));
            if (a is long x && b is long y) return x + y;
            double da, db;
            if (!TryNum(a, out da) || !TryNum(b, out db))
                throw new TsqlException(245, "Conversion failed when converting the nvarchar value '" + S(a is string ? a : b) + "' to data type int.");
            return da + db;
        }

        static bool TryNum(object v, out double d)
        {
            if (v is long l) { d = l; return true; }
            if (v is double x) { d = x; return true; }
            return double.TryParse(S(v).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d);
        }

        public static bool Like(string pattern, string value, string esc)
        {
            var rx = LikeCache.GetOrAdd(pattern + "\u0001" + esc, _ =>
            {
                var sb = new StringBuilder("^");
                for (int i = 0; i < pattern.Length; i++)
                {
                    char c = pattern[i];
                    if (esc != null && esc.Length == 1 && c == esc[0] && i + 1 < pattern.Length) { sb.Append(Regex.Escape(Fold(pattern[++i].ToString()))); continue; }
                    if (c == '%') sb.Append(".*");
                    else if (c == '_') sb.Append('.');
                    else if (c == '[')
                    {
                        int j = pattern.IndexOf(']', i + 1);
                        if (j < 0) { sb.Append("\\["); continue; }
                        string set = Fold(pattern.Substring(i + 1, j - i - 1));
                        bool neg = set.StartsWith("^"); if (neg) set = set.Substring(1);
                        sb.Append('[').Append(neg ? "^" : "").Append(set.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                        i = j;
                    }
                    else sb.Append(Regex.Escape(Fold(c.ToString())));
                }
                sb.Append("$");
                return new Regex(sb.ToString(), RegexOptions.Singleline | RegexOptions.CultureInvariant);
            });
            return rx.IsMatch(Fold(value));
        }

        // ---- CONVERT / CAST -------------------------------------------------------------------------------
        static object Convert_(string type, object v, object style)
        {
            if (v == null) return null;
            var ty = TypeCache.GetOrAdd(type.ToLowerInvariant(), Catalog.ParseType);
            if (ty.IsText)
            {
                string s;
                if (style != null && v is string ds && SqlType.TryParseDate(ds, out var d) && ds.Length >= 8) s = DateStyle(d, (int)L(style));
                else s = S(v);
                if (v is long && ty.Len > 0 && s.Length > ty.Len) throw new TsqlException(8115, "Arithmetic overflow error converting expression to data type " + ty + ".");
                return ty.Len > 0 && s.Length > ty.Len ? s.Substring(0, ty.Len) : s;
            }
            if (ty.Kind == ST.Bit) return (bool)ty.ToClr(v) ? 1L : 0L;
            if ((ty.Kind == ST.DateTime || ty.Kind == ST.Date) && v is string vs && style != null)
            {
                string[] fmts = { "dd.MM.yyyy", "dd/MM/yyyy", "yyyyMMdd", "MM/dd/yyyy", "dd-MM-yyyy", "yyyy-MM-dd HH:mm:ss", "dd.MM.yyyy HH:mm:ss" };
                if (DateTime.TryParseExact(vs.Trim(), fmts, CultureInfo.InvariantCulture, DateTimeStyles.None, out var pd)) v = SqlType.FormatDate(pd);
            }
            var clr = ty.ToClr(v);
            if (ty.Kind == ST.Date) clr = ((DateTime)clr).Date;
            return SqlType.ToStore(clr);
        }

        static string DateStyle(DateTime d, int style)
        {
            string f;
            switch (style % 100)
            {
                case 1: f = "MM/dd/yyyy"; break; case 2: f = "yyyy.MM.dd"; break; case 3: f = "dd/MM/yyyy"; break; case 4: f = "dd.MM.yyyy"; break;
                case 5: f = "dd-MM-yyyy"; break; case 6: f = "dd MMM yyyy"; break; case 8: case 24: f = "HH:mm:ss"; break; case 10: f = "MM-dd-yyyy"; break;
                case 11: f = "yyyy/MM/dd"; break; case 12: f = "yyyyMMdd"; break; case 14: f = "HH:mm:ss:fff"; break; case 20: f = "yyyy-MM-dd HH:mm:ss"; break;
                case 21: f = "yyyy-MM-dd HH:mm:ss.fff"; break; case 23: f = "yyyy-MM-dd"; break; case 26: f = "yyyy-MM-ddTHH:mm:ss.fff"; break;
                default: f = "yyyy-MM-dd HH:mm:ss.fff"; break;
            }
            if (style < 100 && style != 8 && style != 20 && style != 21 && style != 23 && style != 24) f = f.Replace("yyyy", "yy");
            return d.ToString(f, CultureInfo.InvariantCulture);
        }

        // ---- dates ----------------------------------------------------------------------------------------
        static string Unit(string u)
        {
            switch (u.ToLowerInvariant())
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
                default: throw new TsqlException(155, "'" + u + "' is not a recognized datepart option.", 15);
            }
        }

        static DateTime DateAdd(string unit, double n, DateTime d)
        {
            int k = (int)n;
            switch (Unit(unit))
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

        static long DateDiff(string unit, DateTime a, DateTime b)
        {
            switch (Unit(unit))
            {
                case "year": return b.Year - a.Year;
                case "quarter": return (b.Year * 4 + (b.Month - 1) / 3) - (a.Year * 4 + (a.Month - 1) / 3);
                case "month": return (b.Year * 12 + b.Month) - (a.Year * 12 + a.Month);
                case "week": return ((b.Date - a.Date).Days + (int)a.DayOfWeek - (int)b.DayOfWeek) / 7;
                case "hour": return (long)Math.Floor((Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)).TotalHours);
                case "minute": return (long)Math.Floor((Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)).TotalMinutes);
                case "second": return (long)Math.Floor((Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)).TotalSeconds);
                case "millisecond": return (long)(b - a).TotalMilliseconds;
                default: return (b.Date - a.Date).Days;
            }
        }

        static DateTime Trunc(DateTime d, long ticks) => new DateTime(d.Ticks - d.Ticks % ticks);

        static long DatePart(string unit, DateTime d)
        {
            switch (Unit(unit))
            {
                case "year": return d.Year; case "quarter": return (d.Month - 1) / 3 + 1; case "month": return d.Month;
                case "dayofyear": return d.DayOfYear; case "week": return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                case "weekday": return (int)d.DayOfWeek + 1; case "hour": return d.Hour; case "minute": return d.Minute;
                case "second": return d.Second; case "millisecond": return d.Millisecond;
                default: return d.Day;
            }
        }
    }

    /// <summary>CONTAINS search conditions: "word", "prefix*", AND, OR, AND NOT, NEAR/~ (treated as AND), brackets.</summary>
    sealed class FullText
    {
        readonly List<string> toks = new List<string>(); int pos; Func<string[], bool> root;

        public static FullText Parse(string s)
        {
            var f = new FullText();
            for (int i = 0; i < s.Length;)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c) || c == ',') { i++; continue; }
                if (c == '"') { int j = s.IndexOf('"', i + 1); if (j < 0) j = s.Length; f.toks.Add("\"" + s.Substring(i + 1, j - i - 1)); i = j + 1; continue; }
                if (c == '(' || c == ')' || c == '&' || c == '|' || c == '~' || c == '!') { f.toks.Add(c.ToString()); i++; continue; }
                int k = i; while (k < s.Length && !char.IsWhiteSpace(s[k]) && "()\"&|~!,".IndexOf(s[k]) < 0) k++;
                f.toks.Add(s.Substring(i, k - i)); i = k;
            }
            f.root = f.Or();
            return f;
        }

        public bool Match(string text)
        {
            var words = Regex.Split(Functions.Fold(text), @"[^\p{L}\p{N}]+").Where(w => w.Length > 0).ToArray();
            return root == null || root(words);
        }

        string Peek => pos < toks.Count ? toks[pos] : null;
        bool Kw(string k) => Peek != null && Peek.Equals(k, StringComparison.OrdinalIgnoreCase);

        Func<string[], bool> Or()
        {
            var l = And();
            while (Kw("OR") || Kw("|")) { pos++; var r = And(); var a = l; l = w => a(w) || r(w); }
            return l;
        }

        Func<string[], bool> And()
        {
            var l = Not();
            while (Kw("AND") || Kw("&") || Kw("NEAR") || Kw("~"))
            {
                pos++;
                bool neg = false;
                if (Kw("NOT") || Kw("!")) { pos++; neg = true; }
                var r = Not(); var a = l;
                l = neg ? (Func<string[], bool>)(w => a(w) && !r(w)) : w => a(w) && r(w);
            }
            return l;
        }

        Func<string[], bool> Not()
        {
            if (Kw("NOT") || Kw("!")) { pos++; var x = Term(); return w => !x(w); }
            return Term();
        }

        Func<string[], bool> Term()
        {
            var t = Peek;
            if (t == null) return w => false;
            pos++;
            if (t == "(") { var x = Or(); if (Peek == ")") pos++; return x; }
            string phrase = t.StartsWith("\"") ? t.Substring(1) : t;
            bool prefix = phrase.TrimEnd().EndsWith("*");
            var pw = Regex.Split(Functions.Fold(phrase.Replace("*", " ")), @"[^\p{L}\p{N}]+").Where(w => w.Length > 0).ToArray();
            if (pw.Length == 0) return w => false;
            return w =>
            {
                for (int i = 0; i + pw.Length <= w.Length; i++)
                {
                    bool ok = true;
                    for (int k = 0; k < pw.Length && ok; k++) ok = prefix ? w[i + k].StartsWith(pw[k], StringComparison.Ordinal) : w[i + k] == pw[k];
                    if (ok) return true;
                }
                return false;
            };
        }
    }
}
