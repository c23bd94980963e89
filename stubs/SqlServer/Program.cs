// Stand-in for SQL Server, which can't be had here: a small TDS server on 127.0.0.1 that
// the portal's own SqlClient (Mono's System.Data) connects to, handing the SQL to SQLite
// (Microsoft.Data.Sqlite, see Database.cs). It speaks TDS 7.4 only as far as the portal's
// calls use it: PRELOGIN without encryption, LOGIN7, SQL batches, sp_executesql calls with
// string and int parameters, result sets, row counts and errors.
// Usage: SqlServer <database file> <schema.sql, run when the file is new> [port, default 1433]
using System.Net;
using System.Net.Sockets;
using System.Text;

// Serves each loopback connection on its own background thread, all sharing one Database, whose
// Execute takes a lock so statements run one at a time. A session reads whole TDS messages, picks
// a reply by message type and sends the token stream back in 4096-byte packets. SQL batches and
// sp_executesql calls both go through Answer, which turns each statement's result into
// COLMETADATA, ROW and DONE tokens.
var fresh = !File.Exists(args[0]);
var database = new Database(args[0]);
if (fresh) database.Execute(File.ReadAllText(args[1]), []);
var listener = new TcpListener(IPAddress.Loopback, args.Length > 2 ? int.Parse(args[2]) : 1433);
listener.Start();
Console.WriteLine($"SQL Server stand-in on {listener.LocalEndpoint}, database {args[0]}");
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() => new Session(client, database).Run()) { IsBackground = true }.Start();
}

sealed class Session(TcpClient client, Database database)
{
    const int PacketSize = 4096;
    const byte Reply = 0x04, Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
    const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
    static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34]; // SQL_Latin1_General_CP1_CI_AS
    readonly NetworkStream stream = client.GetStream();

    public void Run()
    {
        using (client)
            try
            {
                // An attention is answered at once with DONE and the attention flag, and nothing
                // is cancelled, since each request has already been handled in full before the
                // next message is read; SQL Server instead stops the request that is running.
                while (Receive() is var (type, message))
                    Send(type switch
                    {
                        0x12 => PreLogin(),
                        0x10 => Login(),
                        0x01 => Answer(Encoding.Unicode.GetString(message, Headers(message), message.Length - Headers(message)), [], false),
                        0x03 => Rpc(new Reader(message, Headers(message))),
                        0x06 => Tokens(w => WriteDone(w, Done, DoneAttention, 0, 0)),
                        _ => throw new NotSupportedException("TDS message type " + type),
                    });
            }
            catch (IOException) { }
    }

    // A message: the payloads of its packets up to the one marked end-of-message.
    (byte, byte[])? Receive()
    {
        var message = new MemoryStream();
        var header = new byte[8];
        do
        {
            if (stream.ReadAtLeast(header, 8, throwOnEndOfStream: false) < 8) return null;
            var payload = new byte[(header[2] << 8 | header[3]) - 8];
            stream.ReadExactly(payload);
            message.Write(payload);
        } while ((header[1] & 0x01) == 0);
        return (header[0], message.ToArray());
    }

    void Send(byte[] message)
    {
        for (var offset = 0; offset < message.Length || offset == 0; offset += PacketSize - 8)
        {
            var length = Math.Min(PacketSize - 8, message.Length - offset);
            var last = offset + length >= message.Length;
            stream.Write([Reply, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, 1, 0]);
            stream.Write(message, offset, length);
            if (last) break;
        }
    }

    static int Headers(byte[] message) => BitConverter.ToInt32(message, 0); // ALL_HEADERS, skipped

    static byte[] Tokens(Action<BinaryWriter> write)
    {
        var buffer = new MemoryStream();
        using (var writer = new BinaryWriter(buffer, Encoding.Unicode)) write(writer);
        return buffer.ToArray();
    }

    // Options VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (off).
    static byte[] PreLogin()
    {
        byte[][] data = [[15, 0, 0x07, 0xD0, 0, 0], [0x02], [0], [], [0]];
        var options = new MemoryStream();
        var offset = data.Length * 5 + 1;
        for (var i = 0; i < data.Length; i++)
        {
            options.Write([(byte)i, (byte)(offset >> 8), (byte)offset, 0, (byte)data[i].Length]);
            offset += data[i].Length;
        }
        options.WriteByte(0xFF);
        foreach (var d in data) options.Write(d);
        return options.ToArray();
    }

    /// <summary>
    /// The LOGIN7 message is never read, so any user name and password log in, unlike SQL Server,
    /// which checks them and refuses a bad login with an error.
    /// </summary>
    static byte[] Login() => Tokens(w =>
    {
        WriteEnvChange(w, 1, "portal", "master");
        w.Write((byte)0xE3); w.Write((ushort)8); w.Write((byte)7); w.Write((byte)5); w.Write(Collation); w.Write((byte)0);
        WriteEnvChange(w, 4, PacketSize.ToString(), PacketSize.ToString());
        const string server = "SQL Server stand-in";
        w.Write((byte)0xAD); w.Write((ushort)(10 + 2 * server.Length));
        w.Write((byte)1); w.Write(new byte[] { 0x74, 0, 0, 0x04 }); // TDS 7.4
        WriteBVarChar(w, server);
        w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        WriteDone(w, Done, 0, 0, 0);
    });

    static void WriteEnvChange(BinaryWriter w, byte type, string value, string old)
    {
        w.Write((byte)0xE3); w.Write((ushort)(3 + 2 * (value.Length + old.Length)));
        w.Write(type); WriteBVarChar(w, value); WriteBVarChar(w, old);
    }

    static void WriteBVarChar(BinaryWriter w, string text) { w.Write((byte)text.Length); w.Write(Encoding.Unicode.GetBytes(text)); }

    static void WriteDone(BinaryWriter w, byte token, ushort status, ushort command, long count)
    {
        w.Write(token); w.Write(status); w.Write(command); w.Write(count);
    }

    // sp_executesql: the statement, the parameter declarations, then the parameters.
    byte[] Rpc(Reader reader)
    {
        var nameLength = reader.UShort();
        var procedure = nameLength == 0xFFFF ? reader.UShort().ToString() : reader.Text(nameLength);
        reader.UShort(); // option flags
        var parameters = new List<(string Name, object? Value)>();
        while (!reader.End)
        {
            var name = reader.Text(reader.Byte());
            reader.Byte(); // status
            parameters.Add((name, reader.Value()));
        }
        if (procedure is not ("10" or "sp_executesql") || parameters.Count == 0)
            return Tokens(w => { WriteError(w, "Only sp_executesql is supported, not " + procedure); WriteDone(w, DoneProc, DoneError, 0, 0); });
        return Answer((string)parameters[0].Value!, parameters.Skip(2).ToList(), true);
    }

    byte[] Answer(string sql, List<(string Name, object? Value)> parameters, bool procedure) => Tokens(w =>
    {
        var failed = false;
        try
        {
            var results = database.Execute(sql, parameters);
            for (var i = 0; i < results.Count; i++)
            {
                var result = results[i];
                if (result.Columns != null) WriteResult(w, result);
                var more = procedure || i < results.Count - 1 ? DoneMore : (ushort)0;
                WriteDone(w, procedure ? DoneInProc : Done, (ushort)(DoneCount | more),
                    (ushort)(result.Columns != null ? 0xC1 : 0), result.Columns != null ? result.Rows.Count : result.RecordsAffected);
            }
            if (results.Count == 0 && !procedure) WriteDone(w, Done, 0, 0, 0);
        }
        catch (Exception e) when (e is Microsoft.Data.Sqlite.SqliteException or FormatException or InvalidCastException or OverflowException)
        {
            WriteError(w, e.Message);
            failed = true;
            if (!procedure) WriteDone(w, Done, DoneError, 0, 0);
        }
        if (procedure)
        {
            w.Write((byte)0x79); w.Write(0); // RETURNSTATUS 0
            WriteDone(w, DoneProc, failed ? DoneError : (ushort)0, 0, 0);
        }
    });

    static void WriteError(BinaryWriter w, string message)
    {
        const string server = "stand-in";
        w.Write((byte)0xAA); w.Write((ushort)(4 + 1 + 1 + 2 + 2 * message.Length + 1 + 2 * server.Length + 1 + 4));
        w.Write(50000); w.Write((byte)1); w.Write((byte)16);
        w.Write((ushort)message.Length); w.Write(Encoding.Unicode.GetBytes(message));
        WriteBVarChar(w, server); w.Write((byte)0); w.Write(1);
    }

    // COLMETADATA, then a ROW for each row.
    static void WriteResult(BinaryWriter w, Result result)
    {
        w.Write((byte)0x81); w.Write((ushort)result.Columns!.Count);
        foreach (var column in result.Columns)
        {
            w.Write(0); w.Write((ushort)0x0001); // user type, nullable
            switch (column.Kind)
            {
                case Kind.Int: w.Write((byte)0x26); w.Write((byte)4); break;
                case Kind.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
                case Kind.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
                case Kind.Date: w.Write((byte)0x28); break;
                default: w.Write((byte)0xE7); w.Write((ushort)8000); w.Write(Collation); break;
            }
            WriteBVarChar(w, column.Name);
        }
        foreach (var row in result.Rows)
        {
            w.Write((byte)0xD1);
            for (var i = 0; i < row.Length; i++)
                switch (row[i])
                {
                    case null when result.Columns[i].Kind == Kind.Text: w.Write((ushort)0xFFFF); break;
                    case null: w.Write((byte)0); break;
                    case int n: w.Write((byte)4); w.Write(n); break;
                    case double d: w.Write((byte)8); w.Write(d); break;
                    case DateTime date when result.Columns[i].Kind == Kind.Date:
                        var days = (int)(date.Date - DateTime.MinValue).TotalDays;
                        w.Write((byte)3); w.Write((byte)days); w.Write((byte)(days >> 8)); w.Write((byte)(days >> 16));
                        break;
                    case DateTime date:
                        var time = date - date.Date;
                        w.Write((byte)8); w.Write((int)(date.Date - new DateTime(1900, 1, 1)).TotalDays);
                        w.Write((uint)Math.Round(time.TotalMilliseconds * 0.3));
                        break;
                    case string text: w.Write((ushort)(2 * text.Length)); w.Write(Encoding.Unicode.GetBytes(text)); break;
                }
        }
    }
}

// Reads an RPC's parameters: names, and values of the types the portal sends.
sealed class Reader(byte[] data, int position)
{
    public bool End => position >= data.Length;
    public byte Byte() => data[position++];
    public ushort UShort() { position += 2; return BitConverter.ToUInt16(data, position - 2); }
    public string Text(int characters) { position += 2 * characters; return Encoding.Unicode.GetString(data, position - 2 * characters, 2 * characters); }

    public object? Value()
    {
        var type = Byte();
        switch (type)
        {
            case 0x26: // INTN
                Byte();
                var length = Byte();
                position += length;
                return length switch
                {
                    0 => null, 1 => data[position - 1], 2 => BitConverter.ToInt16(data, position - 2),
                    4 => BitConverter.ToInt32(data, position - 4), _ => BitConverter.ToInt64(data, position - 8),
                };
            case 0xE7 or 0xEF: // NVARCHAR, NCHAR
                var max = UShort();
                position += 5; // collation
                if (max != 0xFFFF)
                {
                    var size = UShort();
                    return size == 0xFFFF ? null : Text(size / 2);
                }
                var total = BitConverter.ToUInt64(data, position); // nvarchar(max): chunks
                position += 8;
                if (total == ulong.MaxValue) return null;
                var text = new StringBuilder();
                for (int chunk; (chunk = BitConverter.ToInt32(data, (position += 4) - 4)) > 0;) text.Append(Text(chunk / 2));
                return text.ToString();
            default:
                throw new NotSupportedException($"parameter type 0x{type:X2}");
        }
    }
}
