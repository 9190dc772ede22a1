// Stand-in for Microsoft SQL Server, for development and tests on this machine: it speaks the part of TDS 7.4 that
// Mono's System.Data.SqlClient uses (unencrypted), on 127.0.0.1 only, and hands the SQL to SQLite (Engine.cs).
// Usage: dotnet run --project stubs/SqlServer -- [port=14330] [catalog-folder=.] [login=password ...]
// Without login=password arguments the logins come from <catalog-folder>/logins.txt (one login=password a line).
using System.Net;
using System.Net.Sockets;
using System.Text;

int port = args.Length > 0 ? int.Parse(args[0]) : 14330;
string folder = Path.GetFullPath(args.Length > 1 ? args[1] : ".");
var pairs = args.Length > 2 ? args.Skip(2) : File.Exists(Path.Combine(folder, "logins.txt")) ? File.ReadAllLines(Path.Combine(folder, "logins.txt")) : [];
var logins = pairs.Where(l => l.Contains('=')).ToDictionary(l => l[..l.IndexOf('=')].Trim(), l => l[(l.IndexOf('=') + 1)..].Trim(), StringComparer.OrdinalIgnoreCase);
var catalogs = new Catalogs(folder, Path.Combine(Path.GetTempPath(), "sqlserver-stub-" + port));
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in on 127.0.0.1,{port}: catalogs {string.Join(", ", catalogs.Files.Keys)}; logins {string.Join(", ", logins.Keys)}");
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() => new Tds(client, catalogs, logins).Run()) { IsBackground = true }.Start();
}

// Reads one message (packets up to EOM) and its fields.
class R(byte[] all)
{
    public readonly byte[] All = all;
    public int P;
    public bool End => P >= All.Length;
    public byte Peek() => All[P];
    public string Rest() => Encoding.Unicode.GetString(All, P, All.Length - P);
    public byte U8() => All[P++];
    public ushort U16() { P += 2; return BitConverter.ToUInt16(All, P - 2); }
    public int I32() { P += 4; return BitConverter.ToInt32(All, P - 4); }
    public long I64() { P += 8; return BitConverter.ToInt64(All, P - 8); }
    public byte[] Bytes(int n) { P += n; return All[(P - n)..P]; }
    public string Ucs(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
    public string BVar() => Ucs(U8());
    public void SkipHeaders() => P += BitConverter.ToInt32(All, P);
}

// Builds a reply's token stream.
class W
{
    public readonly MemoryStream M = new();
    public void U8(int v) => M.WriteByte((byte)v);
    public void U16(int v) => M.Write(BitConverter.GetBytes((ushort)v));
    public void I32(int v) => M.Write(BitConverter.GetBytes(v));
    public void I64(long v) => M.Write(BitConverter.GetBytes(v));
    public void Bytes(byte[] b) => M.Write(b);
    public void BVar(string s) { U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void Token(int tok, Action<W> body) { var w = new W(); body(w); U8(tok); U16((int)w.M.Length); Bytes(w.M.ToArray()); }
    public void Env(int type, byte[] nv, byte[] ov) => Token(0xE3, w => { w.U8(type); w.U8(nv.Length); w.Bytes(nv); w.U8(ov.Length); w.Bytes(ov); });
    public void EnvStr(int type, string nv, string ov) => Token(0xE3, w => { w.U8(type); w.BVar(nv); w.BVar(ov); });
    public void Done(int tok, int status, int cmd, long count) { U8(tok); U16(status); U16(cmd); I64(count); }
    public void Error(int number, string msg, int cls = 16) =>
        Token(0xAA, w => { w.I32(number); w.U8(1); w.U8(cls); w.UsVar(msg); w.BVar("SQLSTUB"); w.BVar(""); w.I32(1); });

    public static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34];  // SQL_Latin1_General_CP1_CI_AS

    public void Type(Kind k)
    {
        switch (k)
        {
            case Kind.Bit: U8(0x68); U8(1); break;
            case Kind.Float: U8(0x6D); U8(8); break;
            case Kind.DateTime: U8(0x6F); U8(8); break;
            case Kind.NVarChar: case Kind.NVarCharMax: U8(0xE7); U16(k == Kind.NVarChar ? 8000 : 0xFFFF); Bytes(Collation); break;
            default: U8(0x26); U8(k switch { Kind.TinyInt => 1, Kind.SmallInt => 2, Kind.Int => 4, _ => 8 }); break;
        }
    }

    public void Value(Kind k, object raw)
    {
        if (raw is DBNull || raw == null || !TSql.Conv(k, raw, out var v))
        {
            if (k == Kind.NVarChar) U16(0xFFFF); else if (k == Kind.NVarCharMax) I64(-1); else U8(0);
            return;
        }
        switch (k)
        {
            case Kind.Bit: U8(1); U8((bool)v ? 1 : 0); break;
            case Kind.Float: U8(8); Bytes(BitConverter.GetBytes((double)v)); break;
            case Kind.DateTime:
                var d = (DateTime)v; U8(8); I32((d.Date - new DateTime(1900, 1, 1)).Days);
                I32((int)Math.Min(Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond), 25919999)); break;
            case Kind.NVarChar: var s = Encoding.Unicode.GetBytes((string)v); U16(s.Length); Bytes(s); break;
            case Kind.NVarCharMax:
                var m = Encoding.Unicode.GetBytes((string)v); I64(m.Length);
                if (m.Length > 0) { I32(m.Length); Bytes(m); }
                I32(0); break;
            case Kind.TinyInt: U8(1); U8((int)(long)v); break;
            case Kind.SmallInt: U8(2); U16((int)(long)v); break;
            case Kind.Int: U8(4); I32((int)(long)v); break;
            default: U8(8); I64((long)v); break;
        }
    }

    public void Result(ResultSet rs)
    {
        U8(0x81); U16(rs.Names.Length);
        for (int i = 0; i < rs.Names.Length; i++) { I32(0); U16(0x0001); Type(rs.Kinds[i]); BVar(rs.Names[i]); }
        foreach (var row in rs.Rows) { U8(0xD1); for (int i = 0; i < row.Length; i++) Value(rs.Kinds[i], row[i]); }
    }
}

class Tds(TcpClient client, Catalogs catalogs, Dictionary<string, string> logins)
{
    readonly NetworkStream net = client.GetStream();
    int packetSize = 4096; long txId;
    Session ses;

    byte[] Read(out int type, out int status)
    {
        var data = new MemoryStream(); var h = new byte[8]; status = 0;
        do
        {
            net.ReadExactly(h); status |= h[1];
            var body = new byte[(h[2] << 8 | h[3]) - 8]; net.ReadExactly(body); data.Write(body);
        } while ((h[1] & 1) == 0);
        type = h[0];
        return data.ToArray();
    }

    void Send(W w)
    {
        var b = w.M.ToArray(); int max = packetSize - 8;
        for (int o = 0, id = 1; o == 0 || o < b.Length; o += max, id++)
        {
            int n = Math.Min(max, b.Length - o);
            net.Write([4, (byte)(o + n >= b.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0x33, (byte)id, 0]);
            net.Write(b, o, n);
        }
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var r = new R(Read(out int type, out int status));
                // A pooled connection handed out again: SQL Server ends what the last user left open.
                if ((status & 0x08) != 0 && ses is { InTx: true }) { ses.Exec("ROLLBACK"); ses.InTx = false; }
                var w = new W();
                if (type == 18) Prelogin(w);
                else if (type == 16) { if (!Login(r, w)) { Send(w); return; } }
                else if (type == 6) w.Done(0xFD, 0x20, 0, 0);  // attention: replies are whole, so only the ack is left
                else if (type is 1 or 3 or 14)
                {
                    r.SkipHeaders();
                    var ev = new List<object>();
                    if (type == 1) { Guard(ev, () => ses.Batch(r.Rest(), Vars(), ev)); w.Done(0xFD, Events(w, ev, false) ? 0 : 2, 0, 0); }
                    else if (type == 3) Rpc(r, w, ev);
                    else { Guard(ev, () => Transaction(r, w)); w.Done(0xFD, Events(w, ev, false) ? 0 : 2, 0, 0); }
                }
                else { w.Error(50000, $"Unsupported TDS request type {type}."); w.Done(0xFD, 2, 0, 0); }
                Send(w);
            }
        }
        catch (Exception e) when (e is IOException or EndOfStreamException or ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { ses?.Dispose(); client.Dispose(); }
    }

    static Dictionary<string, object> Vars() => new(StringComparer.OrdinalIgnoreCase);

    static void Guard(List<object> ev, Action work)
    {
        try { work(); }
        catch (Exception e) when (e is SqlError or Microsoft.Data.Sqlite.SqliteException or FormatException or InvalidCastException or ArgumentException or InvalidOperationException)
        { ev.Add(e); }
    }

    static void Prelogin(W w)
    {
        // VERSION, ENCRYPTION = NOT_SUP (2), INSTOPT, THREADID, MARS off; then the terminator and the data.
        byte[][] opts = [[12, 0, 0x07, 0xD0, 0, 0], [2], [0], [], [0]];
        int off = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; i++) { w.U8(i); w.U8(off >> 8); w.U8(off); w.U8(0); w.U8(opts[i].Length); off += opts[i].Length; }
        w.U8(0xFF);
        foreach (var o in opts) w.Bytes(o);
    }

    bool Login(R r, W w)
    {
        var b = r.All;
        string Field(int at) => Encoding.Unicode.GetString(b, BitConverter.ToUInt16(b, at), BitConverter.ToUInt16(b, at + 2) * 2);
        string user = Field(40), db = Field(68);
        var pw = b.Skip(BitConverter.ToUInt16(b, 44)).Take(BitConverter.ToUInt16(b, 46) * 2)
            .Select(x => { x ^= 0xA5; return (byte)(x << 4 | x >> 4); }).ToArray();
        if (!logins.TryGetValue(user, out var expect) || expect != Encoding.Unicode.GetString(pw))
        { w.Error(18456, $"Login failed for user '{user}'.", 14); w.Done(0xFD, 2, 0, 0); return false; }
        // An empty database name opens the first catalog found, where SQL Server opens the login's
        // default database.
        db = db == "" ? catalogs.Files.Keys.FirstOrDefault() : catalogs.Files.Keys.FirstOrDefault(k => k.Equals(db, StringComparison.OrdinalIgnoreCase));
        if (db == null)
        {
            w.Error(4060, $"Cannot open database \"{Field(68)}\" requested by the login. The login failed.", 11);
            w.Error(18456, $"Login failed for user '{user}'.", 14); w.Done(0xFD, 2, 0, 0); return false;
        }
        try { ses = new Session(catalogs, db); }
        catch (Microsoft.Data.Sqlite.SqliteException e) { w.Error(4060, Message(e).Item2, 11); w.Done(0xFD, 2, 0, 0); return false; }
        int size = BitConverter.ToInt32(b, 8);
        packetSize = size is >= 512 and <= 32767 ? size : 4096;
        w.EnvStr(1, db, "master");
        w.Env(7, W.Collation, []);
        w.Token(0xAD, t => { t.U8(1); t.Bytes([0x74, 0, 0, 4]); t.BVar("Microsoft SQL Server"); t.Bytes([12, 0, 0x07, 0xD0]); });
        w.EnvStr(4, packetSize.ToString(), "4096");
        w.Done(0xFD, 0, 0, 0);
        return true;
    }

    void Transaction(R r, W w)
    {
        int req = r.U16();
        if (req == 5) { ses.Exec("BEGIN"); ses.InTx = true; w.Env(8, BitConverter.GetBytes(++txId), []); }
        else if (req is 7 or 8)
        {
            if (ses.InTx) ses.Exec(req == 7 ? "COMMIT" : "ROLLBACK");
            ses.InTx = false; w.Env(req == 7 ? 9 : 10, [], BitConverter.GetBytes(txId));
        }
        else throw new SqlError(50000, $"Unsupported transaction request {req}.");
    }

    void Rpc(R r, W w, List<object> ev)
    {
        int len = r.U16();
        // Of the well-known procedure ids, only 10 (sp_executesql) is recognised; any other id
        // names a procedure "?", where SQL Server runs sp_prepare, sp_execute and the others.
        string name = len == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.Ucs(len);
        r.U16();
        var ps = new List<(string Name, bool Output, Kind Kind, object Value)>();
        Dictionary<string, object> scope = null;
        Guard(ev, () =>
        {
            while (!r.End && r.Peek() is not (0x80 or 0xFF))
            {
                string pn = r.BVar(); bool output = (r.U8() & 1) != 0;
                var (k, v) = Param(r);
                ps.Add((pn, output, k, v));
            }
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                var vars = Vars();
                foreach (var p in ps.Skip(2)) vars[p.Name] = p.Value;
                ses.Batch((string)ps[0].Value, vars, ev);
            }
            else
            {
                var ts = TSql.Lex(name); int i = 0; var parts = TSql.Chain(ts, ref i);
                scope = ses.Call(parts.Count > 2 && parts[0] != "" ? parts[0] : ses.Main, parts[^1],
                    ps.Select(p => (p.Name == "" ? null : p.Name, p.Value)).ToList(), ev, out _);
            }
        });
        bool ok = Events(w, ev, true);
        w.U8(0x79); w.I32(ok ? 0 : -6);
        for (int i = 0; ok && scope != null && i < ps.Count; i++)
        {
            if (!ps[i].Output || !scope.TryGetValue(ps[i].Name, out var v)) continue;
            w.U8(0xAC); w.U16(i); w.BVar(ps[i].Name); w.U8(1); w.I32(0); w.U16(1);
            w.Type(ps[i].Kind); w.Value(ps[i].Kind, v);
        }
        w.Done(0xFE, ok ? 0 : 2, 0xE0, 0);
    }

    // An RPC parameter: TYPE_INFO and value, as the result type it maps to and a SQLite value.
    static (Kind, object) Param(R r)
    {
        int t = r.U8(), scale = 0, max = -1;
        int len = t switch { 0x30 or 0x32 => 1, 0x34 => 2, 0x38 or 0x3B or 0x3A or 0x7A => 4, 0x7F or 0x3E or 0x3D or 0x3C => 8, _ => -1 };
        bool fixedLen = len > 0, shortLen = t is 0xA7 or 0xAF or 0xE7 or 0xEF or 0xA5 or 0xAD, longLen = t is 0x23 or 0x63 or 0x22;
        if (t is 0x26 or 0x68 or 0x6D or 0x6F or 0x6E or 0x24) len = r.U8();
        else if (t is 0x6A or 0x6C) { len = r.U8(); r.U8(); scale = r.U8(); }
        else if (t is 0x29 or 0x2A or 0x2B) scale = r.U8();
        else if (shortLen) { max = r.U16(); if (t is not (0xA5 or 0xAD)) r.Bytes(5); }
        else if (longLen) { r.I32(); if (t != 0x22) r.Bytes(5); }
        else if (!fixedLen && t != 0x28) throw new SqlError(50000, $"Unsupported parameter type 0x{t:X2}.");
        Kind k = t switch
        {
            0x26 or 0x30 or 0x34 or 0x38 or 0x7F => len switch { 1 => Kind.TinyInt, 2 => Kind.SmallInt, 4 => Kind.Int, _ => Kind.BigInt },
            0x32 or 0x68 => Kind.Bit,
            0x6D or 0x3B or 0x3E or 0x6E or 0x3C or 0x7A or 0x6A or 0x6C => Kind.Float,
            0x6F or 0x3D or 0x3A or 0x28 or 0x2A or 0x2B => Kind.DateTime,
            _ => max == 0xFFFF || longLen ? Kind.NVarCharMax : Kind.NVarChar
        };
        byte[] v;
        if (fixedLen) v = r.Bytes(len);
        else if (longLen) { int n = r.I32(); v = n < 0 ? null : r.Bytes(n); }
        else if (max == 0xFFFF)
        {
            var m = new MemoryStream();
            if (r.I64() == -1) v = null;
            else { for (int n; (n = r.I32()) > 0;) m.Write(r.Bytes(n)); v = m.ToArray(); }
        }
        else if (shortLen) { int n = r.U16(); v = n == 0xFFFF ? null : r.Bytes(n); }
        else { int n = r.U8(); v = n == 0 ? null : r.Bytes(n); }
        if (v == null) return (k, DBNull.Value);
        long Le(int from, int n) { long x = 0; for (int i = n - 1; i >= 0; i--) x = x << 8 | v[from + i]; return x; }
        DateTime Day(int at) => new DateTime(1, 1, 1).AddDays(Le(at, 3));
        TimeSpan Time(int n) => TimeSpan.FromTicks(Le(0, n) * (long)Math.Pow(10, 7 - scale));
        object val = t switch
        {
            0x26 or 0x30 or 0x34 or 0x38 or 0x7F => v.Length switch { 1 => (long)v[0], 2 => (long)BitConverter.ToInt16(v), 4 => (long)BitConverter.ToInt32(v), _ => BitConverter.ToInt64(v) },
            0x32 or 0x68 => v[0] != 0 ? 1L : 0L,
            0x6D or 0x3B or 0x3E => v.Length == 4 ? (double)BitConverter.ToSingle(v) : BitConverter.ToDouble(v),
            0x6E or 0x3C or 0x7A => v.Length == 4 ? BitConverter.ToInt32(v) / 10000.0 : ((long)BitConverter.ToInt32(v) << 32 | BitConverter.ToUInt32(v, 4)) / 10000.0,
            0x6A or 0x6C => (v[0] == 1 ? 1 : -1) * (double)new System.Numerics.BigInteger(v.AsSpan(1), true) / Math.Pow(10, scale),
            0x6F or 0x3D or 0x3A => TSql.DateText(v.Length == 8
                ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v)).AddTicks((long)Math.Round(BitConverter.ToUInt32(v, 4) * (TimeSpan.TicksPerSecond / 300.0)))
                : new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(v)).AddMinutes(BitConverter.ToUInt16(v, 2))),
            0x28 => TSql.DateText(Day(0)),
            0x29 => Time(v.Length).ToString(@"hh\:mm\:ss"),
            0x2A or 0x2B => TSql.DateText(Day(v.Length - (t == 0x2A ? 3 : 5)) + Time(v.Length - (t == 0x2A ? 3 : 5))),
            0x24 => new Guid(v).ToString(),
            0xA7 or 0xAF or 0x23 => Encoding.Latin1.GetString(v),
            0xE7 or 0xEF or 0x63 => Encoding.Unicode.GetString(v),
            _ => v
        };
        return (k, val);
    }

    // Writes events (result sets, row counts, an error) with their DONE tokens; returns whether all went well.
    static bool Events(W w, List<object> ev, bool inProc)
    {
        int tok = inProc ? 0xFF : 0xFD;
        foreach (var e in ev)
        {
            if (e is ResultSet rs) { w.Result(rs); w.Done(tok, 0x11, 0xC1, rs.Rows.Count); }
            else if (e is long n) w.Done(tok, 0x11, 0xC3, n);
            else if (e is Exception x) { var (num, msg) = Message(x); w.Error(num, msg); return false; }
        }
        return true;
    }

    static (int, string) Message(Exception x)
    {
        if (x is SqlError se) return (se.Number, se.Message);
        if (x is not Microsoft.Data.Sqlite.SqliteException) return (50000, x.Message);
        var m = System.Text.RegularExpressions.Regex.Match(x.Message, @"'(.*)'\.?$", System.Text.RegularExpressions.RegexOptions.Singleline);
        string s = m.Success ? m.Groups[1].Value : x.Message;
        return s.StartsWith("no such table: ") ? (208, $"Invalid object name '{s[15..]}'.")
             : s.StartsWith("no such column: ") ? (207, $"Invalid column name '{s[16..]}'.") : (50000, s);
    }
}
