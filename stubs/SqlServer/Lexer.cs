// Stand-in of Microsoft SQL Server (not part of the product): T-SQL tokenizer used by the translator.
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServerStandIn
{
    enum TK { Ident, QIdent, Var, SysVar, Str, Num, Hex, Op, Raw }

    sealed class Tok
    {
        public TK Kind;
        public string Text;   // identifier name (without brackets), string value, operator, raw SQLite text
        public bool Unicode;  // N'...'
        public Tok(TK k, string t) { Kind = k; Text = t; }
        public string Up => Kind == TK.Ident ? Text.ToUpperInvariant() : null;
        public bool Is(string kw) => Kind == TK.Ident && string.Equals(Text, kw, StringComparison.OrdinalIgnoreCase);
        public bool IsOp(string op) => Kind == TK.Op && Text == op;
        public bool IsName => Kind == TK.Ident || Kind == TK.QIdent;
        public override string ToString() => Render(this);

        public static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
        public static string Lit(string s) => "'" + s.Replace("'", "''") + "'";

        /// <summary>SQLite text of one token.</summary>
        public static string Render(Tok t)
        {
            switch (t.Kind)
            {
                case TK.QIdent: return Quote(t.Text);
                case TK.Var: return "@" + t.Text.Substring(1).ToLowerInvariant();
                case TK.Str: return Lit(t.Text);
                case TK.Hex: return "X'" + t.Text.Substring(2) + (t.Text.Length % 2 == 1 ? "0" : "") + "'";
                default: return t.Text;
            }
        }

        /// <summary>T-SQL text of one token (for messages and stored definitions).</summary>
        public static string TSql(Tok t)
        {
            switch (t.Kind)
            {
                case TK.QIdent: return "[" + t.Text + "]";
                case TK.Str: return (t.Unicode ? "N" : "") + Lit(t.Text);
                default: return t.Text;
            }
        }
    }

    static class Lexer
    {
        static readonly string[] Ops2 = { "<=", ">=", "<>", "!=", "!<", "!>", "+=", "-=", "*=", "/=", "||", "::" };

        public static List<Tok> Lex(string s)
        {
            var r = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int depth = 0;
                    while (i < n)
                    {
                        if (i + 1 < n && s[i] == '/' && s[i + 1] == '*') { depth++; i += 2; }
                        else if (i + 1 < n && s[i] == '*' && s[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; }
                        else i++;
                    }
                    continue;
                }
                if (c == '[')
                {
                    var sb = new StringBuilder(); i++;
                    while (i < n)
                    {
                        if (s[i] == ']') { if (i + 1 < n && s[i + 1] == ']') { sb.Append(']'); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    r.Add(new Tok(TK.QIdent, sb.ToString())); continue;
                }
                if (c == '"')
                {
                    var sb = new StringBuilder(); i++;
                    while (i < n)
                    {
                        if (s[i] == '"') { if (i + 1 < n && s[i + 1] == '"') { sb.Append('"'); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    r.Add(new Tok(TK.QIdent, sb.ToString())); continue;
                }
                bool uni = false;
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { uni = true; i++; c = '\''; }
                if (c == '\'')
                {
                    var sb = new StringBuilder(); i++;
                    while (i < n)
                    {
                        if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    r.Add(new Tok(TK.Str, sb.ToString()) { Unicode = uni }); continue;
                }
                if (c == '@')
                {
                    int st = i; i++;
                    bool sys = i < n && s[i] == '@'; if (sys) i++;
                    while (i < n && IsIdChar(s[i])) i++;
                    r.Add(new Tok(sys ? TK.SysVar : TK.Var, s.Substring(st, i - st))); continue;
                }
                if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    int st = i; i += 2;
                    while (i < n && Uri.IsHexDigit(s[i])) i++;
                    r.Add(new Tok(TK.Hex, s.Substring(st, i - st))); continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    int st = i;
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '-' || s[i + 1] == '+') && i + 2 < n && char.IsDigit(s[i + 2]))))
                    {
                        i += 2; while (i < n && char.IsDigit(s[i])) i++;
                    }
                    r.Add(new Tok(TK.Num, s.Substring(st, i - st))); continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    int st = i; i++;
                    while (i < n && IsIdChar(s[i])) i++;
                    r.Add(new Tok(TK.Ident, s.Substring(st, i - st))); continue;
                }
                if (i + 1 < n)
                {
                    string two = s.Substring(i, 2);
                    if (Array.IndexOf(Ops2, two) >= 0) { r.Add(new Tok(TK.Op, two)); i += 2; continue; }
                }
                r.Add(new Tok(TK.Op, c.ToString())); i++;
            }
            return r;
        }

        static bool IsIdChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '#' || c == '@';

        /// <summary>Index of the token closing the bracket opened at <paramref name="open"/>.</summary>
        public static int Close(List<Tok> t, int open)
        {
            int d = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) d++;
                else if (t[i].IsOp(")")) { d--; if (d == 0) return i; }
            }
            throw new TsqlException(102, "Incorrect syntax near ')'.");
        }

        /// <summary>Splits a token range at commas of depth 0.</summary>
        public static List<List<Tok>> SplitComma(List<Tok> t, int from, int to)
        {
            var res = new List<List<Tok>>(); var cur = new List<Tok>(); int d = 0, cs = 0;
            for (int i = from; i < to; i++)
            {
                var k = t[i];
                if (k.IsOp("(")) d++; else if (k.IsOp(")")) d--;
                else if (k.Is("CASE")) cs++; else if (k.Is("END") && cs > 0) cs--;
                if (d == 0 && cs == 0 && k.IsOp(",")) { res.Add(cur); cur = new List<Tok>(); continue; }
                cur.Add(k);
            }
            if (cur.Count > 0 || res.Count > 0) res.Add(cur);
            return res;
        }

        public static string Join(IEnumerable<Tok> toks)
        {
            var sb = new StringBuilder();
            foreach (var t in toks) { if (sb.Length > 0) sb.Append(' '); sb.Append(Tok.Render(t)); }
            return sb.ToString();
        }

        public static string JoinTSql(IEnumerable<Tok> toks)
        {
            var sb = new StringBuilder();
            foreach (var t in toks) { if (sb.Length > 0) sb.Append(' '); sb.Append(Tok.TSql(t)); }
            return sb.ToString();
        }
    }

    sealed class TsqlException : Exception
    {
        public int Number; public byte Class;
        public TsqlException(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
    }
}
