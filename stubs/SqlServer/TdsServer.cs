// Stand-in for Microsoft SQL Server, which can't be had here. It listens on loopback and speaks
// enough of TDS 7.4 for System.Data.SqlClient: pre-login without encryption, login to the named
// database, SQL batches, sp_executesql with char, varchar, nchar, nvarchar and int parameters,
// result sets, affected-row counts and errors. It does no SQL of its own: each statement goes,
// with its parameters as parameters, to MariaDB through MySqlConnector.
// Usage: SqlServer <port> <MariaDB connection string without a database>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MySqlConnector;

internal static class Program
{
    private static void Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + args[0]);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => new TdsSession(client, args[1]).Run()) { IsBackground = true }.Start();
        }
    }
}

internal sealed class TdsSession
{
    private const byte SqlBatch = 0x01, Rpc = 0x03, Reply = 0x04, Attention = 0x06, Login7 = 0x10, PreLogin = 0x12;
    private const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
    /// <summary>
    /// The packet size is fixed at 4096 and announced at login, whatever size the client's LOGIN7
    /// asks for; SQL Server instead accepts the client's requested size.
    /// </summary>
    private const int PacketSize = 4096;

    private readonly TcpClient client;
    private readonly NetworkStream stream;
    private readonly string mariaDb;
    private MySqlConnection connection;

    public TdsSession(TcpClient client, string mariaDb)
    {
        this.client = client;
        this.mariaDb = mariaDb;
        stream = client.GetStream();
    }

    public void Run()
    {
        try
        {
            byte type;
            byte[] message;
            while (ReadMessage(out type, out message))
            {
                switch (type)
                {
                    case PreLogin: Send(PreLoginReply()); break;
                    case Login7: Send(Login(message)); break;
                    case SqlBatch: Send(ExecuteBatch(message)); break;
                    case Rpc: Send(ExecuteRpc(message)); break;
                    // An attention gets only its acknowledgement. Messages are handled one at a
                    // time, so no statement is running to be cancelled, unlike on SQL Server.
                    case Attention: Send(Attended()); break;
                    default: throw new InvalidDataException("TDS message type " + type);
                }
            }
        }
        catch (IOException)
        {
        }
        finally
        {
            if (connection != null)
            {
                connection.Dispose();
            }
            client.Dispose();
        }
    }

    // A message is one or more packets: type, status (bit 0 ends the message), big-endian length, 4 more header bytes.
    private bool ReadMessage(out byte type, out byte[] message)
    {
        MemoryStream body = new MemoryStream();
        byte[] header = new byte[8];
        type = 0;
        message = null;
        do
        {
            if (!ReadFully(header))
            {
                return false;
            }
            type = header[0];
            byte[] data = new byte[(header[2] << 8 | header[3]) - 8];
            if (!ReadFully(data))
            {
                return false;
            }
            body.Write(data, 0, data.Length);
        }
        while ((header[1] & 0x01) == 0);
        message = body.ToArray();
        return true;
    }

    private bool ReadFully(byte[] buffer)
    {
        int read = 0;
        while (read < buffer.Length)
        {
            int n = stream.Read(buffer, read, buffer.Length - read);
            if (n == 0)
            {
                return false;
            }
            read += n;
        }
        return true;
    }

    private void Send(byte[] reply)
    {
        int offset = 0;
        byte packetId = 1;
        do
        {
            int length = Math.Min(PacketSize - 8, reply.Length - offset);
            bool last = offset + length == reply.Length;
            byte[] packet = new byte[length + 8];
            packet[0] = Reply;
            packet[1] = (byte)(last ? 1 : 0);
            packet[2] = (byte)(packet.Length >> 8);
            packet[3] = (byte)packet.Length;
            packet[6] = packetId++;
            Buffer.BlockCopy(reply, offset, packet, 8, length);
            stream.Write(packet, 0, packet.Length);
            offset += length;
        }
        while (offset < reply.Length);
    }

    private static byte[] PreLoginReply()
    {
        // Options VERSION, ENCRYPTION (2: not supported), INSTOPT, THREADID, MARS, then their data.
        byte[][] options = { new byte[] { 11, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        MemoryStream reply = new MemoryStream();
        int offset = options.Length * 5 + 1;
        for (int i = 0; i < options.Length; i++)
        {
            reply.Write(new[] { (byte)i, (byte)(offset >> 8), (byte)offset, (byte)0, (byte)options[i].Length }, 0, 5);
            offset += options[i].Length;
        }
        reply.WriteByte(0xFF);
        foreach (byte[] option in options)
        {
            reply.Write(option, 0, option.Length);
        }
        return reply.ToArray();
    }

    private byte[] Login(byte[] login)
    {
        // LOGIN7 keeps the database name's offset and length (in characters) at bytes 68 and 70.
        string database = Encoding.Unicode.GetString(login, BitConverter.ToUInt16(login, 68), BitConverter.ToUInt16(login, 70) * 2);
        TokenWriter reply = new TokenWriter();
        try
        {
            // The login's user name and password are never read. The session connects with the
            // MariaDB credentials from the command line, so any SQL Server login succeeds if the
            // database opens, unlike SQL Server, which checks them.
            connection = new MySqlConnection(mariaDb + ";Database=" + database);
            connection.Open();
        }
        catch (MySqlException e)
        {
            reply.Error(18456, "Login failed: " + e.Message);
            reply.Done(0xFD, DoneError, 0, 0);
            return reply.ToArray();
        }
        reply.EnvChange(1, database, "");
        reply.EnvChange(4, PacketSize.ToString(), PacketSize.ToString());
        reply.Byte(0xE3).UShort(3 + TokenWriter.Collation.Length).Byte(7).Byte((byte)TokenWriter.Collation.Length).Bytes(TokenWriter.Collation).Byte(0);
        byte[] name = Encoding.Unicode.GetBytes("SQL Server stand-in");
        reply.Byte(0xAD).UShort(1 + 4 + 1 + name.Length + 4).Byte(1).Bytes(new byte[] { 0x74, 0, 0, 4 })
             .Byte((byte)(name.Length / 2)).Bytes(name).Bytes(new byte[] { 11, 0, 0, 0 });
        reply.Done(0xFD, 0, 0, 0);
        return reply.ToArray();
    }

    private static byte[] Attended()
    {
        TokenWriter reply = new TokenWriter();
        reply.Done(0xFD, DoneAttention, 0, 0);
        return reply.ToArray();
    }

    private static int HeadersLength(byte[] message)
    {
        return BitConverter.ToInt32(message, 0);
    }

    private byte[] ExecuteBatch(byte[] message)
    {
        int headers = HeadersLength(message);
        return Execute(Encoding.Unicode.GetString(message, headers, message.Length - headers), new List<KeyValuePair<string, object>>(), false);
    }

    private byte[] ExecuteRpc(byte[] message)
    {
        PayloadReader reader = new PayloadReader(message, HeadersLength(message));
        ushort nameLength = reader.UShort();
        string procedure = nameLength == 0xFFFF ? "#" + reader.UShort() : reader.Unicode(nameLength * 2);
        reader.UShort();
        List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
        while (!reader.AtEnd)
        {
            string name = reader.Unicode(reader.Byte() * 2);
            reader.Byte();
            parameters.Add(new KeyValuePair<string, object>(name, reader.Value()));
        }
        if (procedure != "#10" && !procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            TokenWriter reply = new TokenWriter();
            reply.Error(2812, "Could not find stored procedure '" + procedure + "'.");
            reply.Done(0xFE, DoneError, 0, 0);
            return reply.ToArray();
        }
        // sp_executesql: the statement, the parameters' declarations, then the parameters themselves.
        return Execute((string)parameters[0].Value, parameters.GetRange(2, parameters.Count - 2), true);
    }

    private byte[] Execute(string sql, List<KeyValuePair<string, object>> parameters, bool inProcedure)
    {
        TokenWriter reply = new TokenWriter();
        byte done = inProcedure ? (byte)0xFF : (byte)0xFD;
        try
        {
            // The statement text goes to MariaDB unchanged, so it must be valid MariaDB SQL; T-SQL
            // forms such as TOP or bracketed names work on SQL Server but fail here.
            using (MySqlCommand command = new MySqlCommand(sql, connection))
            {
                foreach (KeyValuePair<string, object> parameter in parameters)
                {
                    command.Parameters.AddWithValue(parameter.Key, parameter.Value ?? DBNull.Value);
                }
                using (MySqlDataReader result = command.ExecuteReader())
                {
                    bool returnedRows = false;
                    do
                    {
                        if (result.FieldCount > 0)
                        {
                            returnedRows = true;
                            reply.Done(done, DoneMore | DoneCount, 0xC1, reply.ResultSet(result));
                        }
                    }
                    while (result.NextResult());
                    if (!returnedRows)
                    {
                        reply.Done(done, DoneMore | DoneCount, 0xC5, Math.Max(result.RecordsAffected, 0));
                    }
                }
            }
        }
        catch (MySqlException e)
        {
            // MariaDB's own error number is sent as the SQL Server error number, and Error fixes
            // severity 16 and state 1, so numbers a caller tests for under SQL Server do not
            // match.
            reply.Error(e.Number, e.Message);
            reply.Done(done, DoneMore | DoneError, 0, 0);
        }
        if (inProcedure)
        {
            reply.Byte(0x79).Int(0);
            reply.Done(0xFE, 0, 0, 0);
        }
        else
        {
            reply.Done(0xFD, 0, 0, 0);
        }
        return reply.ToArray();
    }
}

/// <summary>Reads the parameters of an RPC request.</summary>
internal sealed class PayloadReader
{
    private readonly byte[] data;
    private int position;

    public PayloadReader(byte[] data, int position)
    {
        this.data = data;
        this.position = position;
    }

    public bool AtEnd { get { return position >= data.Length; } }

    public byte Byte() { return data[position++]; }

    public ushort UShort() { position += 2; return BitConverter.ToUInt16(data, position - 2); }

    public byte[] Bytes(int count)
    {
        byte[] bytes = new byte[count];
        Buffer.BlockCopy(data, position, bytes, 0, count);
        position += count;
        return bytes;
    }

    public string Unicode(int byteCount) { return Encoding.Unicode.GetString(Bytes(byteCount)); }

    /// <summary>A parameter's TYPE_INFO and value.</summary>
    public object Value()
    {
        byte type = Byte();
        switch (type)
        {
            case 0x26: // INTN
                Byte();
                int size = Byte();
                if (size == 0)
                {
                    return null;
                }
                byte[] number = Bytes(size);
                return size == 8 ? BitConverter.ToInt64(number, 0) : size == 4 ? BitConverter.ToInt32(number, 0) : size == 2 ? BitConverter.ToInt16(number, 0) : (object)number[0];
            case 0xE7: // NVARCHAR
            case 0xEF: // NCHAR
            case 0xA7: // BIGVARCHAR
            case 0xAF: // BIGCHAR
                ushort maxLength = UShort();
                Bytes(5);
                byte[] text = maxLength == 0xFFFF ? PartiallyLengthPrefixed() : Sized();
                if (text == null)
                {
                    return null;
                }
                return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(text) : Encoding.GetEncoding(1252).GetString(text);
            default:
                // Only integer and character parameters are read; SQL Server accepts every TDS
                // type, but a date, decimal or binary parameter raises this exception here.
                throw new InvalidDataException("Parameter type 0x" + type.ToString("X2") + " is not supported");
        }
    }

    private byte[] Sized()
    {
        ushort length = UShort();
        return length == 0xFFFF ? null : Bytes(length);
    }

    private byte[] PartiallyLengthPrefixed()
    {
        ulong total = BitConverter.ToUInt64(Bytes(8), 0);
        if (total == ulong.MaxValue)
        {
            return null;
        }
        MemoryStream value = new MemoryStream();
        for (int chunk = BitConverter.ToInt32(Bytes(4), 0); chunk > 0; chunk = BitConverter.ToInt32(Bytes(4), 0))
        {
            value.Write(Bytes(chunk), 0, chunk);
        }
        return value.ToArray();
    }
}

/// <summary>Builds a reply's token stream.</summary>
internal sealed class TokenWriter
{
    // SQL_Latin1_General_CP1_CI_AS: the client encodes char parameters in its code page, 1252.
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    private readonly MemoryStream output = new MemoryStream();

    public byte[] ToArray() { return output.ToArray(); }

    public TokenWriter Byte(byte value) { output.WriteByte(value); return this; }

    public TokenWriter Bytes(byte[] value) { output.Write(value, 0, value.Length); return this; }

    public TokenWriter UShort(int value) { return Bytes(BitConverter.GetBytes((ushort)value)); }

    public TokenWriter Int(int value) { return Bytes(BitConverter.GetBytes(value)); }

    private TokenWriter BVarChar(string value)
    {
        return Byte((byte)value.Length).Bytes(Encoding.Unicode.GetBytes(value));
    }

    private TokenWriter UsVarChar(string value)
    {
        return UShort(value.Length).Bytes(Encoding.Unicode.GetBytes(value));
    }

    public void EnvChange(byte type, string newValue, string oldValue)
    {
        Byte(0xE3).UShort(3 + 2 * (newValue.Length + oldValue.Length)).Byte(type).BVarChar(newValue).BVarChar(oldValue);
    }

    public void Done(byte token, ushort status, ushort command, long rows)
    {
        Byte(token).UShort(status).UShort(command).Bytes(BitConverter.GetBytes(rows));
    }

    public void Error(int number, string message)
    {
        string server = "127.0.0.1";
        Byte(0xAA).UShort(4 + 1 + 1 + 2 + 2 * message.Length + 1 + 2 * server.Length + 1 + 4)
            .Int(number).Byte(1).Byte(16).UsVarChar(message).BVarChar(server).BVarChar("").Int(1);
    }

    /// <summary>
    /// Column metadata and rows: integers as INTN, everything else as nvarchar(max) text. Returns
    /// the row count.
    /// </summary>
    public long ResultSet(MySqlDataReader result)
    {
        int columns = result.FieldCount;
        int[] sizes = new int[columns];
        Byte(0x81).UShort(columns);
        for (int i = 0; i < columns; i++)
        {
            Type type = result.GetFieldType(i);
            sizes[i] = type == typeof(long) || type == typeof(uint) || type == typeof(ulong) ? 8
                : type == typeof(int) || type == typeof(short) || type == typeof(ushort) || type == typeof(byte) || type == typeof(sbyte) ? 4 : 0;
            Int(0).UShort(0x01);
            if (sizes[i] > 0)
            {
                Byte(0x26).Byte((byte)sizes[i]);
            }
            else
            {
                // Every column that is not an integer, dates and decimals included, goes out as
                // nvarchar(max) text in the invariant culture, so a client fills string columns
                // where SQL Server would send typed ones.
                Byte(0xE7).UShort(0xFFFF).Bytes(Collation);
            }
            BVarChar(result.GetName(i));
        }
        long rows = 0;
        while (result.Read())
        {
            rows++;
            Byte(0xD1);
            for (int i = 0; i < columns; i++)
            {
                object value = result.GetValue(i);
                if (sizes[i] > 0)
                {
                    if (value == DBNull.Value)
                    {
                        Byte(0);
                    }
                    else
                    {
                        long number = Convert.ToInt64(value);
                        Byte((byte)sizes[i]).Bytes(sizes[i] == 8 ? BitConverter.GetBytes(number) : BitConverter.GetBytes((int)number));
                    }
                }
                else if (value == DBNull.Value)
                {
                    Bytes(BitConverter.GetBytes(ulong.MaxValue));
                }
                else
                {
                    byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
                    Bytes(BitConverter.GetBytes((ulong)text.Length));
                    if (text.Length > 0)
                    {
                        Int(text.Length).Bytes(text);
                    }
                    Int(0);
                }
            }
        }
        return rows;
    }
}
