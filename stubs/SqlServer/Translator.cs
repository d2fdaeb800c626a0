// Stand-in of Microsoft SQL Server (not part of the product): splits T-SQL batches into statements and
// translates T-SQL expressions and queries into SQLite SQL.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    abstract class Stmt { }
    sealed class SimpleStmt : Stmt { public List<Tok> T; public SimpleStmt(List<Tok> t) { T = t; } }
    sealed class IfStmt : Stmt { public List<Tok> Cond; public Stmt Then, Else; }
    sealed class BlockStmt : Stmt { public List<Stmt> Body = new List<Stmt>(); }
    sealed class WhileStmt : Stmt { public List<Tok> Cond; public Stmt Body; }

    static class StmtParser
    {
        static readonly HashSet<string> Starts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "ALTER", "DROP", "IF", "BEGIN", "SET", "DECLARE", "EXEC", "EXECUTE",
          "PRINT", "USE", "TRUNCATE", "COMMIT", "ROLLBACK", "RETURN", "WHILE", "GO", "SAVE" };

        public static List<Stmt> Parse(List<Tok> t)
        {
            int i = 0;
            var r = ParseList(t, ref i, false);
            if (i < t.Count) throw new TsqlException(102, "Incorrect syntax near '" + t[i].Text + "'.");
            return r;
        }

        static List<Stmt> ParseList(List<Tok> t, ref int i, bool untilEnd)
        {
            var r = new List<Stmt>();
            while (i < t.Count)
            {
                if (t[i].IsOp(";")) { i++; continue; }
                if (untilEnd && t[i].Is("END")) return r;
                if (t[i].Is("ELSE")) throw new TsqlException(156, "Incorrect syntax near the keyword 'ELSE'.");
                if (t[i].Is("END")) throw new TsqlException(156, "Incorrect syntax near the keyword 'END'.");
                r.Add(ParseStmt(t, ref i));
            }
            return r;
        }

        static Stmt ParseStmt(List<Tok> t, ref int i)
        {
            var k = t[i];
            if (k.Is("IF") || k.Is("WHILE"))
            {
                i++;
                int s = i;
                ScanTo(t, ref i, null, true);
                var cond = t.GetRange(s, i - s);
                if (i >= t.Count) throw new TsqlException(102, "Incorrect syntax near '" + (cond.Count > 0 ? cond[cond.Count - 1].Text : k.Text) + "'.");
                var body = ParseStmt(t, ref i);
                if (k.Is("WHILE")) return new WhileStmt { Cond = cond, Body = body };
                int save = i;
                while (i < t.Count && t[i].IsOp(";")) i++;
                Stmt els = null;
                if (i < t.Count && t[i].Is("ELSE")) { i++; els = ParseStmt(t, ref i); } else i = save;
                return new IfStmt { Cond = cond, Then = body, Else = els };
            }
            if (k.Is("BEGIN") && !(i + 1 < t.Count && (t[i + 1].Is("TRAN") || t[i + 1].Is("TRANSACTION") || t[i + 1].Is("DISTRIBUTED"))))
            {
                i++;
                bool tryBlock = i < t.Count && t[i].Is("TRY");
                if (tryBlock) i++;
                var b = new BlockStmt { Body = ParseList(t, ref i, true) };
                if (i >= t.Count) throw new TsqlException(102, "Incorrect syntax near 'BEGIN'.");
                i++; // END
                if (tryBlock) { if (i < t.Count && t[i].Is("TRY")) i++; }
                return b;
            }
            if (k.Is("CREATE") || k.Is("ALTER"))
            {
                int j = i + 1;
                if (j + 1 < t.Count && t[j].Is("OR") && t[j + 1].Is("ALTER")) j += 2;
                if (j < t.Count && (t[j].Is("FUNCTION") || t[j].Is("VIEW") || t[j].Is("PROCEDURE") || t[j].Is("PROC") || t[j].Is("TRIGGER")))
                {
                    var all = t.GetRange(i, t.Count - i); i = t.Count;
                    return new SimpleStmt(all);
                }
            }
            int st = i; i++;
            ScanTo(t, ref i, k, false);
            return new SimpleStmt(t.GetRange(st, i - st));
        }

        /// <summary>Advances to the end of a statement (or of an IF condition when cond is set).</summary>
        static void ScanTo(List<Tok> t, ref int i, Tok first, bool cond)
        {
            int d = 0, cs = 0; bool sawSet = false, sawValues = false, sawSelect = first != null && first.Is("SELECT");
            for (; i < t.Count; i++)
            {
                var x = t[i];
                if (x.IsOp("(")) { d++; continue; }
                if (x.IsOp(")")) { d--; continue; }
                if (d > 0) continue;
                if (x.IsOp(";")) return;
                if (x.Kind != TK.Ident) continue;
                if (x.Is("CASE")) { cs++; continue; }
                if (x.Is("END")) { if (cs > 0) { cs--; continue; } return; }
                if (x.Is("ELSE")) { if (cs > 0) continue; return; }
                if (x.Is("VALUES")) sawValues = true;
                if (!Starts.Contains(x.Text)) continue;
                var prev = i > 0 ? t[i - 1] : null;
                if (prev != null && prev.IsOp(".")) continue;
                if (x.Is("SELECT"))
                {
                    if (prev != null && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || prev.IsOp("("))) continue;
                    if (!cond && first != null && first.Is("INSERT") && !sawValues && !sawSelect) { sawSelect = true; continue; }
                    return;
                }
                if (x.Is("SET"))
                {
                    if (!cond && first != null && first.Is("UPDATE") && !sawSet) { sawSet = true; continue; }
                    return;
                }
                if (x.Is("INSERT") || x.Is("UPDATE") || x.Is("DELETE"))
                {
                    if (prev != null && (prev.Is("ON") || prev.Is("FOR") || prev.Is("AFTER") || prev.Is("OF"))) continue;
                    return;
                }
                if (x.Is("DROP") && first != null && first.Is("ALTER")) continue;
                if ((x.Is("CREATE") || x.Is("ALTER")) && first != null && (first.Is("CREATE") || first.Is("ALTER")) && prev != null && prev.Is("OR")) continue;
                return;
            }
        }
    }

    /// <summary>One item of a select list.</summary>
    sealed class SelItem { public List<Tok> Expr; public string Name; public bool Star; public string StarQual; public int Index; }

    /// <summary>A table source of a FROM clause.</summary>
    sealed class Source { public string Alias, Table; public SelectInfo Derived; }

    sealed class Scope { public List<Source> Sources = new List<Source>(); public Scope Parent; }

    sealed class SelectInfo
    {
        public List<SelItem> Items = new List<SelItem>();
        public Scope Scope;
        public int ItemsStart, ItemsEnd; // token range of the select list
    }

    static class Xlat
    {
        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "SELECT","FROM","WHERE","AND","OR","NOT","ON","AS","SET","WHEN","THEN","ELSE","END","CASE","LIKE","IN","IS","BETWEEN","ORDER","BY",
          "GROUP","HAVING","UNION","ALL","JOIN","INNER","LEFT","RIGHT","OUTER","FULL","CROSS","VALUES","INTO","DISTINCT","TOP","LIMIT","ASC",
          "DESC","EXISTS","INSERT","UPDATE","DELETE","OFFSET","ESCAPE","COLLATE","OVER","EXCEPT","INTERSECT","WITH","PERCENT","TIES","APPLY","DEFAULT" };

        static readonly HashSet<string> Hints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "NOLOCK","READUNCOMMITTED","UPDLOCK","ROWLOCK","HOLDLOCK","NOWAIT","READPAST","TABLOCK","TABLOCKX","PAGLOCK","XLOCK","SERIALIZABLE","READCOMMITTED","REPEATABLEREAD","NOEXPAND","FORCESEEK" };

        static readonly Dictionary<string, string> FuncMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            {"ISNULL","IFNULL"}, {"LEN","TSQL_LEN"}, {"DATALENGTH","TSQL_DATALENGTH"}, {"LEFT","TSQL_LEFT"}, {"RIGHT","TSQL_RIGHT"},
            {"CHARINDEX","TSQL_CHARINDEX"}, {"REPLICATE","TSQL_REPLICATE"}, {"SPACE","TSQL_SPACE"}, {"ISNUMERIC","TSQL_ISNUMERIC"},
            {"NEWID","TSQL_NEWID"}, {"CEILING","TSQL_CEILING"}, {"FLOOR","TSQL_FLOOR"}, {"POWER","TSQL_POWER"}, {"SQRT","TSQL_SQRT"},
            {"SIGN","TSQL_SIGN"}, {"STR","TSQL_STR"}, {"COUNT_BIG","COUNT"}, {"SUBSTRING","substr"}, {"UPPER","TSQL_UPPER"},
            {"LOWER","TSQL_LOWER"}, {"REVERSE","TSQL_REVERSE"}, {"ATN2","atan2"}, {"LOG","TSQL_LOG"}, {"SQUARE","TSQL_SQUARE"}
        };

        public static bool IsKeyword(Tok t) => t.Kind == TK.Ident && Keywords.Contains(t.Text);

        public const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";

        /// <summary>Translates a T-SQL token sequence (query, expression or DML) into SQLite text.</summary>
        public static string Translate(List<Tok> src, Engine e)
        {
            var t = new List<Tok>(src);
            StripHintsAndSchema(t);
            UnionParens(t);
            TopToLimit(t);
            Functions(t, e);
            return Lexer.Join(Plus(t));
        }

        public static void StripHintsAndSchema(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Is("WITH") && i + 2 < t.Count && t[i + 1].IsOp("(") && t[i + 2].Kind == TK.Ident && Hints.Contains(t[i + 2].Text))
                {
                    int c = Lexer.Close(t, i + 1); t.RemoveRange(i, c - i + 1); i--; continue;
                }
                if (t[i].IsOp("(") && i > 0 && t[i - 1].IsName && i + 2 < t.Count && t[i + 1].Kind == TK.Ident && Hints.Contains(t[i + 1].Text) && t[i + 2].IsOp(")"))
                {
                    t.RemoveRange(i, 3); i--; continue;
                }
                // db.dbo.x, db..x and dbo.x
                if (t[i].IsName && i + 3 < t.Count && t[i + 1].IsOp(".") && (t[i + 2].IsOp(".") || (t[i + 2].IsName && t[i + 2].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[i + 3].IsOp("."))) && (i == 0 || !t[i - 1].IsOp(".")))
                {
                    if (t[i + 2].IsOp(".")) t.RemoveRange(i, 3); else t.RemoveRange(i, 4);
                    i--; continue;
                }
                if (t[i].IsName && t[i].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 2 < t.Count && t[i + 1].IsOp(".") && t[i + 2].IsName && (i == 0 || !t[i - 1].IsOp(".")))
                {
                    t.RemoveRange(i, 2); i--;
                }
            }
        }

        static bool IsSetOp(Tok x) => x.Is("UNION") || x.Is("EXCEPT") || x.Is("INTERSECT");

        static void UnionParens(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].IsOp("(") || i + 1 >= t.Count || !t[i + 1].Is("SELECT")) continue;
                int c = Lexer.Close(t, i);
                bool before = i > 0 && (IsSetOp(t[i - 1]) || (t[i - 1].Is("ALL") && i > 1 && IsSetOp(t[i - 2])));
                bool after = c + 1 < t.Count && IsSetOp(t[c + 1]);
                if (before || after) { t.RemoveAt(c); t.RemoveAt(i); i--; }
            }
        }

        static void TopToLimit(List<Tok> t)
        {
            for (int i = t.Count - 1; i >= 0; i--)
            {
                if (!t[i].Is("SELECT") && !t[i].Is("UPDATE") && !t[i].Is("DELETE")) continue;
                int j = i + 1;
                if (j < t.Count && (t[j].Is("DISTINCT") || t[j].Is("ALL"))) j++;
                if (j >= t.Count || !t[j].Is("TOP")) continue;
                int s = j; j++;
                List<Tok> lim;
                if (t[j].IsOp("(")) { int c = Lexer.Close(t, j); lim = t.GetRange(j, c - j + 1); j = c + 1; }
                else { lim = new List<Tok> { t[j] }; j++; }
                bool percent = false;
                if (j < t.Count && t[j].Is("PERCENT")) { percent = true; j++; }
                if (j + 1 < t.Count && t[j].Is("WITH") && t[j + 1].Is("TIES")) j += 2;
                t.RemoveRange(s, j - s);
                if (!t[i].Is("SELECT")) continue; // UPDATE/DELETE TOP: ignored
                if (percent) continue; // TOP 100 PERCENT (views)
                // end of this select: closing bracket of the enclosing level, ';', or end
                int d = 0, k = i + 1;
                for (; k < t.Count; k++)
                {
                    if (t[k].IsOp("(")) d++;
                    else if (t[k].IsOp(")")) { if (d == 0) break; d--; }
                    else if (d == 0 && t[k].IsOp(";")) break;
                }
                var ins = new List<Tok> { new Tok(TK.Ident, "LIMIT") }; ins.AddRange(lim);
                t.InsertRange(k, ins);
            }
        }

        static void Functions(List<Tok> t, Engine e)
        {
            for (int i = 0; i < t.Count; i++)
            {
                var x = t[i];
                bool call = i + 1 < t.Count && t[i + 1].IsOp("(") && x.Kind == TK.Ident && (i == 0 || !t[i - 1].IsOp("."));
                if (x.Kind == TK.Var) { e?.UsedVar(x.Text); continue; }
                if (x.Kind == TK.SysVar)
                {
                    string v = x.Text.ToUpperInvariant();
                    string r = v == "@@IDENTITY" ? "last_insert_rowid()" : v == "@@ROWCOUNT" ? (e?.LastRowCount ?? 0).ToString()
                        : v == "@@TRANCOUNT" ? (e?.TranCount ?? 0).ToString() : v == "@@ERROR" ? "0" : v == "@@SPID" ? "51"
                        : v == "@@VERSION" ? Tok.Lit(Engine.Version) : v == "@@SERVERNAME" ? "'STANDIN'" : v == "@@FETCH_STATUS" ? "-1" : null;
                    if (r == null) throw new TsqlException(137, "Must declare the scalar variable \"" + x.Text + "\".", 15);
                    t[i] = new Tok(TK.Raw, r); continue;
                }
                if (x.Is("CURRENT_TIMESTAMP")) { t[i] = new Tok(TK.Raw, Now); continue; }
                if (x.IsOp("!<")) { t[i] = new Tok(TK.Op, ">="); continue; }
                if (x.IsOp("!>")) { t[i] = new Tok(TK.Op, "<="); continue; }
                if (!call) continue;
                string u = x.Text.ToUpperInvariant();
                int open = i + 1;
                switch (u)
                {
                    case "GETDATE": case "SYSDATETIME": case "GETUTCDATE": case "SYSUTCDATETIME":
                        {
                            int c = Lexer.Close(t, open); t.RemoveRange(i, c - i + 1);
                            t.Insert(i, new Tok(TK.Raw, u.Contains("UTC") ? Now.Replace(",'localtime'", "") : Now)); continue;
                        }
                    case "SCOPE_IDENTITY": case "IDENT_CURRENT":
                        {
                            int c = Lexer.Close(t, open); t.RemoveRange(i, c - i + 1);
                            t.Insert(i, new Tok(TK.Raw, "last_insert_rowid()")); continue;
                        }
                    case "CAST": case "TRY_CAST":
                        {
                            int c = Lexer.Close(t, open), asAt = -1, d = 0;
                            for (int k = open + 1; k < c; k++)
                            {
                                if (t[k].IsOp("(")) d++; else if (t[k].IsOp(")")) d--;
                                else if (d == 0 && t[k].Is("AS")) asAt = k;
                            }
                            if (asAt < 0) throw new TsqlException(102, "Incorrect syntax near 'CAST'.");
                            string ty = Lexer.JoinTSql(t.GetRange(asAt + 1, c - asAt - 1)).Replace(" ", "");
                            var expr = t.GetRange(open + 1, asAt - open - 1);
                            var rep = new List<Tok> { new Tok(TK.Ident, "TSQL_CONVERT"), new Tok(TK.Op, "("), new Tok(TK.Str, ty), new Tok(TK.Op, ",") };
                            rep.AddRange(expr); rep.Add(new Tok(TK.Op, ")"));
                            t.RemoveRange(i, c - i + 1); t.InsertRange(i, rep); continue;
                        }
                    case "CONVERT": case "TRY_CONVERT":
                        {
                            int c = Lexer.Close(t, open);
                            var args = Lexer.SplitComma(t, open + 1, c);
                            if (args.Count < 2) throw new TsqlException(102, "Incorrect syntax near 'CONVERT'.");
                            var rep = new List<Tok> { new Tok(TK.Ident, "TSQL_CONVERT"), new Tok(TK.Op, "("), new Tok(TK.Str, Lexer.JoinTSql(args[0]).Replace(" ", "")) };
                            for (int a = 1; a < args.Count; a++) { rep.Add(new Tok(TK.Op, ",")); rep.AddRange(args[a]); }
                            rep.Add(new Tok(TK.Op, ")"));
                            t.RemoveRange(i, c - i + 1); t.InsertRange(i, rep); continue;
                        }
                    case "DATEADD": case "DATEDIFF": case "DATEPART": case "DATENAME":
                        if (open + 1 < t.Count && t[open + 1].IsName) t[open + 1] = new Tok(TK.Str, t[open + 1].Text.ToLowerInvariant());
                        t[i] = new Tok(TK.Ident, "TSQL_" + u); continue;
                    case "YEAR": case "MONTH": case "DAY":
                        t[i] = new Tok(TK.Ident, "TSQL_DATEPART");
                        t.Insert(open + 1, new Tok(TK.Str, u.ToLowerInvariant())); t.Insert(open + 2, new Tok(TK.Op, ",")); continue;
                    case "CONTAINS": case "FREETEXT":
                        {
                            int c = Lexer.Close(t, open);
                            var args = Lexer.SplitComma(t, open + 1, c);
                            if (args.Count < 2) throw new TsqlException(102, "Incorrect syntax near 'CONTAINS'.");
                            var cols = args[0];
                            if (cols.Count > 0 && cols[0].IsOp("(")) cols = cols.GetRange(1, cols.Count - 2);
                            var rep = new List<Tok> { new Tok(TK.Ident, "TSQL_CONTAINS"), new Tok(TK.Op, "(") };
                            rep.AddRange(args[1]);
                            foreach (var col in Lexer.SplitComma(cols, 0, cols.Count)) { rep.Add(new Tok(TK.Op, ",")); rep.AddRange(col); }
                            rep.Add(new Tok(TK.Op, ")"));
                            t.RemoveRange(i, c - i + 1); t.InsertRange(i, rep); continue;
                        }
                }
                if (FuncMap.TryGetValue(x.Text, out var m)) t[i] = new Tok(TK.Ident, m);
            }
        }

        // ---- '+' : string concatenation or addition, decided on the values (TSQL_ADD) -------------------
        static bool IsOperand(Tok x) =>
            x.Kind == TK.QIdent || x.Kind == TK.Var || x.Kind == TK.Str || x.Kind == TK.Num || x.Kind == TK.Hex || x.Kind == TK.Raw || x.Kind == TK.SysVar
            || (x.Kind == TK.Ident && (!Keywords.Contains(x.Text) || x.Is("LEFT") || x.Is("RIGHT")));

        static bool IsUnary(Tok x) => x.IsOp("-") || x.IsOp("+") || x.IsOp("~");

        static List<Tok> Plus(List<Tok> t)
        {
            var u = new List<Tok>();
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].IsOp("("))
                {
                    int c = Lexer.Close(t, i);
                    u.Add(new Tok(TK.Raw, "(" + Lexer.Join(Plus(t.GetRange(i + 1, c - i - 1))) + ")") { Unicode = true });
                    i = c; continue;
                }
                if (t[i].Is("CASE"))
                {
                    int d = 0, cs = 0, k = i;
                    for (; k < t.Count; k++)
                    {
                        if (t[k].IsOp("(")) d++; else if (t[k].IsOp(")")) d--;
                        else if (d == 0 && t[k].Is("CASE")) cs++;
                        else if (d == 0 && t[k].Is("END")) { cs--; if (cs == 0) break; }
                    }
                    if (k >= t.Count) throw new TsqlException(102, "Incorrect syntax near 'CASE'.");
                    u.Add(new Tok(TK.Raw, "CASE " + Lexer.Join(Plus(t.GetRange(i + 1, k - i - 1))) + " END"));
                    i = k; continue;
                }
                u.Add(t[i]);
            }
            if (!u.Any(x => x.IsOp("+"))) return u;
            var r = new List<Tok>();
            int p = 0;
            while (p < u.Count)
            {
                int te = Term(u, p);
                if (te < 0) { r.Add(u[p]); p++; continue; }
                string acc = Lexer.Join(u.GetRange(p, te - p)); bool any = false;
                int q = te;
                while (q + 1 < u.Count && (u[q].IsOp("+") || u[q].IsOp("-")))
                {
                    int ne = Term(u, q + 1);
                    if (ne < 0) break;
                    string term = Lexer.Join(u.GetRange(q + 1, ne - q - 1));
                    if (u[q].IsOp("+")) { acc = "TSQL_ADD(" + acc + ", " + term + ")"; any = true; } else acc = acc + " - " + term;
                    q = ne;
                }
                if (any) r.Add(new Tok(TK.Raw, acc)); else r.AddRange(u.GetRange(p, q - p));
                p = q;
            }
            return r;
        }

        /// <summary>End (exclusive) of a multiplicative term starting at p, or -1.</summary>
        static int Term(List<Tok> u, int p)
        {
            int k = p;
            while (true)
            {
                while (k < u.Count && IsUnary(u[k])) k++;
                if (k >= u.Count || !IsOperand(u[k])) return -1;
                k++;
                while (k < u.Count)
                {
                    if (u[k].IsOp(".") && k + 1 < u.Count && (u[k + 1].IsName || u[k + 1].IsOp("*"))) { k += 2; continue; }
                    if (u[k].Kind == TK.Raw && u[k].Unicode && u[k - 1].Kind == TK.Ident) { k++; continue; } // function call
                    break;
                }
                if (k < u.Count && (u[k].IsOp("*") || u[k].IsOp("/") || u[k].IsOp("%")) && k + 1 < u.Count && (IsOperand(u[k + 1]) || IsUnary(u[k + 1]))) { k++; continue; }
                return k;
            }
        }

        // ---- select analysis (names and types of result columns) ----------------------------------------
        static bool ClauseEnd(Tok x) => x.Is("FROM") || x.Is("WHERE") || x.Is("GROUP") || x.Is("HAVING") || x.Is("ORDER") || x.Is("UNION")
            || x.Is("EXCEPT") || x.Is("INTERSECT") || x.Is("INTO") || x.IsOp(";") || x.Is("OPTION") || x.Is("FOR");

        /// <summary>Analyses the SELECT starting at token s (tokens with hints and schema prefixes removed).</summary>
        public static SelectInfo Analyse(List<Tok> t, int s, Scope parent)
        {
            var si = new SelectInfo { Scope = new Scope { Parent = parent } };
            int i = s + 1;
            if (i < t.Count && (t[i].Is("DISTINCT") || t[i].Is("ALL"))) i++;
            if (i < t.Count && t[i].Is("TOP"))
            {
                i++;
                if (i < t.Count && t[i].IsOp("(")) i = Lexer.Close(t, i) + 1; else i++;
                if (i < t.Count && t[i].Is("PERCENT")) i++;
                if (i + 1 < t.Count && t[i].Is("WITH") && t[i + 1].Is("TIES")) i += 2;
            }
            si.ItemsStart = i;
            int d = 0, cs = 0, e = i;
            for (; e < t.Count; e++)
            {
                if (t[e].IsOp("(")) d++;
                else if (t[e].IsOp(")")) { if (d == 0) break; d--; }
                else if (d == 0 && t[e].Is("CASE")) cs++;
                else if (d == 0 && t[e].Is("END") && cs > 0) cs--;
                else if (d == 0 && cs == 0 && ClauseEnd(t[e])) break;
            }
            si.ItemsEnd = e;
            int idx = 0;
            foreach (var it in Lexer.SplitComma(t, i, e)) si.Items.Add(Item(it, idx++));
            if (e < t.Count && t[e].Is("FROM")) ParseFrom(t, e + 1, si.Scope);
            return si;
        }

        static SelItem Item(List<Tok> it, int idx)
        {
            var r = new SelItem { Expr = it, Index = idx };
            int n = it.Count;
            if (n == 0) return r;
            if (it[n - 1].IsOp("*") && (n == 1 || it[n - 2].IsOp(".")))
            {
                r.Star = true; if (n >= 3) r.StarQual = it[n - 3].Text; return r;
            }
            if (n >= 3 && it[n - 2].Is("AS")) { r.Name = it[n - 1].Text; r.Expr = it.GetRange(0, n - 2); return r; }
            if (n >= 3 && it[0].IsName && it[1].IsOp("=")) { r.Name = it[0].Text; r.Expr = it.GetRange(2, n - 2); return r; }
            var last = it[n - 1];
            if (n >= 2 && last.IsName && !IsKeyword(last))
            {
                var pv = it[n - 2];
                bool ends = pv.IsOp(")") || pv.Is("END") || (pv.IsName && !IsKeyword(pv)) || pv.Kind == TK.Num || pv.Kind == TK.Str || pv.Kind == TK.Var;
                if (ends && !pv.IsOp(".")) { r.Name = last.Text; r.Expr = it.GetRange(0, n - 1); return r; }
            }
            if (last.IsName && (n == 1 || it[n - 2].IsOp("."))) r.Name = last.Text;
            else r.Name = "";
            return r;
        }

        static void ParseFrom(List<Tok> t, int i, Scope sc)
        {
            int d = 0;
            bool expect = true;
            for (; i < t.Count; i++)
            {
                var x = t[i];
                if (d == 0 && (x.Is("WHERE") || x.Is("GROUP") || x.Is("HAVING") || x.Is("ORDER") || x.Is("UNION") || x.Is("EXCEPT") || x.Is("INTERSECT") || x.IsOp(";") || x.IsOp(")") || x.Is("OPTION"))) return;
                if (x.IsOp("(") && !expect) { i = Lexer.Close(t, i); continue; }
                if (x.Is("JOIN") || x.IsOp(",") || x.Is("APPLY")) { expect = true; continue; }
                if (!expect) continue;
                var src = new Source();
                if (x.IsOp("("))
                {
                    int c = Lexer.Close(t, i);
                    int j = i + 1; while (j < c && t[j].IsOp("(")) j++;
                    if (j < c && t[j].Is("SELECT")) src.Derived = Analyse(t, j, sc.Parent);
                    i = c;
                }
                else if (x.IsName)
                {
                    src.Table = x.Text;
                    while (i + 2 < t.Count && t[i + 1].IsOp(".") && t[i + 2].IsName) { i += 2; src.Table = t[i].Text; }
                    if (i + 1 < t.Count && t[i + 1].IsOp("(")) i = Lexer.Close(t, i + 1); // table function
                }
                else { expect = false; continue; }
                if (i + 1 < t.Count && t[i + 1].Is("AS")) i++;
                if (i + 1 < t.Count && t[i + 1].IsName && !IsKeyword(t[i + 1]) && !t[i + 1].Is("OUTER")) { i++; src.Alias = t[i].Text; }
                if (src.Alias == null) src.Alias = src.Table;
                sc.Sources.Add(src);
                expect = false;
            }
        }

        // ---- type inference ------------------------------------------------------------------------------
        public static SqlType Infer(List<Tok> x, Scope sc, Engine e)
        {
            try { return InferX(x, sc, e); } catch (TsqlException) { return null; } catch (ArgumentException) { return null; }
        }

        static SqlType InferX(List<Tok> x, Scope sc, Engine e)
        {
            if (x.Count == 0) return null;
            while (x.Count >= 2 && x[0].IsOp("(") && Lexer.Close(x, 0) == x.Count - 1)
            {
                if (x[1].Is("SELECT"))
                {
                    var sub = Analyse(x, 1, sc);
                    return sub.Items.Count > 0 ? InferItem(sub, sub.Items[0], e) : null;
                }
                x = x.GetRange(1, x.Count - 2);
            }
            // binary + - * / at depth 0
            int d = 0, cs = 0; var parts = new List<List<Tok>>(); var ops = new List<string>(); int st = 0;
            for (int i = 0; i < x.Count; i++)
            {
                var k = x[i];
                if (k.IsOp("(")) d++; else if (k.IsOp(")")) d--;
                else if (k.Is("CASE")) cs++; else if (k.Is("END")) cs--;
                else if (d == 0 && cs == 0 && k.Kind == TK.Op && (k.Text == "+" || k.Text == "-" || k.Text == "*" || k.Text == "/" || k.Text == "%") && i > st)
                {
                    var pv = x[i - 1];
                    if (pv.Kind == TK.Op && pv.Text != ")") continue; // unary
                    parts.Add(x.GetRange(st, i - st)); ops.Add(k.Text); st = i + 1;
                }
            }
            if (parts.Count > 0)
            {
                parts.Add(x.GetRange(st, x.Count - st));
                SqlType r = null;
                foreach (var p in parts)
                {
                    var pt = InferX(p, sc, e);
                    if (pt == null) continue;
                    if (ops.Contains("+") && pt.IsText && (r == null || r.IsText)) { r = SqlType.NVarChar; continue; }
                    r = r == null ? pt : (r.IsText && !pt.IsText ? pt : SqlType.Higher(r, pt));
                }
                if (r != null && (r.Kind == ST.Decimal)) r = new SqlType(ST.Decimal, 0, 38, r.Scale);
                if (r != null && r.Kind == ST.Bit) r = SqlType.Int;
                return r;
            }
            if (x[0].IsOp("-") || x[0].IsOp("+")) return InferX(x.GetRange(1, x.Count - 1), sc, e);
            if (x[0].Is("CASE"))
            {
                SqlType r = null; d = 0; cs = 0;
                for (int i = 1; i < x.Count; i++)
                {
                    var k = x[i];
                    if (k.IsOp("(")) d++; else if (k.IsOp(")")) d--;
                    else if (d == 0 && k.Is("CASE")) cs++; else if (d == 0 && k.Is("END") && cs > 0) cs--;
                    else if (d == 0 && cs == 0 && (k.Is("THEN") || k.Is("ELSE")))
                    {
                        int j = i + 1, dd = 0, cc = 0;
                        for (; j < x.Count; j++)
                        {
                            if (x[j].IsOp("(")) dd++; else if (x[j].IsOp(")")) dd--;
                            else if (dd == 0 && x[j].Is("CASE")) cc++;
                            else if (dd == 0 && x[j].Is("END")) { if (cc == 0) break; cc--; }
                            else if (dd == 0 && cc == 0 && (x[j].Is("WHEN") || x[j].Is("ELSE"))) break;
                        }
                        var bt = InferX(x.GetRange(i + 1, j - i - 1), sc, e);
                        if (bt != null) r = r == null ? bt : SqlType.Higher(r, bt);
                    }
                }
                return r;
            }
            if (x.Count == 1)
            {
                var k = x[0];
                switch (k.Kind)
                {
                    case TK.Str: return new SqlType(k.Unicode ? ST.NVarChar : ST.VarChar, Math.Max(1, k.Text.Length));
                    case TK.Num:
                        if (k.Text.Contains('e') || k.Text.Contains('E')) return SqlType.Float;
                        if (k.Text.Contains('.')) { int dot = k.Text.IndexOf('.'); return new SqlType(ST.Decimal, 0, (byte)Math.Max(1, k.Text.Length - 1), (byte)(k.Text.Length - dot - 1)); }
                        return long.TryParse(k.Text, out var l) && (l > int.MaxValue) ? new SqlType(ST.Decimal, 0, 19, 0) : SqlType.Int;
                    case TK.Var: return e?.VarType(k.Text);
                    case TK.SysVar: return k.Text.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase) ? SqlType.Identity : SqlType.Int;
                    case TK.Hex: return SqlType.VarBinary;
                    case TK.Ident: if (k.Is("NULL")) return null; if (k.Is("CURRENT_TIMESTAMP")) return SqlType.DateTime; break;
                }
            }
            // column reference
            if (x.All(k => k.IsName || k.IsOp(".")) && x[x.Count - 1].IsName)
            {
                string col = x[x.Count - 1].Text, q = x.Count >= 3 ? x[x.Count - 3].Text : null;
                return Resolve(q, col, sc, e);
            }
            // function call
            if (x[0].IsName && x.Count >= 3 && x[1].IsOp("(") && Lexer.Close(x, 1) == x.Count - 1)
            {
                string f = x[0].Text.ToUpperInvariant();
                var args = Lexer.SplitComma(x, 2, x.Count - 1);
                switch (f)
                {
                    case "COUNT": case "LEN": case "CHARINDEX": case "DATEDIFF": case "DATEPART": case "YEAR": case "MONTH": case "DAY":
                    case "DATALENGTH": case "ISNUMERIC": return SqlType.Int;
                    case "COUNT_BIG": return SqlType.BigInt;
                    case "GETDATE": case "SYSDATETIME": case "GETUTCDATE": return SqlType.DateTime;
                    case "SCOPE_IDENTITY": case "IDENT_CURRENT": return SqlType.Identity;
                    case "NEWID": return new SqlType(ST.Guid);
                    case "CAST": case "TRY_CAST":
                        {
                            int asAt = -1; d = 0;
                            for (int i = 2; i < x.Count - 1; i++) { if (x[i].IsOp("(")) d++; else if (x[i].IsOp(")")) d--; else if (d == 0 && x[i].Is("AS")) asAt = i; }
                            return TypeOf(x.GetRange(asAt + 1, x.Count - 2 - asAt));
                        }
                    case "CONVERT": case "TRY_CONVERT": return TypeOf(args[0]);
                    case "SUM": case "AVG":
                        {
                            var a = InferX(StripDistinct(args[0]), sc, e);
                            if (a == null) return null;
                            if (a.Kind == ST.Decimal) return new SqlType(ST.Decimal, 0, 38, a.Scale);
                            if (a.Kind == ST.TinyInt || a.Kind == ST.SmallInt || a.Kind == ST.Bit) return SqlType.Int;
                            if (a.Kind == ST.Real) return SqlType.Float;
                            return a;
                        }
                    case "MAX": case "MIN": case "ABS": case "ROUND": case "CEILING": case "FLOOR": case "NULLIF":
                        return InferX(StripDistinct(args[0]), sc, e);
                    case "ISNULL":
                        return InferX(args[0], sc, e) ?? InferX(args[1], sc, e);
                    case "COALESCE":
                        {
                            SqlType r = null;
                            foreach (var a in args) r = SqlType.Higher(r, InferX(a, sc, e));
                            return r;
                        }
                    case "IIF":
                        return SqlType.Higher(InferX(args[1], sc, e), InferX(args[2], sc, e));
                    case "DATEADD": return args.Count > 2 ? InferX(args[2], sc, e) ?? SqlType.DateTime : SqlType.DateTime;
                    case "SUBSTRING": case "LEFT": case "RIGHT": case "LTRIM": case "RTRIM": case "TRIM": case "UPPER": case "LOWER": case "REPLACE":
                    case "REPLICATE": case "REVERSE": case "STUFF":
                        return new SqlType(ST.NVarChar, 4000);
                    case "DATENAME": case "STR": case "CONCAT": case "SPACE": case "FORMAT": case "CHAR": case "NCHAR": return SqlType.NVarChar;
                    case "POWER": case "SQRT": case "LOG": case "EXP": case "SQUARE": case "RAND": case "PI": return SqlType.Float;
                }
                if (x[0].IsName && e != null) { var fi = e.Cat.Func(x[0].Text); if (fi != null) return fi.Returns; }
                return null;
            }
            // qualified function call dbo.F(...)
            if (x.Count >= 5 && x[0].IsName && x[1].IsOp(".") && x[2].IsName && x[3].IsOp("("))
                return InferX(x.GetRange(2, x.Count - 2), sc, e);
            return null;
        }

        static List<Tok> StripDistinct(List<Tok> a) => a.Count > 1 && (a[0].Is("DISTINCT") || a[0].Is("ALL")) ? a.GetRange(1, a.Count - 1) : a;

        static SqlType TypeOf(List<Tok> ty)
        {
            string a1 = null, a2 = null;
            if (ty.Count > 2 && ty[1].IsOp("(")) { a1 = ty[2].Text; if (ty.Count > 4 && ty[3].IsOp(",")) a2 = ty[4].Text; }
            return SqlType.Parse(ty[0].Text, a1, a2);
        }

        public static SqlType InferItem(SelectInfo si, SelItem it, Engine e)
        {
            if (it.Star) return null;
            return Infer(it.Expr, si.Scope, e);
        }

        static SqlType Resolve(string q, string col, Scope sc, Engine e)
        {
            for (var s = sc; s != null; s = s.Parent)
                foreach (var src in s.Sources)
                {
                    if (q != null && !string.Equals(src.Alias, q, StringComparison.OrdinalIgnoreCase) && !string.Equals(src.Table, q, StringComparison.OrdinalIgnoreCase)) continue;
                    if (src.Derived != null)
                    {
                        var it = src.Derived.Items.FirstOrDefault(i => !i.Star && string.Equals(i.Name, col, StringComparison.OrdinalIgnoreCase));
                        if (it != null) return InferItem(src.Derived, it, e);
                        continue;
                    }
                    var ti = e?.Cat.Table(src.Table);
                    var c = ti?.Col(col);
                    if (c != null) return c.Type;
                }
            return null;
        }
    }
}
