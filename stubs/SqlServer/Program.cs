// Stand-in for SQL Server, for this site's development and tests. It is not a database server:
// it speaks only the part of TDS 7.4 that Mono's System.Data.SqlClient uses (PRELOGIN with no
// encryption, LOGIN7, SQL batches, RPC sp_executesql with typed parameters, the reset-connection
// flag of pooled connections, attention) on 127.0.0.1, and hands each statement, translated from
// the T-SQL this site writes (TSql.cs), to SQLite in one database file (Database.cs).
//
// Usage: dotnet run --project stubs/SqlServer -- [port=1433] [database file=data/zaldario.db]
// Connection string for the site: server=127.0.0.1,1433;database=zaldario;uid=sa;pwd=x

using System.Buffers.Binary;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

static class Program
{
    static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
        string file = args.Length > 1 ? args[1] : Path.Combine(RepoRoot(), "data", "zaldario.db");
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
        var db = new Database(file);

        // Listens only on the loopback address, where SQL Server can take connections from other
        // machines.
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in on 127.0.0.1:{port}, database file {Path.GetFullPath(file)}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => new Session(client, db).Run()) { IsBackground = true }.Start();
        }
    }

    /// <summary>The folder that holds ZaldaRio.slnx, above this program; else the current folder.</summary>
    static string RepoRoot()
    {
        for (var d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
            if (File.Exists(Path.Combine(d.FullName, "ZaldaRio.slnx")))
                return d.FullName;
        return Directory.GetCurrentDirectory();
    }
}

/// <summary>One client connection: reads TDS messages and answers them.</summary>
sealed class Session
{
    const byte SqlBatch = 0x01, Rpc = 0x03, Reply = 0x04, Attention = 0x06, Login7 = 0x10, PreLogin = 0x12;
    const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
    const byte TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF;

    readonly TcpClient client;
    readonly NetworkStream stream;
    readonly Database db;
    int packetSize = 4096;

    public Session(TcpClient client, Database db)
    {
        this.client = client;
        this.db = db;
        stream = client.GetStream();
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, payload) = ReadMessage();
                if (payload == null) break;
                switch (type)
                {
                    case PreLogin: Send(PreLoginReply()); break;
                    case Login7:
                        Send(LoginReply(payload, out int size));
                        packetSize = size;
                        break;
                    case SqlBatch: Send(BatchReply(payload)); break;
                    case Rpc: Send(RpcReply(payload)); break;
                    case Attention: Send(Done(TokDone, DoneAttn, 0, 0)); break;
                    default:
                        Send(Concat(Error("TDS message type 0x" + type.ToString("X2") + " is not known to this stand-in."), Done(TokDone, DoneError, 0, 0)));
                        break;
                }
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine("connection closed: " + e); }
        finally { client.Close(); }
    }

    /// <summary>
    /// Reads the packets of one message. The status of a request's first packet may carry the
    /// reset-connection flag of a pooled connection taken again; there is no session state to reset.
    /// </summary>
    (byte type, byte[] payload) ReadMessage()
    {
        var body = new MemoryStream();
        byte type = 0;
        var header = new byte[8];
        while (true)
        {
            if (!ReadExactly(header)) return (0, null);
            type = header[0];
            int length = BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2));
            var data = new byte[length - 8];
            if (!ReadExactly(data)) return (0, null);
            body.Write(data);
            if ((header[1] & 0x01) != 0) break;
        }
        return (type, body.ToArray());
    }

    bool ReadExactly(byte[] buf)
    {
        int got = 0;
        while (got < buf.Length)
        {
            int n = stream.Read(buf, got, buf.Length - got);
            if (n == 0) return false;
            got += n;
        }
        return true;
    }

    /// <summary>Sends a reply message, cut into packets of the negotiated size.</summary>
    void Send(byte[] data)
    {
        int max = packetSize - 8;
        int offset = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - offset);
            var packet = new byte[n + 8];
            packet[0] = Reply;
            packet[1] = (byte)(offset + n >= data.Length ? 0x01 : 0x00);
            BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(2), (ushort)(n + 8));
            packet[6] = id++;
            Array.Copy(data, offset, packet, 8, n);
            stream.Write(packet);
            offset += n;
        } while (offset < data.Length);
        stream.Flush();
    }

    // ---- PRELOGIN and LOGIN7 ----

    static byte[] PreLoginReply()
    {
        // Options: VERSION, ENCRYPTION (NOT_SUP: nothing is encrypted), INSTOPT, THREADID, MARS.
        var options = new (byte token, byte[] data)[]
        {
            (0x00, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }),
            (0x01, new byte[] { 0x02 }),
            (0x02, new byte[] { 0x00 }),
            (0x03, Array.Empty<byte>()),
            (0x04, new byte[] { 0x00 }),
        };
        var w = new MemoryStream();
        int offset = options.Length * 5 + 1;
        foreach (var (token, data) in options)
        {
            w.WriteByte(token);
            w.WriteByte((byte)(offset >> 8)); w.WriteByte((byte)offset);
            w.WriteByte((byte)(data.Length >> 8)); w.WriteByte((byte)data.Length);
            offset += data.Length;
        }
        w.WriteByte(0xFF);
        foreach (var (_, data) in options) w.Write(data);
        return w.ToArray();
    }

    static byte[] LoginReply(byte[] p, out int size)
    {
        // Any login is accepted: the user name and password are never read, where SQL Server
        // checks them and refuses a wrong one.
        int requested = BitConverter.ToInt32(p, 8);
        // The database named in the login is taken as given and never checked, where SQL Server
        // refuses a login to a database that does not exist. An empty name gives master here
        // rather than the login's default database.
        string database = UcsAt(p, 68);
        if (database.Length == 0) database = "master";

        var w = new TokenWriter();
        w.EnvChange(1, Encoding.Unicode.GetBytes(database), Encoding.Unicode.GetBytes("master"), true);
        w.EnvChange(7, TokenWriter.Collation, Array.Empty<byte>(), false);
        // LOGINACK: interface SQL_TSQL, TDS 7.4, program name and version.
        var ack = new TokenWriter();
        ack.Byte(1);
        ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        ack.BVarChar("Microsoft SQL Server");
        ack.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        w.Byte(0xAD);
        w.UShort((ushort)ack.Length);
        w.Bytes(ack.ToArray());
        size = requested >= 512 && requested <= 32767 ? requested : 4096;
        w.EnvChange(4, Encoding.Unicode.GetBytes(size.ToString()), Encoding.Unicode.GetBytes("4096"), true);
        w.Bytes(Done(TokDone, 0, 0, 0));
        return w.ToArray();
    }

    /// <summary>A B_VARCHAR-style field of LOGIN7: offset and character count at position at.</summary>
    static string UcsAt(byte[] p, int at)
    {
        int offset = BitConverter.ToUInt16(p, at);
        int chars = BitConverter.ToUInt16(p, at + 2);
        return Encoding.Unicode.GetString(p, offset, chars * 2);
    }

    // ---- SQL batch and RPC ----

    byte[] BatchReply(byte[] p)
    {
        int headers = BitConverter.ToInt32(p, 0);
        string sql = Encoding.Unicode.GetString(p, headers, p.Length - headers);
        var (results, error) = db.Run(sql, new Dictionary<string, object>());
        var w = new TokenWriter();
        WriteResults(w, results, TokDone, error != null);
        if (error != null)
        {
            Console.Error.WriteLine("error: " + error + "\n  in: " + sql);
            w.Bytes(Error(error));
            w.Bytes(Done(TokDone, DoneError, 0, 0));
        }
        else if (results.Count == 0)
            w.Bytes(Done(TokDone, 0, 0, 0));
        return w.ToArray();
    }

    byte[] RpcReply(byte[] p)
    {
        var r = new TdsReader(p);
        r.Pos = BitConverter.ToInt32(p, 0);
        ushort nameLen = r.UShort();
        string proc = nameLen == 0xFFFF ? "#" + r.UShort() : Encoding.Unicode.GetString(r.Take(nameLen * 2));
        r.UShort(); // option flags
        // Only sp_executesql is served, by name or by procedure id 10. SQL Server runs any stored
        // procedure, including other system procedures such as sp_prepare and sp_execute.
        if (proc != "#10" && !proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            return Concat(Error("Could not find stored procedure '" + proc + "'."), Done(TokDoneProc, DoneError, 0, 0));

        // sp_executesql: the statement, the parameter declarations, then the parameters.
        var values = new List<(string name, object value, bool omitted)>();
        try
        {
            while (r.Pos < p.Length && p[r.Pos] != 0x80 && p[r.Pos] != 0xFF)
            {
                string name = Encoding.Unicode.GetString(r.Take(r.Byte() * 2));
                byte status = r.Byte();
                values.Add((name, r.Value(), (status & 0x02) != 0));
            }
        }
        catch (NotSupportedException e)
        {
            return Concat(Error(e.Message), Done(TokDoneProc, DoneError, 0, 0));
        }
        string sql = values.Count > 0 ? values[0].value as string ?? "" : "";
        var parameters = new Dictionary<string, object>();
        foreach (var (name, value, _) in values.Skip(2))
            parameters[name.ToLowerInvariant()] = value;

        // A SqlParameter whose Value is null (not DBNull) goes as "default"; sp_executesql's
        // parameters have none, and SQL Server refuses the call.
        var omitted = values.Skip(2).FirstOrDefault(v => v.omitted);
        var (results, error) = omitted.name != null
            ? (new List<Result>(), "The parameterized query '(" + values[1].value + ")" + sql + "' expects the parameter '" + omitted.name + "', which was not supplied.")
            : db.Run(sql, parameters);
        var w = new TokenWriter();
        WriteResults(w, results, TokDoneInProc, true);
        if (error != null)
        {
            Console.Error.WriteLine("error: " + error + "\n  in: " + sql);
            w.Bytes(Error(error));
        }
        // RETURNSTATUS, then DONEPROC.
        w.Byte(0x79);
        w.Int(error == null ? 0 : 1);
        w.Bytes(Done(TokDoneProc, error == null ? (ushort)0 : DoneError, 0, 0));
        return w.ToArray();
    }

    /// <summary>COLMETADATA/ROW/DONE for each statement; every DONE but the reply's last says more follows.</summary>
    static void WriteResults(TokenWriter w, List<Result> results, byte doneToken, bool more)
    {
        for (int i = 0; i < results.Count; i++)
        {
            var res = results[i];
            bool last = i == results.Count - 1 && !more;
            if (res.Columns != null)
            {
                w.ColMetaData(res.Columns);
                foreach (var row in res.Rows)
                    w.Row(res.Columns, row);
            }
            ushort status = last ? (ushort)0 : DoneMore;
            if (res.Count >= 0) status |= DoneCount;
            w.Bytes(Done(doneToken, status, res.CurCmd, res.Count < 0 ? 0 : (ulong)res.Count));
        }
    }

    static byte[] Done(byte token, ushort status, ushort curCmd, ulong count)
    {
        var w = new TokenWriter();
        w.Byte(token);
        w.UShort(status);
        w.UShort(curCmd);
        w.ULong(count);
        return w.ToArray();
    }

    /// <summary>An ERROR token of class 16, so the caller gets a SqlException with the message.</summary>
    static byte[] Error(string message)
    {
        var body = new TokenWriter();
        body.Int(50000);
        body.Byte(1);   // state
        body.Byte(16);  // class
        body.UShort((ushort)message.Length);
        body.Bytes(Encoding.Unicode.GetBytes(message));
        body.BVarChar("127.0.0.1");
        body.BVarChar("");
        body.Int(1);    // line
        var w = new TokenWriter();
        w.Byte(0xAA);
        w.UShort((ushort)body.Length);
        w.Bytes(body.ToArray());
        return w.ToArray();
    }

    static byte[] Concat(params byte[][] parts) => parts.SelectMany(x => x).ToArray();
}

/// <summary>Reads the TYPE_INFO and value of an RPC parameter.</summary>
sealed class TdsReader
{
    readonly byte[] p;
    public int Pos;
    public TdsReader(byte[] p) { this.p = p; }

    public byte Byte() => p[Pos++];
    public ushort UShort() { var v = BitConverter.ToUInt16(p, Pos); Pos += 2; return v; }
    public int Int() { var v = BitConverter.ToInt32(p, Pos); Pos += 4; return v; }
    public byte[] Take(int n) { var v = p.AsSpan(Pos, n).ToArray(); Pos += n; return v; }

    public object Value()
    {
        byte type = Byte();
        switch (type)
        {
            case 0x26: // INTN
            {
                Byte();
                int len = Byte();
                return len switch
                {
                    0 => null,
                    1 => (object)(int)Byte(),
                    2 => (int)BitConverter.ToInt16(Take(2)),
                    4 => Int(),
                    _ => BitConverter.ToInt64(Take(8)),
                };
            }
            case 0x68: // BITN
            {
                Byte();
                return Byte() == 0 ? null : Byte() != 0;
            }
            case 0x6D: // FLTN
            {
                Byte();
                int len = Byte();
                return len == 0 ? null : len == 4 ? BitConverter.ToSingle(Take(4)) : BitConverter.ToDouble(Take(8));
            }
            case 0x6F: // DATETIMN
            {
                Byte();
                if (Byte() == 0) return null;
                int days = Int();
                uint ticks = (uint)Int();
                return new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(ticks * (10_000_000 / 300.0)));
            }
            case 0x6A: // DECIMALN
            case 0x6C: // NUMERICN
            {
                Byte();
                Byte(); // precision
                int scale = Byte();
                int len = Byte();
                if (len == 0) return null;
                bool positive = Byte() == 1;
                var magnitude = new System.Numerics.BigInteger(Take(len - 1), isUnsigned: true);
                decimal v = (decimal)magnitude / (decimal)System.Numerics.BigInteger.Pow(10, scale);
                return positive ? v : -v;
            }
            case 0xE7: // NVARCHAR
            {
                ushort max = UShort();
                Take(5); // collation
                if (max == 0xFFFF)
                    return Plp();
                ushort len = UShort();
                return len == 0xFFFF ? null : Encoding.Unicode.GetString(Take(len));
            }
            case 0x63: // NTEXT (sp_executesql's statement when longer than 4000 characters)
            {
                Int();
                Take(5); // collation
                int len = Int();
                return len == -1 ? null : Encoding.Unicode.GetString(Take(len));
            }
            default:
                // Parameter types outside this switch are refused here, such as uniqueidentifier,
                // varbinary, money, date and datetime2, where SQL Server accepts them.
                throw new NotSupportedException("TDS parameter type 0x" + type.ToString("X2") + " is not known to this stand-in.");
        }
    }

    /// <summary>An nvarchar(max) value: total length, then chunks up to a zero-length one.</summary>
    string Plp()
    {
        ulong total = BitConverter.ToUInt64(Take(8));
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true)
        {
            int chunk = Int();
            if (chunk == 0) break;
            ms.Write(Take(chunk));
        }
        return Encoding.Unicode.GetString(ms.ToArray());
    }
}

/// <summary>Builds token streams, little-endian as TDS has them.</summary>
sealed class TokenWriter
{
    /// <summary>Chinese_PRC_CI_AS: LCID 0x0804, ignore case, kana and width; sent with every text column.</summary>
    public static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };

    readonly MemoryStream ms = new();
    public int Length => (int)ms.Length;
    public byte[] ToArray() => ms.ToArray();

    public void Byte(byte b) => ms.WriteByte(b);
    public void Bytes(byte[] b) { if (b != null) ms.Write(b); }
    public void UShort(ushort v) => ms.Write(BitConverter.GetBytes(v));
    public void Int(int v) => ms.Write(BitConverter.GetBytes(v));
    public void ULong(ulong v) => ms.Write(BitConverter.GetBytes(v));

    public void BVarChar(string s)
    {
        Byte((byte)s.Length);
        Bytes(Encoding.Unicode.GetBytes(s));
    }

    /// <summary>ENVCHANGE with new and old values; text values carry their character count, bytes their byte count.</summary>
    public void EnvChange(byte type, byte[] newValue, byte[] oldValue, bool text)
    {
        Byte(0xE3);
        UShort((ushort)(3 + newValue.Length + oldValue.Length));
        Byte(type);
        Byte((byte)(text ? newValue.Length / 2 : newValue.Length));
        Bytes(newValue);
        Byte((byte)(text ? oldValue.Length / 2 : oldValue.Length));
        Bytes(oldValue);
    }

    public void ColMetaData(List<Column> columns)
    {
        Byte(0x81);
        UShort((ushort)columns.Count);
        foreach (var c in columns)
        {
            Int(0);          // user type
            UShort(0x0001);  // nullable
            switch (c.Type)
            {
                // Columns declared smallint or tinyint arrive here as Int and go as a four-byte
                // int, where SQL Server sends each with its own size.
                case SqlType.Int: Byte(0x26); Byte(4); break;
                case SqlType.BigInt: Byte(0x26); Byte(8); break;
                case SqlType.Bit: Byte(0x68); Byte(1); break;
                case SqlType.Float: Byte(0x6D); Byte(8); break;
                case SqlType.Money: Byte(0x6E); Byte(8); break;
                case SqlType.Decimal: Byte(0x6A); Byte(17); Byte(c.Precision); Byte(c.Scale); break;
                // Columns declared date or smalldatetime go as datetime too, where SQL Server
                // sends each with its own type.
                case SqlType.DateTime: Byte(0x6F); Byte(8); break;
                // Every other column goes as nvarchar(max) with one fixed collation, where SQL
                // Server sends the declared type, its length and the column's own collation.
                // Readers therefore see nvarchar for varchar, char and uniqueidentifier columns.
                default: Byte(0xE7); UShort(0xFFFF); Bytes(Collation); break;
            }
            BVarChar(c.Name ?? "");
        }
    }

    public void Row(List<Column> columns, object[] values)
    {
        Byte(0xD1);
        for (int i = 0; i < columns.Count; i++)
        {
            var v = values[i];
            var c = columns[i];
            if (c.Type == SqlType.NVarChar)
            {
                // nvarchar(max): total length, one chunk, a zero-length chunk.
                if (v == null) { ULong(ulong.MaxValue); continue; }
                var data = Encoding.Unicode.GetBytes((string)v);
                ULong((ulong)data.Length);
                if (data.Length > 0) { Int(data.Length); Bytes(data); }
                Int(0);
                continue;
            }
            if (v == null) { Byte(0); continue; }
            switch (c.Type)
            {
                case SqlType.Int: Byte(4); Int((int)v); break;
                case SqlType.BigInt: Byte(8); ULong((ulong)(long)v); break;
                case SqlType.Bit: Byte(1); Byte((bool)v ? (byte)1 : (byte)0); break;
                case SqlType.Float: Byte(8); Bytes(BitConverter.GetBytes((double)v)); break;
                case SqlType.Money:
                {
                    long m = (long)decimal.Round((decimal)v * 10000m);
                    Byte(8); Int((int)(m >> 32)); Int((int)(m & 0xFFFFFFFF));
                    break;
                }
                case SqlType.Decimal:
                {
                    decimal d = (decimal)v;
                    var magnitude = new System.Numerics.BigInteger(decimal.Round(Math.Abs(d) * Pow10(c.Scale)));
                    var bytes = new byte[16];
                    magnitude.TryWriteBytes(bytes, out _, isUnsigned: true);
                    Byte(17); Byte(d < 0 ? (byte)0 : (byte)1); Bytes(bytes);
                    break;
                }
                case SqlType.DateTime:
                {
                    var dt = (DateTime)v;
                    int days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                    long ticks = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / 10_000_000);
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    Byte(8); Int(days); Int((int)(uint)ticks);
                    break;
                }
            }
        }
    }

    static decimal Pow10(int n)
    {
        decimal r = 1;
        for (int i = 0; i < n; i++) r *= 10;
        return r;
    }
}
