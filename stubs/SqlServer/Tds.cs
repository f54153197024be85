// Stand-in for SQL Server used by Kronos on this machine: TDS 7.4 encoding of the tokens it sends
// (login, result sets, DONE, ERROR) and decoding of the RPC parameters it receives.
using System.Data.Common;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using NpgsqlTypes;

namespace SqlServerStandIn;

/// <summary>A result column as sent in COLMETADATA: TDS type, byte size (INTN, FLTN) or character
/// length (NVARCHAR, -1 for max), precision and scale (DECIMALN).</summary>
record Column(string Name, byte Type, int Size, byte Precision = 0, byte Scale = 0)
{
    public const byte IntN = 0x26, FltN = 0x6D, BitN = 0x68, DateTimeN = 0x6F, DateN = 0x28, DecimalN = 0x6A, NVarChar = 0xE7;

    /// <summary>PostgreSQL type to SQL Server type; the type name carries the modifiers, such as
    /// "numeric(12,3)" or "character varying(50)".</summary>
    public static Column Of(DbDataReader rd, int i)
    {
        Type t = rd.GetFieldType(i);
        string typeName = rd.GetDataTypeName(i);
        var m = Regex.Match(typeName, @"\((\d+)(?:, *(\d+))?\)");
        int a = m.Success ? int.Parse(m.Groups[1].Value) : 0, b = m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : 0;
        string name = rd.GetName(i);
        if (t == typeof(int) || t == typeof(short)) return new(name, IntN, 4);
        if (t == typeof(long)) return new(name, IntN, 8);
        if (t == typeof(float)) return new(name, FltN, 4);
        if (t == typeof(double)) return new(name, FltN, 8);
        if (t == typeof(decimal)) return a is > 0 and <= 38 && b <= 28 ? new(name, DecimalN, 17, (byte)a, (byte)b) : new(name, FltN, 8);
        if (t == typeof(bool)) return new(name, BitN, 1);
        if (t == typeof(DateOnly) || typeName == "date") return new(name, DateN, 3);
        if (t == typeof(DateTime)) return new(name, DateTimeN, 8);
        // Any other PostgreSQL type, such as a uuid or bytea column, goes out as NVARCHAR text in
        // this stub, whereas SQL Server sends uniqueidentifier and varbinary columns in their own
        // TDS types.
        return new(name, NVarChar, t == typeof(string) && a is > 0 and <= 4000 ? a : -1);
    }
}

sealed class TdsWriter : MemoryStream
{
    public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, CmdSelect = 0xC1;
    static readonly byte[] CollationBytes = [0x09, 0x04, 0xD0, 0x00, 0x34];  // SQL_Latin1_General_CP1_CI_AS
    static readonly DateTime Epoch1900 = new(1900, 1, 1);

    public void U16(int v) { WriteByte((byte)v); WriteByte((byte)(v >> 8)); }
    public void I32(int v) => Write(BitConverter.GetBytes(v));
    public void I64(long v) => Write(BitConverter.GetBytes(v));
    public void Str(string s) => Write(Encoding.Unicode.GetBytes(s));
    public void BStr(string s) { WriteByte((byte)s.Length); Str(s); }

    /// <summary>A token whose body is preceded by its USHORT length.</summary>
    void Token(byte token, Action<TdsWriter> body)
    {
        var t = new TdsWriter();
        body(t);
        WriteByte(token);
        U16((int)t.Length);
        t.WriteTo(this);
    }

    public void EnvChange(byte type, string newValue, string oldValue) =>
        Token(0xE3, t => { t.WriteByte(type); t.BStr(newValue); t.BStr(oldValue); });

    public void Collation() =>
        Token(0xE3, t => { t.WriteByte(7); t.WriteByte(5); t.Write(CollationBytes); t.WriteByte(0); });

    public void LoginAck() =>
        Token(0xAD, t => { t.WriteByte(1); t.Write([0x74, 0, 0, 4]); t.BStr("Microsoft SQL Server"); t.Write([16, 0, 0, 0]); });

    public void Error(int number, string message, byte severity = 16)
    {
        if (message.Length > 4000) message = message[..4000];
        Token(0xAA, t =>
        {
            t.I32(number); t.WriteByte(1); t.WriteByte(severity);
            t.U16(message.Length); t.Str(message);
            // The server name is fixed, the procedure name is empty and the line number is always
            // 1 here, while SQL Server reports the line of the batch where the error arose.
            t.BStr("KRONOS"); t.BStr(""); t.I32(1);
        });
    }

    public void Done(ushort status, ushort command, long count)
    {
        WriteByte(0xFD); U16(status); U16(command); I64(count);
    }

    /// <summary>COLMETADATA and one ROW per record; returns the number of rows.</summary>
    public long Rows(DbDataReader rd)
    {
        var columns = Enumerable.Range(0, rd.FieldCount).Select(i => Column.Of(rd, i)).ToArray();
        WriteByte(0x81);
        U16(columns.Length);
        foreach (var c in columns)
        {
            I32(0);     // user type
            // Every column is marked nullable in this stub, unlike SQL Server, which flags NOT
            // NULL columns as such.
            U16(0x09);  // nullable, updatability unknown
            WriteByte(c.Type);
            if (c.Type == Column.NVarChar) { U16(c.Size < 0 ? 0xFFFF : c.Size * 2); Write(CollationBytes); }
            else if (c.Type == Column.DecimalN) { WriteByte(17); WriteByte(c.Precision); WriteByte(c.Scale); }
            else if (c.Type != Column.DateN) WriteByte((byte)c.Size);
            BStr(c.Name);
        }
        long rows = 0;
        for (; rd.Read(); rows++)
        {
            WriteByte(0xD1);
            for (int i = 0; i < columns.Length; i++)
                Value(columns[i], rd.IsDBNull(i) ? null : rd.GetValue(i));
        }
        return rows;
    }

    void Value(Column c, object v)
    {
        if (c.Type == Column.NVarChar)
        {
            byte[] s = v == null ? null : Encoding.Unicode.GetBytes(v as string ?? Convert.ToString(v, CultureInfo.InvariantCulture));
            if (c.Size >= 0) { U16(s?.Length ?? 0xFFFF); if (s != null) Write(s); return; }
            I64(s?.Length ?? -1);  // PLP: total length (all ones for NULL), chunks, terminator
            if (s == null) return;
            if (s.Length > 0) { I32(s.Length); Write(s); }
            I32(0);
            return;
        }
        if (v == null) { WriteByte(0); return; }
        WriteByte((byte)c.Size);
        switch (c.Type)
        {
            case Column.IntN when c.Size == 4: I32(Convert.ToInt32(v)); break;
            case Column.IntN: I64(Convert.ToInt64(v)); break;
            case Column.FltN when c.Size == 4: Write(BitConverter.GetBytes(Convert.ToSingle(v))); break;
            case Column.FltN: Write(BitConverter.GetBytes(Convert.ToDouble(v))); break;
            case Column.BitN: WriteByte((bool)v ? (byte)1 : (byte)0); break;
            case Column.DateTimeN:
                var d = (DateTime)v;
                I32((d.Date - Epoch1900).Days);
                // A time that would round up to a full day is held at the last tick of the day
                // here, whereas SQL Server rounds it up to midnight of the next day.
                I32((int)Math.Min(25919999, Math.Round(d.TimeOfDay.Ticks * 3 / 100000.0)));  // 1/300 s
                break;
            case Column.DateN:
                int days = (int)((v is DateOnly o ? o.ToDateTime(TimeOnly.MinValue) : (DateTime)v).Ticks / TimeSpan.TicksPerDay);
                WriteByte((byte)days); WriteByte((byte)(days >> 8)); WriteByte((byte)(days >> 16));
                break;
            case Column.DecimalN:  // sign, then the value times 10^scale as a 16-byte integer
                decimal x = Math.Round((decimal)v, c.Scale);
                int[] bits = decimal.GetBits(x);
                UInt128 mantissa = (UInt128)(uint)bits[2] << 64 | (UInt128)(uint)bits[1] << 32 | (uint)bits[0];
                for (int k = x.Scale; k < c.Scale; k++) mantissa *= 10;
                WriteByte(x < 0 ? (byte)0 : (byte)1);
                I64((long)(ulong)mantissa);
                I64((long)(ulong)(mantissa >> 64));
                break;
        }
    }
}

/// <summary>Reads an RPC request body.</summary>
sealed class TdsReader(byte[] data, int position)
{
    static readonly (object, NpgsqlDbType) Null = (DBNull.Value, NpgsqlDbType.Unknown);

    public bool More => position < data.Length;
    public byte Byte() => data[position++];
    public int U16() { position += 2; return BitConverter.ToUInt16(data, position - 2); }
    public string Str(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));

    byte[] Bytes(int n)
    {
        position += n;
        return data[(position - n)..position];
    }

    /// <summary>TYPE_INFO and value of one parameter. Strings and NULLs go to PostgreSQL as type
    /// unknown, so it infers the type from the context, as SQL Server converts implicitly.</summary>
    public (object, NpgsqlDbType) Value()
    {
        byte type = Byte();
        switch (type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6F:  // INTN, BITN, FLTN, DATETIMN
                Byte();
                int n = Byte();
                if (n == 0) return Null;
                byte[] b = Bytes(n);
                return (type, n) switch
                {
                    (0x26, 1) => ((short)b[0], NpgsqlDbType.Smallint),
                    (0x26, 2) => (BitConverter.ToInt16(b), NpgsqlDbType.Smallint),
                    (0x26, 4) => (BitConverter.ToInt32(b), NpgsqlDbType.Integer),
                    (0x26, _) => (BitConverter.ToInt64(b), NpgsqlDbType.Bigint),
                    (0x68, _) => (b[0] != 0, NpgsqlDbType.Boolean),
                    (0x6D, 4) => (BitConverter.ToSingle(b), NpgsqlDbType.Real),
                    (0x6D, _) => (BitConverter.ToDouble(b), NpgsqlDbType.Double),
                    _ => (new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b)).AddTicks(BitConverter.ToUInt32(b, 4) * 100000L / 3),
                          NpgsqlDbType.Timestamp),
                };
            case 0x6A: case 0x6C:  // DECIMALN, NUMERICN: precision, scale; sign and magnitude
                Byte(); Byte();
                byte scale = Byte();
                n = Byte();
                if (n == 0) return Null;
                bool negative = Byte() == 0;
                var m = new byte[16];
                Bytes(n - 1).CopyTo(m, 0);
                return (new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), negative, scale),
                        NpgsqlDbType.Numeric);
            case 0x28:  // DATEN: days since 0001-01-01
                if (Byte() == 0) return Null;
                b = Bytes(3);
                return (new DateTime((b[0] | b[1] << 8 | b[2] << 16) * TimeSpan.TicksPerDay), NpgsqlDbType.Date);
            case 0xE7: case 0xEF: case 0xA7: case 0xAF:  // NVARCHAR, NCHAR, VARCHAR, CHAR
                int max = U16();
                Bytes(5);  // collation
                b = max == 0xFFFF ? Plp() : (n = U16()) == 0xFFFF ? null : Bytes(n);
                if (b == null) return Null;
                // Single-byte strings are decoded as Latin-1 whatever the skipped collation says,
                // whereas SQL Server decodes them with the collation's code page.
                return ((type & 0x40) != 0 ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b), NpgsqlDbType.Unknown);
            default:
                // SQL Server also accepts other parameter types, such as uniqueidentifier,
                // varbinary or datetime2, but this stub rejects them.
                throw new NotSupportedException($"The SQL Server stand-in does not take parameters of TDS type 0x{type:X2}.");
        }
    }

    /// <summary>A PLP value (varchar(max)): total length, then chunks up to a zero length.</summary>
    byte[] Plp()
    {
        if (BitConverter.ToUInt64(Bytes(8)) == ulong.MaxValue) return null;
        var s = new MemoryStream();
        for (int n; (n = BitConverter.ToInt32(Bytes(4))) != 0;) s.Write(Bytes(n));
        return s.ToArray();
    }
}
