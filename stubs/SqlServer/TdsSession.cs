// One client connection of the SQL Server stand-in: the TDS 7.4 messages that System.Data.SqlClient
// sends (PRELOGIN without encryption, LOGIN7, SQLBatch, RPC sp_executesql, transaction manager
// requests), answered from SQLite.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

class TdsSession
{
    const byte SqlBatch = 0x01, Rpc = 0x03, Reply = 0x04, TransactionManager = 0x0E, Login7 = 0x10, PreLogin = 0x12;
    const ushort DoneCount = 0x10, DoneError = 0x02;
    const byte CmdSelect = 0xC1, CmdInsert = 0xC3, CmdUpdate = 0xC5;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS

    readonly TcpClient client;
    readonly Stream stream;
    readonly SqliteConnection db;
    SqliteTransaction transaction;
    long transactionId;
    /// <summary>
    /// The packet size stays fixed at 4096 and is announced to the client in the login reply,
    /// whatever size LOGIN7 requests, whereas SQL Server adopts the packet size the client asks
    /// for.
    /// </summary>
    int packetSize = 4096;
    byte packetId;

    public TdsSession(TcpClient client, SqliteConnection db)
    {
        this.client = client;
        this.db = db;
        client.NoDelay = true;
        stream = client.GetStream();
    }

    public void Run()
    {
        try
        {
            byte type;
            byte[] payload;
            while (ReadMessage(out type, out payload))
            {
                TdsWriter reply = new TdsWriter();
                switch (type)
                {
                    case PreLogin: WritePreLogin(reply); break;
                    case Login7: WriteLogin(reply, payload); break;
                    case SqlBatch: Execute(reply, payload, false); break;
                    case Rpc: Execute(reply, payload, true); break;
                    case TransactionManager: ManageTransaction(reply, payload); break;
                    default: throw new InvalidDataException("TDS message type 0x" + type.ToString("X2") + " is not supported");
                }
                WriteMessage(reply.ToArray());
            }
        }
        catch (Exception ex) when (ex is IOException || ex is InvalidDataException || ex is SocketException)
        {
            Console.Error.WriteLine("connection closed: " + ex.Message);
        }
        finally
        {
            transaction?.Dispose();
            db.Dispose();
            client.Dispose();
        }
    }

    bool ReadMessage(out byte type, out byte[] payload)
    {
        MemoryStream message = new MemoryStream();
        byte[] header = new byte[8];
        type = 0;
        payload = null;
        while (true)
        {
            if (!ReadExactly(header, 8)) return false;
            type = header[0];
            byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
            if (!ReadExactly(body, body.Length)) return false;
            message.Write(body, 0, body.Length);
            if ((header[1] & 0x01) != 0) break;
        }
        payload = message.ToArray();
        return true;
    }

    bool ReadExactly(byte[] buffer, int count)
    {
        int read = 0;
        while (read < count)
        {
            int n = stream.Read(buffer, read, count - read);
            if (n == 0) return false;
            read += n;
        }
        return true;
    }

    void WriteMessage(byte[] data)
    {
        int offset = 0;
        do
        {
            int length = Math.Min(packetSize - 8, data.Length - offset);
            bool last = offset + length == data.Length;
            byte[] packet = new byte[length + 8];
            new byte[] { Reply, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, packetId++, 0 }.CopyTo(packet, 0);
            Array.Copy(data, offset, packet, 8, length);
            stream.Write(packet, 0, packet.Length);
            offset += length;
        } while (offset < data.Length);
        stream.Flush();
    }

    void WritePreLogin(TdsWriter reply)
    {
        // VERSION, ENCRYPTION = NOT_SUP, INSTOPT, MARS off; option headers first, then their data
        byte[][] options = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0x00 }, new byte[] { 0x00 } };
        byte[] tokens = { 0x00, 0x01, 0x02, 0x04 };
        int offset = options.Length * 5 + 1;
        for (int i = 0; i < options.Length; i++)
        {
            reply.Byte(tokens[i]);
            reply.UInt16BigEndian(offset);
            reply.UInt16BigEndian(options[i].Length);
            offset += options[i].Length;
        }
        reply.Byte(0xFF);
        foreach (byte[] option in options) reply.Bytes(option);
    }

    void WriteLogin(TdsWriter reply, byte[] login)
    {
        // Only the database name is read from LOGIN7. User name and password are never checked,
        // and any database name is acknowledged as the current one, so every login succeeds,
        // unlike SQL Server, which rejects bad credentials and unknown databases.
        TdsReader reader = new TdsReader(login) { Position = 68 };
        int databaseOffset = reader.UInt16(), databaseLength = reader.UInt16();
        string database = databaseLength == 0 ? "master" : Encoding.Unicode.GetString(login, databaseOffset, databaseLength * 2);

        reply.EnvChange(1, TdsWriter.BVarChar(database), TdsWriter.BVarChar("master"));
        reply.EnvChange(7, TdsWriter.BVarByte(Collation), TdsWriter.BVarByte(new byte[0]));
        reply.EnvChange(4, TdsWriter.BVarChar(packetSize.ToString()), TdsWriter.BVarChar(packetSize.ToString()));

        TdsWriter loginAck = new TdsWriter();
        loginAck.Byte(1);
        loginAck.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        loginAck.Bytes(TdsWriter.BVarChar("Microsoft SQL Server"));
        loginAck.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        reply.Byte(0xAD);
        reply.UInt16(loginAck.Length);
        reply.Bytes(loginAck.ToArray());
        reply.Done(0xFD, 0, 0, 0);
    }

    void ManageTransaction(TdsWriter reply, byte[] payload)
    {
        TdsReader reader = new TdsReader(payload);
        reader.SkipAllHeaders();
        int request = reader.UInt16();
        byte[] descriptor = BitConverter.GetBytes(transactionId);
        try
        {
            switch (request)
            {
                case 5: // BEGIN
                    // The isolation level and transaction name in the BEGIN request are ignored,
                    // and each transaction is a deferred SQLite transaction, whereas SQL Server
                    // applies the requested isolation level.
                    transaction = db.BeginTransaction(deferred: true);
                    descriptor = BitConverter.GetBytes(++transactionId);
                    reply.EnvChange(8, TdsWriter.BVarByte(descriptor), TdsWriter.BVarByte(new byte[0]));
                    break;
                case 7: // COMMIT
                case 8: // ROLLBACK
                    if (transaction == null) throw new InvalidOperationException("There is no open transaction.");
                    if (request == 7) transaction.Commit(); else transaction.Rollback();
                    transaction.Dispose();
                    transaction = null;
                    reply.EnvChange((byte)(request == 7 ? 9 : 10), TdsWriter.BVarByte(new byte[0]), TdsWriter.BVarByte(descriptor));
                    break;
                // Only BEGIN, COMMIT and ROLLBACK are handled. Any other transaction manager
                // request, such as a savepoint, gets an error reply here, though SQL Server
                // supports it.
                default:
                    throw new NotSupportedException("Transaction manager request " + request + " is not supported.");
            }
            reply.Done(0xFD, 0, 0, 0);
        }
        catch (Exception ex) when (!(ex is IOException))
        {
            reply.Error(ex.Message);
            reply.Done(0xFD, DoneError, 0, 0);
        }
    }

    void Execute(TdsWriter reply, byte[] payload, bool rpc)
    {
        byte doneToken = rpc ? (byte)0xFE : (byte)0xFD;
        try
        {
            using (SqliteCommand command = db.CreateCommand())
            {
                command.Transaction = transaction;
                TdsReader reader = new TdsReader(payload);
                reader.SkipAllHeaders();
                string sql = rpc ? ReadExecuteSql(reader, command) : reader.UnicodeString((payload.Length - reader.Position) / 2);
                // Only the T-SQL forms that TSql.Rewrite knows are translated. Any other T-SQL
                // reaches SQLite as written and can fail where SQL Server would run it.
                command.CommandText = TSql.Rewrite(sql);

                using (SqliteDataReader rows = command.ExecuteReader())
                {
                    long count = 0;
                    if (rows.FieldCount > 0) count = WriteRows(reply, rows);
                    rows.Close();
                    string verb = sql.TrimStart().Split(' ', '\t', '\r', '\n')[0].ToUpperInvariant();
                    byte curCmd = verb == "SELECT" ? CmdSelect : verb == "INSERT" ? CmdInsert : verb == "UPDATE" ? CmdUpdate : (byte)0;
                    if (curCmd != CmdSelect) count = Math.Max(rows.RecordsAffected, 0);
                    reply.Done(doneToken, DoneCount, curCmd, count);
                }
            }
        }
        catch (Exception ex) when (!(ex is IOException))
        {
            reply.Error(ex.Message);
            reply.Done(doneToken, DoneError, 0, 0);
        }
    }

    /// <summary>
    /// RPC sp_executesql: the statement, the parameter declarations, then the parameter values.
    /// </summary>
    static string ReadExecuteSql(TdsReader reader, SqliteCommand command)
    {
        int nameLength = reader.UInt16();
        string procedure = nameLength == 0xFFFF ? (reader.UInt16() == 10 ? "sp_executesql" : "?") : reader.UnicodeString(nameLength);
        if (!procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)) throw new NotSupportedException("Procedure " + procedure + " is not supported.");
        reader.UInt16(); // option flags

        string sql = null;
        for (int index = 0; reader.Position < reader.Length; index++)
        {
            string name = reader.UnicodeString(reader.Byte());
            reader.Byte(); // status flags
            object value = reader.Value();
            if (index == 0) sql = (string)value;
            else if (index > 1) command.Parameters.AddWithValue(name, value ?? DBNull.Value);
        }
        return sql;
    }

    static long WriteRows(TdsWriter reply, SqliteDataReader rows)
    {
        List<object[]> values = new List<object[]>();
        while (rows.Read())
        {
            object[] row = new object[rows.FieldCount];
            rows.GetValues(row);
            values.Add(row);
        }

        char[] types = new char[rows.FieldCount];
        reply.Byte(0x81);
        reply.UInt16(rows.FieldCount);
        for (int i = 0; i < rows.FieldCount; i++)
        {
            // Date and text columns go out as nvarchar(max). So do columns with no declared type
            // whose first non-null value is not an integer. A datetime or floating-point result
            // therefore reaches the client as a string, where SQL Server would send a datetime or
            // float type.
            types[i] = ColumnType(rows, i, values);
            reply.UInt32(0);
            reply.UInt16(0x0001); // nullable
            switch (types[i])
            {
                case 'l': reply.Bytes(new byte[] { 0x26, 8 }); break;
                case 'i': reply.Bytes(new byte[] { 0x26, 4 }); break;
                case 'b': reply.Bytes(new byte[] { 0x68, 1 }); break;
                case 'd': reply.Bytes(new byte[] { 0x6A, 9, 18, 4 }); break;
                default: reply.Byte(0xE7); reply.UInt16(0xFFFF); reply.Bytes(Collation); break;
            }
            reply.Bytes(TdsWriter.BVarChar(rows.GetName(i)));
        }

        foreach (object[] row in values)
        {
            reply.Byte(0xD1);
            for (int i = 0; i < row.Length; i++)
            {
                object value = row[i];
                if (value is DBNull)
                {
                    if (types[i] == 's') reply.Bytes(BitConverter.GetBytes(ulong.MaxValue));
                    else reply.Byte(0);
                    continue;
                }
                switch (types[i])
                {
                    case 'l': reply.Byte(8); reply.Bytes(BitConverter.GetBytes(Convert.ToInt64(value))); break;
                    case 'i': reply.Byte(4); reply.Bytes(BitConverter.GetBytes(Convert.ToInt32(value))); break;
                    case 'b': reply.Byte(1); reply.Byte((byte)(Convert.ToBoolean(value) ? 1 : 0)); break;
                    case 'd':
                        // Every decimal or numeric column is sent as decimal(18,4) and rounded to
                        // four places, whatever precision and scale it declares. SQL Server sends
                        // the declared precision and scale.
                        decimal number = Math.Round(Convert.ToDecimal(value, CultureInfo.InvariantCulture), 4);
                        reply.Byte(9);
                        reply.Byte((byte)(number < 0 ? 0 : 1));
                        reply.Bytes(BitConverter.GetBytes((ulong)(Math.Abs(number) * 10000)));
                        break;
                    default:
                        byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                        reply.Bytes(BitConverter.GetBytes((ulong)text.Length));
                        if (text.Length > 0)
                        {
                            reply.UInt32(text.Length);
                            reply.Bytes(text);
                        }
                        reply.UInt32(0);
                        break;
                }
            }
        }
        return values.Count;
    }

    /// <summary>
    /// The SQL Server type of a column: from its declared type, else from its first value.
    /// l bigint, i int, b bit, d decimal(18,4), s nvarchar(max).
    /// </summary>
    static char ColumnType(SqliteDataReader rows, int ordinal, List<object[]> values)
    {
        string declared = "";
        try { declared = rows.GetDataTypeName(ordinal).ToUpperInvariant(); } catch (InvalidOperationException) { }
        if (declared.Contains("BIGINT")) return 'l';
        if (declared.Contains("INT")) return 'i';
        if (declared.Contains("BIT")) return 'b';
        if (declared.Contains("DECIMAL") || declared.Contains("NUMERIC")) return 'd';
        if (declared.Contains("CHAR") || declared.Contains("TEXT") || declared.Contains("DATE")) return 's';
        foreach (object[] row in values)
        {
            if (row[ordinal] is long) return 'l';
            if (!(row[ordinal] is DBNull)) return 's';
        }
        return 's';
    }
}

class TdsReader
{
    readonly byte[] data;

    public TdsReader(byte[] data) { this.data = data; }

    public int Position { get; set; }
    public int Length { get { return data.Length; } }

    public byte Byte() { return data[Position++]; }
    public int UInt16() { int value = BitConverter.ToUInt16(data, Position); Position += 2; return value; }
    public uint UInt32() { uint value = BitConverter.ToUInt32(data, Position); Position += 4; return value; }
    public ulong UInt64() { ulong value = BitConverter.ToUInt64(data, Position); Position += 8; return value; }
    public byte[] Bytes(int count) { byte[] value = new byte[count]; Array.Copy(data, Position, value, 0, count); Position += count; return value; }
    public string UnicodeString(int chars) { string value = Encoding.Unicode.GetString(data, Position, chars * 2); Position += chars * 2; return value; }

    public void SkipAllHeaders()
    {
        Position += (int)BitConverter.ToUInt32(data, Position);
    }

    /// <summary>
    /// TYPE_INFO and value of an RPC parameter.
    /// </summary>
    public object Value()
    {
        byte type = Byte();
        switch (type)
        {
            case 0x26: // INTN
            {
                Byte();
                int length = Byte();
                if (length == 0) return null;
                byte[] raw = Bytes(length);
                return length == 1 ? raw[0] : length == 2 ? BitConverter.ToInt16(raw, 0) : length == 4 ? BitConverter.ToInt32(raw, 0) : (object)BitConverter.ToInt64(raw, 0);
            }
            case 0x68: // BITN
                Byte();
                return Byte() == 0 ? null : (object)(Byte() != 0);
            case 0x6A: // DECIMALN
            case 0x6C: // NUMERICN
            {
                Byte();
                Byte(); // precision
                byte scale = Byte();
                int length = Byte();
                if (length == 0) return null;
                bool positive = Byte() == 1;
                byte[] magnitude = new byte[16];
                Array.Copy(Bytes(length - 1), magnitude, length - 1);
                return new decimal(BitConverter.ToInt32(magnitude, 0), BitConverter.ToInt32(magnitude, 4), BitConverter.ToInt32(magnitude, 8), !positive, scale);
            }
            case 0x6F: // DATETIMN
            {
                Byte();
                int length = Byte();
                if (length == 0) return null;
                return TSql.Format(new DateTime(1900, 1, 1).AddDays((int)UInt32()).AddMilliseconds(Math.Round(UInt32() * 10 / 3.0)));
            }
            case 0xE7: // NVARCHAR
            {
                int maxLength = UInt16();
                Bytes(5); // collation
                if (maxLength != 0xFFFF)
                {
                    int length = UInt16();
                    return length == 0xFFFF ? null : Encoding.Unicode.GetString(Bytes(length));
                }
                ulong total = UInt64();
                if (total == ulong.MaxValue) return null;
                MemoryStream text = new MemoryStream();
                for (uint chunk = UInt32(); chunk > 0; chunk = UInt32()) text.Write(Bytes((int)chunk), 0, (int)chunk);
                return Encoding.Unicode.GetString(text.ToArray());
            }
            default:
                throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not supported.");
        }
    }
}

class TdsWriter
{
    readonly MemoryStream data = new MemoryStream();

    public int Length { get { return (int)data.Length; } }
    public byte[] ToArray() { return data.ToArray(); }

    public void Byte(byte value) { data.WriteByte(value); }
    public void Bytes(byte[] value) { data.Write(value, 0, value.Length); }
    public void UInt16(int value) { Bytes(BitConverter.GetBytes((ushort)value)); }
    public void UInt16BigEndian(int value) { Byte((byte)(value >> 8)); Byte((byte)value); }
    public void UInt32(long value) { Bytes(BitConverter.GetBytes((uint)value)); }

    public static byte[] BVarChar(string value)
    {
        byte[] text = Encoding.Unicode.GetBytes(value);
        byte[] result = new byte[text.Length + 1];
        result[0] = (byte)value.Length;
        text.CopyTo(result, 1);
        return result;
    }

    public static byte[] BVarByte(byte[] value)
    {
        byte[] result = new byte[value.Length + 1];
        result[0] = (byte)value.Length;
        value.CopyTo(result, 1);
        return result;
    }

    public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
    {
        Byte(0xE3);
        UInt16(1 + newValue.Length + oldValue.Length);
        Byte(type);
        Bytes(newValue);
        Bytes(oldValue);
    }

    public void Done(byte token, ushort status, byte curCmd, long count)
    {
        Byte(token);
        UInt16(status);
        UInt16(curCmd);
        Bytes(BitConverter.GetBytes(count));
    }

    public void Error(string message)
    {
        TdsWriter error = new TdsWriter();
        // Each failure is reported as error number 50000, state 1, class 16, from server LEOSS,
        // with SQLite's or the session's own message. SQL Server would give the specific error
        // number, so client code that tests SqlException.Number sees only 50000 here.
        error.Bytes(BitConverter.GetBytes(50000));
        error.Byte(1);  // state
        error.Byte(16); // class: an error the user can correct
        error.UInt16(message.Length);
        error.Bytes(Encoding.Unicode.GetBytes(message));
        error.Bytes(BVarChar("LEOSS"));
        error.Bytes(BVarChar(""));
        error.Bytes(BitConverter.GetBytes(1));
        Byte(0xAA);
        UInt16(error.Length);
        Bytes(error.ToArray());
    }
}
