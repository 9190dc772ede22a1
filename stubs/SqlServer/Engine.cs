// Stand-in for Microsoft SQL Server (SQL side): builds one SQLite database per SQL Server catalog from
// <folder>/<CATALOG>.sql and runs the T-SQL forms the project's data layer sends, rewritten for SQLite.
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

/// <summary>
/// Runs T-SQL against SQLite. Catalogs rebuilds one database file per script and keeps each CREATE
/// PROCEDURE as token lists. Session opens the chosen catalog as main, with the others attached,
/// and Batch lexes, splits and steps through the statements. Each statement is rendered to SQLite
/// text by TSql.Render, with every variable it uses passed as a parameter. Its result set or row
/// count is appended to the caller's list. Result column types come from the declared SQLite type,
/// or else are guessed from the returned values by KindOf and Conv.
/// </summary>
enum TK { Word, Name, Str, Var, Num, Op }
record Tok(TK K, string S);
enum Kind { Bit, TinyInt, SmallInt, Int, BigInt, Float, DateTime, NVarChar, NVarCharMax }
class ResultSet { public string[] Names; public Kind[] Kinds; public List<object[]> Rows = new(); }
class SqlError(int number, string message) : Exception(message) { public int Number = number; }
class Proc { public List<(string Name, List<Tok> Default, bool Output)> Params = new(); public List<List<Tok>> Body; }

static class TSql
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly HashSet<string> Starters = new(StringComparer.OrdinalIgnoreCase)
        { "SELECT", "INSERT", "UPDATE", "DELETE", "EXEC", "EXECUTE", "DECLARE", "SET", "IF", "ELSE", "CREATE", "DROP", "PRINT" };
    // Words that end a chain of '+' operands (so a chain is decided string or number on its own).
    static readonly HashSet<string> Bounds = new(StringComparer.OrdinalIgnoreCase)
        { "SELECT", "FROM", "WHERE", "AND", "OR", "ON", "AS", "CASE", "WHEN", "THEN", "ELSE", "END", "ORDER", "GROUP", "BY",
          "SET", "VALUES", "INTO", "JOIN", "NOT", "IS", "IN", "LIKE", "HAVING", "UNION", "LIMIT" };
    static readonly HashSet<string> StrFuncs = new(StringComparer.OrdinalIgnoreCase)
        { "CHAR", "NCHAR", "LTRIM", "RTRIM", "UPPER", "LOWER", "SUBSTRING", "REPLACE", "LEFT", "RIGHT" };

    public static bool Is(Tok t, string w) => t != null && (t.K == TK.Word || t.K == TK.Op) && t.S.Equals(w, StringComparison.OrdinalIgnoreCase);

    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>(); int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i]; int st = i;
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; continue; }
            if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
            {
                if (c != '\'') st = ++i;
                for (i++; i < n; i++) if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') i++; else break; }
                i = Math.Min(i + 1, n); r.Add(new(TK.Str, s[st..i])); continue;
            }
            if (c == '[' || c == '"')
            {
                int e = s.IndexOf(c == '[' ? ']' : '"', i + 1); if (e < 0) e = n;
                r.Add(new(TK.Name, s[(i + 1)..e])); i = Math.Min(e + 1, n); continue;
            }
            if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
            {
                for (i++; i < n && (char.IsLetterOrDigit(s[i]) || "_@#$".Contains(s[i])); i++) { }
                r.Add(new(c == '@' ? TK.Var : TK.Word, s[st..i])); continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                for (i++; i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '.' || ((s[i] == '+' || s[i] == '-') && (s[i - 1] | 32) == 'e')); i++) { }
                r.Add(new(TK.Num, s[st..i])); continue;
            }
            string two = i + 1 < n ? s.Substring(i, 2) : "";
            if (two is "<>" or "<=" or ">=" or "!=" or "||" or "==") { r.Add(new(TK.Op, two)); i += 2; continue; }
            r.Add(new(TK.Op, c.ToString())); i++;
        }
        return r;
    }

    // T-SQL needs no ';' between statements: a statement starts at a leading keyword at depth 0.
    public static List<List<Tok>> Split(List<Tok> ts)
    {
        var res = new List<List<Tok>>(); var cur = new List<Tok>(); int depth = 0, cas = 0;
        void Flush() { if (cur.Count > 0) res.Add(cur); cur = new List<Tok>(); }
        foreach (var t in ts)
        {
            if (t.K == TK.Op)
            {
                if (t.S == ";" && depth == 0) { Flush(); continue; }
                depth += t.S == "(" ? 1 : t.S == ")" ? -1 : 0;
            }
            else if (Is(t, "CASE")) cas++;
            else if (Is(t, "END") && cas > 0) cas--;
            else if (t.K == TK.Word && depth == 0 && cas == 0 && cur.Count > 0 && Starters.Contains(t.S) && !Continues(cur, t.S.ToUpperInvariant())) Flush();
            cur.Add(t);
        }
        Flush();
        return res;
    }

    static bool Continues(List<Tok> cur, string w)
    {
        string first = cur[0].S.ToUpperInvariant(); var prev = cur[^1];
        if (first is "IF" or "ELSE") return false;
        if (w == "SELECT") return first is "INSERT" or "WITH" or "CREATE" || Is(prev, "UNION") || Is(prev, "ALL") || Is(prev, "EXCEPT") || Is(prev, "INTERSECT");
        if (w == "SET") return first is "UPDATE" or "INSERT";
        if (w is "UPDATE" or "DELETE") return Is(prev, "DO") || Is(prev, "ON");
        return false;
    }

    // Reads a dotted name (a.b, a..b, [a].[dbo].[b]) starting at i; returns its parts and moves i past it.
    public static List<string> Chain(List<Tok> ts, ref int i)
    {
        var parts = new List<string> { ts[i].S }; int j = i + 1;
        while (j + 1 < ts.Count && Is(ts[j], "."))
        {
            if (ts[j + 1].K is TK.Word or TK.Name) { parts.Add(ts[j + 1].S); j += 2; }
            else if (Is(ts[j + 1], ".")) { parts.Add(""); j++; }
            else break;
        }
        i = j; return parts;
    }

    // Renders tokens as SQLite SQL: names, TOP n, ISNULL, '+' on strings. Returns the variables used.
    public static string Render(List<Tok> ts, string main, IDictionary<string, object> vars, HashSet<string> used)
    {
        var o = new List<string>(); var limits = new Dictionary<int, string>();
        var plus = new Dictionary<int, (List<int> At, bool Str)>(); int depth = 0;
        (List<int> At, bool Str) Ch(int d) => plus.TryGetValue(d, out var c) ? c : plus[d] = (new List<int>(), false);
        void Mark(int d) { var c = Ch(d); plus[d] = (c.At, true); }
        void Close(int d) { if (plus.Remove(d, out var c) && c.Str) foreach (var k in c.At) o[k] = "||"; }
        for (int i = 0; i < ts.Count; i++)
        {
            var t = ts[i];
            if (t.K == TK.Op)
            {
                if (t.S == "(") { depth++; o.Add("("); continue; }
                if (t.S == ")") { Close(depth); if (limits.Remove(depth, out var l)) o.Add("LIMIT " + l); depth--; o.Add(")"); continue; }
                if (t.S == "+") { Ch(depth).At.Add(o.Count); o.Add("+"); continue; }
                if (t.S is "," or "=" or "<>" or "<" or ">" or "<=" or ">=" or "!=") Close(depth);
                o.Add(t.S); continue;
            }
            if (t.K == TK.Str) { Mark(depth); o.Add(t.S); continue; }
            if (t.K == TK.Num) { o.Add(t.S); continue; }
            if (t.K == TK.Var)
            {
                used.Add(t.S);
                if (vars.TryGetValue(t.S, out var v) && v is string) Mark(depth);
                o.Add(t.S); continue;
            }
            bool call = i + 1 < ts.Count && Is(ts[i + 1], "(");
            if (t.K == TK.Word && Bounds.Contains(t.S)) Close(depth);
            if (t.K == TK.Word && call && StrFuncs.Contains(t.S)) Mark(depth);
            if (Is(t, "ISNULL") && call) { o.Add("IFNULL"); continue; }
            if (Is(t, "SELECT"))
            {
                o.Add("SELECT"); int j = i + 1;
                if (j < ts.Count && Is(ts[j], "DISTINCT")) { o.Add("DISTINCT"); j++; }
                if (j < ts.Count && Is(ts[j], "TOP"))
                {
                    bool par = Is(ts[j + 1], "(");
                    limits[depth] = ts[par ? j + 2 : j + 1].S; j += par ? 4 : 2;
                }
                i = j - 1; continue;
            }
            var parts = Chain(ts, ref i); i--;
            string Q(string p) => t.K == TK.Name || parts.Count > 1 ? "[" + p + "]" : p;
            if (parts.Count == 3 && (parts[1] == "" || parts[1].Equals("dbo", StringComparison.OrdinalIgnoreCase)))
                o.Add((parts[0].Equals(main, StringComparison.OrdinalIgnoreCase) ? "main" : "[" + parts[0] + "]") + "." + Q(parts[2]));
            else if (parts.Count == 2 && parts[0].Equals("dbo", StringComparison.OrdinalIgnoreCase)) o.Add(Q(parts[1]));
            else o.Add(string.Join(".", parts.Select(Q)));
        }
        while (depth >= 0) { Close(depth); if (limits.Remove(depth, out var l)) o.Add("LIMIT " + l); depth--; }
        return string.Join(" ", o);
    }

    public static List<List<Tok>> ByComma(List<Tok> ts)
    {
        var res = new List<List<Tok>> { new() }; int d = 0;
        foreach (var t in ts)
        {
            if (t.K == TK.Op) d += t.S == "(" ? 1 : t.S == ")" ? -1 : 0;
            if (d == 0 && Is(t, ",")) res.Add(new()); else res[^1].Add(t);
        }
        return res.Where(p => p.Count > 0).ToList();
    }

    // SQL Server result types: from the column's declared type, else from the values.
    public static Kind KindOf(string decl, List<object[]> rows, int c)
    {
        var vals = rows.Select(r => r[c]).Where(v => v is not DBNull).ToList();
        string d = decl is null or "INTEGER" or "REAL" or "TEXT" or "BLOB" ? null : decl.Split('(')[0].Trim().ToLowerInvariant();
        // Declared tinyint, smallint and bigint all come back as Int, widened to BigInt only when
        // a value leaves the int range. Declared decimal, numeric and money come back as Float,
        // that is double. SQL Server instead reports the declared type, giving decimal and money
        // as System.Decimal.
        Kind k = d switch
        {
            "bit" => Kind.Bit,
            "int" or "integer" or "smallint" or "tinyint" or "bigint" => Kind.Int,
            "datetime" or "date" or "smalldatetime" or "datetime2" => Kind.DateTime,
            "float" or "real" or "decimal" or "numeric" or "money" or "smallmoney" or "double" => Kind.Float,
            not null when d.Contains("char") || d.Contains("text") => Kind.NVarChar,
            _ => vals.Count == 0 ? (decl == "INTEGER" ? Kind.Int : decl == "REAL" ? Kind.Float : Kind.NVarChar)
                : vals.All(v => v is long) ? Kind.Int : vals.All(v => v is long or double) ? Kind.Float
                : vals.All(v => v is string s && Regex.IsMatch(s, @"^\d{4}-\d\d-\d\d([ T]\d\d:\d\d(:\d\d(\.\d{1,7})?)?)?$")) ? Kind.DateTime : Kind.NVarChar
        };
        if (!vals.All(v => Conv(k, v, out _))) k = Kind.NVarChar;
        if (k == Kind.Int && vals.Any(v => Conv(k, v, out var x) && (long)x is > int.MaxValue or < int.MinValue)) k = Kind.BigInt;
        if (k == Kind.NVarChar && vals.Any(v => Conv(k, v, out var x) && ((string)x).Length > 4000)) k = Kind.NVarCharMax;
        return k;
    }

    // Converts a SQLite value to the CLR value of a result type (bool, long, double, DateTime, string).
    public static bool Conv(Kind k, object v, out object r)
    {
        r = null;
        switch (k)
        {
            case Kind.Bit:
                if (v is long or double) { r = Convert.ToDouble(v) != 0; return true; }
                if (v is string s && s.Trim() is "0" or "1") { r = s.Trim() == "1"; return true; }
                if (v is string b && bool.TryParse(b, out var bb)) { r = bb; return true; }
                return false;
            case Kind.TinyInt: case Kind.SmallInt: case Kind.Int: case Kind.BigInt:
                if (v is long l) { r = l; return true; }
                if (v is double f && f == Math.Floor(f) && Math.Abs(f) < 9e18) { r = (long)f; return true; }
                if (v is string si && long.TryParse(si.Trim(), NumberStyles.Integer, Inv, out var li)) { r = li; return true; }
                return false;
            case Kind.Float:
                if (v is long or double) { r = Convert.ToDouble(v); return true; }
                if (v is string sf && double.TryParse(sf.Trim(), NumberStyles.Float, Inv, out var df)) { r = df; return true; }
                return false;
            case Kind.DateTime:
                if (v is string sd && DateTime.TryParse(sd, Inv, DateTimeStyles.None, out var dt)) { r = dt; return true; }
                return false;
            default:
                r = v switch { string s2 => s2, double d2 => d2.ToString("R", Inv), byte[] by => Convert.ToHexString(by), _ => Convert.ToString(v, Inv) };
                return true;
        }
    }

    public static string DateText(DateTime d) =>
        d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd", Inv) : d.ToString(d.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", Inv);
}

// The catalogs: one SQLite file per <CATALOG>.sql, rebuilt at start; procedures kept as token lists.
class Catalogs
{
    public Dictionary<string, string> Files = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, Dictionary<string, Proc>> Procs = new(StringComparer.OrdinalIgnoreCase);

    public static void Collate(SqliteConnection c) =>
        c.CreateCollation("CI", (a, b) => string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), StringComparison.OrdinalIgnoreCase));

    public Catalogs(string folder, string dataDir)
    {
        // Every start deletes the data folder and rebuilds each database from its script, so rows
        // written earlier do not survive a restart, unlike SQL Server, whose databases persist.
        if (Directory.Exists(dataDir)) Directory.Delete(dataDir, true);
        Directory.CreateDirectory(dataDir);
        foreach (var file in Directory.GetFiles(folder, "*.sql").OrderBy(f => f))
        {
            string name = Path.GetFileNameWithoutExtension(file), path = Path.Combine(dataDir, name + ".db");
            Files[name] = path; var procs = Procs[name] = new(StringComparer.OrdinalIgnoreCase);
            using var db = new SqliteConnection($"Data Source={path};Pooling=False");
            db.Open(); Collate(db);
            using (var wal = db.CreateCommand()) { wal.CommandText = "PRAGMA journal_mode=WAL"; wal.ExecuteNonQuery(); }
            foreach (var chunk in Regex.Split(File.ReadAllText(file), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                var ts = TSql.Lex(chunk);
                if (ts.Count > 1 && TSql.Is(ts[0], "CREATE") && (TSql.Is(ts[1], "PROC") || TSql.Is(ts[1], "PROCEDURE")))
                {
                    int i = 2; var pn = TSql.Chain(ts, ref i)[^1];
                    int a = i, d = 0;
                    for (; a < ts.Count && !(d == 0 && TSql.Is(ts[a], "AS")); a++) d += TSql.Is(ts[a], "(") ? 1 : TSql.Is(ts[a], ")") ? -1 : 0;
                    var head = ts.GetRange(i, a - i);
                    if (head.Count > 1 && TSql.Is(head[0], "(") && TSql.Is(head[^1], ")")) head = head.GetRange(1, head.Count - 2);
                    var p = new Proc { Body = TSql.Split(ts.Skip(a + 1).ToList()) };
                    foreach (var par in TSql.ByComma(head))
                    {
                        int eq = par.FindIndex(t => TSql.Is(t, "="));
                        bool output = par.Any(t => TSql.Is(t, "OUTPUT") || TSql.Is(t, "OUT"));
                        var def = eq < 0 ? null : par.Skip(eq + 1).Where(t => !TSql.Is(t, "OUTPUT") && !TSql.Is(t, "OUT")).ToList();
                        p.Params.Add((par[0].S, def, output));
                    }
                    procs[pn] = p;
                }
                else if (ts.Count > 0)
                {
                    // Text columns compare as SQL Server's do: no case, trailing spaces ignored.
                    string sql = Regex.Replace(chunk, @"CREATE\s+TABLE\b.*?\)\s*(;|$)", m => Regex.Replace(m.Value,
                        @"\b(?>(n?varchar|n?char|n?text|sysname)\b(\s*\(\s*(\d+|max)\s*\))?)(?!\s*collate)", "$0 COLLATE CI",
                        RegexOptions.IgnoreCase), RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    using var cmd = db.CreateCommand(); cmd.CommandText = sql; cmd.ExecuteNonQuery();
                }
            }
        }
    }
}

// One client connection's SQL state: its SQLite connection (Initial Catalog as main, the others attached).
class Session : IDisposable
{
    public readonly string Main; readonly Catalogs cat; readonly SqliteConnection db;
    public bool InTx;

    public Session(Catalogs c, string main)
    {
        cat = c; Main = main;
        db = new SqliteConnection($"Data Source={c.Files[main]};Pooling=False");
        db.Open(); Catalogs.Collate(db);
        foreach (var (n, f) in c.Files.Where(kv => !kv.Key.Equals(main, StringComparison.OrdinalIgnoreCase)))
            Exec($"ATTACH DATABASE '{f.Replace("'", "''")}' AS [{n}]");
    }
    public void Dispose() => db.Dispose();
    public void Exec(string sql) { using var c = db.CreateCommand(); c.CommandText = sql; c.ExecuteNonQuery(); }

    // A batch: each result set or row count is added to ev.
    public void Batch(string sql, Dictionary<string, object> vars, List<object> ev)
    {
        var st = TSql.Split(TSql.Lex(sql));
        for (int i = 0; i < st.Count;) i = Step(st, i, vars, ev, true);
    }

    int Step(List<List<Tok>> st, int i, Dictionary<string, object> vars, List<object> ev, bool run)
    {
        var s = st[i]; string k = s[0].S.ToUpperInvariant();
        if (k == "IF")
        {
            bool c = run && Convert.ToInt64(Eval(new List<Tok> { new(TK.Word, "CASE"), new(TK.Word, "WHEN") }
                .Concat(s.Skip(1)).Concat(TSql.Lex("THEN 1 ELSE 0 END")).ToList(), vars)) == 1;
            // Only the single statement after IF, or after ELSE, is made conditional, because the
            // split never groups BEGIN ... END. SQL Server makes a whole BEGIN ... END block
            // conditional.
            int j = i + 1 < st.Count ? Step(st, i + 1, vars, ev, c) : i + 1;
            return j < st.Count && TSql.Is(st[j][0], "ELSE") ? Step(st, j + 1, vars, ev, run && !c) : j;
        }
        if (!run) return i + 1;
        if (k == "DECLARE")
            foreach (var d in TSql.ByComma(s.Skip(1).ToList()))
            {
                int eq = d.FindIndex(t => TSql.Is(t, "="));
                vars[d[0].S] = eq < 0 ? DBNull.Value : Eval(d.Skip(eq + 1).ToList(), vars);
            }
        else if (k == "SET") { if (s.Count > 3 && s[1].K == TK.Var) vars[s[1].S] = Eval(s.Skip(3).ToList(), vars); }
        else if (k is "EXEC" or "EXECUTE") ExecProc(s, vars, ev);
        else if (k is not ("PRINT" or "ELSE")) Query(s, vars, ev);
        return i + 1;
    }

    SqliteCommand Cmd(List<Tok> ts, Dictionary<string, object> vars)
    {
        var used = new HashSet<string>();
        var cmd = db.CreateCommand(); cmd.CommandText = TSql.Render(ts, Main, vars, used);
        foreach (var v in used)
        {
            if (!vars.TryGetValue(v, out var val)) throw new SqlError(137, $"Must declare the scalar variable \"{v}\".");
            cmd.Parameters.AddWithValue(v, val ?? DBNull.Value);
        }
        return cmd;
    }

    object Eval(List<Tok> expr, Dictionary<string, object> vars)
    {
        using var c = Cmd(new List<Tok> { new(TK.Word, "SELECT") }.Concat(expr).ToList(), vars);
        return c.ExecuteScalar() ?? DBNull.Value;
    }

    void Query(List<Tok> s, Dictionary<string, object> vars, List<object> ev)
    {
        using var c = Cmd(s, vars); using var r = c.ExecuteReader();
        // A row count is added for every statement without columns even after SET NOCOUNT ON,
        // because SET is carried out only for @variable assignments. SQL Server sends no counts
        // after NOCOUNT ON. PRINT is dropped here, where SQL Server sends its text as a message.
        if (r.FieldCount == 0) { ev.Add((long)Math.Max(r.RecordsAffected, 0)); return; }
        var rs = new ResultSet { Names = new string[r.FieldCount] }; var decl = new string[r.FieldCount];
        for (int i = 0; i < r.FieldCount; i++)
        {
            string n = r.GetName(i);
            rs.Names[i] = Regex.IsMatch(n, @"^[\p{L}_][\p{L}\p{Nd}_ #$]*$") ? n : "";  // expressions without alias
        }
        for (bool first = true; r.Read(); first = false)
        {
            var row = new object[r.FieldCount];
            for (int i = 0; i < row.Length; i++) { row[i] = r.GetValue(i); if (first) decl[i] = r.GetDataTypeName(i); }
            rs.Rows.Add(row);
        }
        if (rs.Rows.Count == 0) for (int i = 0; i < decl.Length; i++) try { decl[i] = r.GetDataTypeName(i); } catch { }
        rs.Kinds = decl.Select((d, i) => TSql.KindOf(d, rs.Rows, i)).ToArray();
        ev.Add(rs);
    }

    void ExecProc(List<Tok> s, Dictionary<string, object> vars, List<object> ev)
    {
        // EXEC ('...' + @db + '..T'): the string is run as a batch of its own (dynamic database names).
        if (s.Count > 1 && TSql.Is(s[1], "(")) { Batch(Convert.ToString(Eval(s.Skip(1).ToList(), vars)), new(StringComparer.OrdinalIgnoreCase), ev); return; }
        int i = 1; var name = TSql.Chain(s, ref i);
        var args = new List<(string Name, object Value)>(); var outs = new List<(int Arg, string Var)>();
        foreach (var a0 in TSql.ByComma(s.Skip(i).ToList()))
        {
            var a = a0; string pn = null;
            bool output = TSql.Is(a[^1], "OUTPUT") || TSql.Is(a[^1], "OUT");
            if (output) a = a.Take(a.Count - 1).ToList();
            if (a.Count > 2 && a[0].K == TK.Var && TSql.Is(a[1], "=")) { pn = a[0].S; a = a.Skip(2).ToList(); }
            if (output && a.Count == 1 && a[0].K == TK.Var) outs.Add((args.Count, a[0].S));
            args.Add((pn, a.Count == 1 && a[0].K == TK.Var && vars.TryGetValue(a[0].S, out var v) ? v : Eval(a, vars)));
        }
        var scope = Call(name.Count > 2 && name[0] != "" ? name[0] : Main, name[^1], args, ev, out var proc);
        foreach (var (arg, v) in outs)
            vars[v] = scope[args[arg].Name ?? proc.Params[arg].Name];
    }

    // Runs a procedure: arguments by name when named, else by position; returns the final parameter values.
    public Dictionary<string, object> Call(string catalog, string name, List<(string Name, object Value)> args, List<object> ev, out Proc p)
    {
        if (!cat.Procs.TryGetValue(catalog, out var procs) || !procs.TryGetValue(name, out p))
            throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
        var scope = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        // A parameter with no default that the caller leaves out stays NULL here, whereas SQL
        // Server rejects such a call with an error.
        foreach (var q in p.Params) scope[q.Name] = q.Default == null ? DBNull.Value : Eval(q.Default, scope);
        for (int i = 0; i < args.Count; i++)
        {
            string pn = args[i].Name ?? (i < p.Params.Count ? p.Params[i].Name : null);
            if (pn == null || !scope.ContainsKey(pn))
                throw new SqlError(8144, $"Procedure or function {name} has too many arguments specified.");
            scope[pn] = args[i].Value;
        }
        var local = new List<object>();
        for (int i = 0; i < p.Body.Count;) i = Step(p.Body, i, scope, local, true);
        // An OUTPUT parameter takes the same-named column of a one-row result, which is then not sent.
        foreach (var q in p.Params.Where(q => q.Output))
        {
            string col = q.Name.TrimStart('@');
            var rs = local.OfType<ResultSet>().LastOrDefault(r => r.Rows.Count == 1 && r.Names.Contains(col, StringComparer.OrdinalIgnoreCase));
            if (rs == null) continue;
            scope[q.Name] = rs.Rows[0][Array.FindIndex(rs.Names, n => n.Equals(col, StringComparison.OrdinalIgnoreCase))];
            local.Remove(rs);
        }
        ev.AddRange(local);
        return scope;
    }
}
