// Stand-in for SQL Server used by Kronos on this machine: a small TDS 7.4 server on 127.0.0.1
// that hands each statement to PostgreSQL (schema dbo, through Npgsql) and sends the results back
// the way SQL Server would. Usage: SqlServer [port]  (else env KRONOS_SQL_PORT, else 1433);
// PostgreSQL connection string from env KRONOS_PG.
using System.Net;
using System.Net.Sockets;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn;

static class Program
{
    static void Main(string[] args)
    {
        int port = int.Parse(args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("KRONOS_SQL_PORT") ?? "1433");
        string pg = Environment.GetEnvironmentVariable("KRONOS_PG")
                    ?? "Host=127.0.0.1;Port=5432;Database=sara;Username=kronos;Password=kronos";
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => new Session(client, pg).Run()) { IsBackground = true }.Start();
        }
    }
}

/// <summary>One TDS client connection, served by one PostgreSQL connection.</summary>
sealed class Session(TcpClient tcp, string pgConnectionString)
{
    // Every name of schema dbo: relations, their columns, functions and the functions' result
    // columns. SQL Server resolves names case-insensitively, so the rewriter looks them up here.
    const string CatalogQuery = """
        SELECT c.relname FROM pg_class c
         WHERE c.relnamespace = 'dbo'::regnamespace AND c.relkind IN ('r', 'v', 'm', 'p')
        UNION SELECT a.attname FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid
         WHERE c.relnamespace = 'dbo'::regnamespace AND c.relkind IN ('r', 'v', 'm', 'p')
           AND a.attnum > 0 AND NOT a.attisdropped
        UNION SELECT p.proname FROM pg_proc p WHERE p.pronamespace = 'dbo'::regnamespace
        UNION SELECT u.n FROM pg_proc p, unnest(p.proargnames, p.proargmodes) AS u(n, m)
         WHERE p.pronamespace = 'dbo'::regnamespace AND u.m IN ('t', 'o')
        """;

    readonly NetworkStream net = tcp.GetStream();
    NpgsqlConnection pg;
    Dictionary<string, string> names;
    int packetSize = 4096;

    public void Run()
    {
        try
        {
            while (true)
            {
                byte[] message = Receive(out byte type);
                try { Handle(type, message); }
                catch (Exception e) when (e is not IOException) { Fail(e.Message); }
            }
        }
        catch (Exception e) when (e is IOException or EndOfStreamException) { }  // client went away
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally
        {
            pg?.Dispose();
            tcp.Dispose();
        }
    }

    /// <summary>Reads one message, which may span several packets (EOM bit). The reset-connection
    /// bits need nothing here: no session state is kept between requests.</summary>
    byte[] Receive(out byte type)
    {
        var body = new MemoryStream();
        var head = new byte[8];
        while (true)
        {
            net.ReadExactly(head);
            type = head[0];
            var part = new byte[(head[2] << 8 | head[3]) - 8];
            net.ReadExactly(part);
            body.Write(part);
            if ((head[1] & 1) != 0) return body.ToArray();
        }
    }

    void Send(byte[] data)
    {
        int offset = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(packetSize - 8, data.Length - offset);
            var packet = new byte[n + 8];
            packet[0] = 4;  // tabular result
            packet[1] = (byte)(offset + n == data.Length ? 1 : 0);
            packet[2] = (byte)((n + 8) >> 8);
            packet[3] = (byte)(n + 8);
            packet[6] = id++;
            Array.Copy(data, offset, packet, 8, n);
            net.Write(packet);
            offset += n;
        } while (offset < data.Length);
    }

    void Fail(string message)
    {
        var w = new TdsWriter();
        w.Error(50000, message);
        w.Done(TdsWriter.DoneError, 0, 0);
        Send(w.ToArray());
    }

    void Handle(byte type, byte[] m)
    {
        switch (type)
        {
            case 0x12:  // PRELOGIN: version 16.0, encryption not supported, no instance, no MARS
                Send([0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF,
                      16, 0, 0, 0, 0, 0, 2, 0, 0]);
                break;
            case 0x10:
                Login(m);
                break;
            case 0x01:  // SQLBatch: ALL_HEADERS, then the text
                int headers = BitConverter.ToInt32(m, 0);
                Execute(Encoding.Unicode.GetString(m, headers, m.Length - headers), new(StringComparer.OrdinalIgnoreCase));
                break;
            case 0x03:
                Rpc(m);
                break;
            case 0x06:  // attention (SqlCommand.Cancel): acknowledge it
                var w = new TdsWriter();
                w.Done(0x20, 0, 0);
                Send(w.ToArray());
                break;
            default:
                Fail($"TDS message type {type} is not supported by the SQL Server stand-in.");
                break;
        }
    }

    /// <summary>LOGIN7: any credentials are taken; the PostgreSQL connection opens here.</summary>
    void Login(byte[] m)
    {
        var w = new TdsWriter();
        try
        {
            var csb = new NpgsqlConnectionStringBuilder(pgConnectionString) { SearchPath = "dbo" };
            pg = new NpgsqlConnection(csb.ConnectionString);
            pg.Open();
            names = new(StringComparer.OrdinalIgnoreCase) { ["dbo"] = "dbo" };
            using var cmd = new NpgsqlCommand(CatalogQuery, pg);
            using var rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                string name = rd.GetString(0);
                if (!names.TryAdd(name, name))
                    Console.Error.WriteLine($"catalog name \"{name}\" collides with \"{names[name]}\"; using the latter");
            }
        }
        catch (Exception e)
        {
            w.Error(18456, "Login failed: " + e.Message, 14);
            w.Done(TdsWriter.DoneError, 0, 0);
            Send(w.ToArray());
            return;
        }
        int requested = BitConverter.ToInt32(m, 8);
        string database = Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, 68), BitConverter.ToUInt16(m, 70) * 2);
        w.EnvChange(1, database == "" ? "Sara" : database, "master");
        w.Collation();
        w.LoginAck();
        packetSize = requested is >= 512 and <= 32767 ? requested : 4096;
        w.EnvChange(4, packetSize.ToString(), "4096");
        w.Done(0, 0, 0);
        Send(w.ToArray());
    }

    /// <summary>RPC: only sp_executesql (by id 10 or by name) with its typed parameters.</summary>
    void Rpc(byte[] m)
    {
        var r = new TdsReader(m, BitConverter.ToInt32(m, 0));
        int nameLength = r.U16();
        string proc = nameLength == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "") : r.Str(nameLength);
        r.U16();  // option flags
        var args = new List<(string Name, object Value, NpgsqlDbType Type)>();
        while (r.More)
        {
            string name = r.Str(r.Byte());
            r.Byte();  // status flags
            var (value, type) = r.Value();
            args.Add((name, value, type));
        }
        if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || args.Count == 0 || args[0].Value is not string sql)
        {
            Fail($"Could not find stored procedure '{proc}'.");
            return;
        }
        var parameters = new Dictionary<string, (object, NpgsqlDbType)>(StringComparer.OrdinalIgnoreCase);
        foreach (var a in args.Skip(2))  // after @stmt and @params come the values
            parameters[a.Name.TrimStart('@')] = (a.Value, a.Type);
        Execute(sql, parameters);
    }

    /// <summary>Runs each statement of the batch in turn, with only the parameters it uses; each
    /// gives its own result set or row count. An error ends the batch with an ERROR token.</summary>
    void Execute(string sql, Dictionary<string, (object Value, NpgsqlDbType Type)> parameters)
    {
        var w = new TdsWriter();
        var statements = SqlText.Split(sql);
        for (int i = 0; i < statements.Count; i++)
        {
            ushort more = i < statements.Count - 1 ? TdsWriter.DoneMore : (ushort)0;
            var (text, used) = SqlText.Rewrite(statements[i], names);
            var part = new TdsWriter();
            try
            {
                using var cmd = new NpgsqlCommand(text, pg);
                foreach (string name in used)
                    cmd.Parameters.Add(parameters.TryGetValue(name, out var p)
                        ? new NpgsqlParameter { Value = p.Value, NpgsqlDbType = p.Type }
                        : throw new ArgumentException($"Must declare the scalar variable \"@{name}\"."));
                using var rd = cmd.ExecuteReader();
                if (rd.FieldCount > 0)
                    part.Done((ushort)(more | TdsWriter.DoneCount), TdsWriter.CmdSelect, part.Rows(rd));
                else if (rd.RecordsAffected >= 0)
                    part.Done((ushort)(more | TdsWriter.DoneCount), 0, rd.RecordsAffected);
                else
                    part.Done(more, 0, 0);
                part.WriteTo(w);
            }
            catch (Exception e) when (e is not IOException)
            {
                string message = e is PostgresException pe ? pe.MessageText : e.Message;
                Console.Error.WriteLine($"error: {message}\n  in: {text}");
                w.Error(50000, message);
                w.Done(TdsWriter.DoneError, 0, 0);
                break;
            }
        }
        if (statements.Count == 0) w.Done(0, 0, 0);
        Send(w.ToArray());
    }
}
