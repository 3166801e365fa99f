// Stand-in for Microsoft SQL Server, the LEOSS database (a server that can't be had here).
// It listens on a loopback port and speaks enough TDS 7.4 for the framework's System.Data.SqlClient
// (TdsSession.cs), hands the SQL to SQLite in the given file, and rewrites only the T-SQL that the
// project's statements use. The tables come from the schema file at start.
// Usage: dotnet LeossSqlServer.dll <port> <database file> <schema file>
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 3)
        {
            Console.Error.WriteLine("usage: LeossSqlServer <port> <database file> <schema file>");
            return 2;
        }

        databaseFile = args[1];
        string connectionString = new SqliteConnectionStringBuilder { DataSource = databaseFile, DefaultTimeout = 30, Pooling = false, ForeignKeys = false }.ToString();
        string schema = string.Join("\n", File.ReadAllLines(args[2]).Where(line => !line.TrimStart().StartsWith("--")));
        string[] statements = schema.Split(';').Where(s => s.Trim().Length > 0).ToArray();
        tables = statements.Select(s => Regex.Match(s, @"CREATE\s+TABLE\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value).ToArray();
        using (SqliteConnection db = OpenDatabase(connectionString))
        {
            foreach (string statement in statements)
            {
                using (SqliteCommand command = db.CreateCommand())
                {
                    command.CommandText = Regex.Replace(TSql.Rewrite(statement), @"(CREATE TABLE IF NOT EXISTS )(\w+)", "$1t_$2.$2");
                    command.ExecuteNonQuery();
                }
            }
        }

        TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Console.WriteLine("LEOSS SQL Server stand-in listening on 127.0.0.1:" + args[0]);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => new TdsSession(client, OpenDatabase(connectionString)).Run()) { IsBackground = true }.Start();
        }
    }

    static string databaseFile;
    static string[] tables;

    /// <summary>
    /// SQLite locks a whole file where SQL Server locks rows, so each table lives in a file of its
    /// own (attached as t_name), and a transaction open on one table does not block writes to the
    /// others (such as a SystemLog row written while an order is rolled back). Foreign keys, which
    /// SQLite cannot check across files, are left unchecked.
    /// </summary>
    static SqliteConnection OpenDatabase(string connectionString)
    {
        SqliteConnection db = new SqliteConnection(connectionString);
        db.Open();
        foreach (string table in tables)
        {
            using (SqliteCommand attach = db.CreateCommand())
            {
                attach.CommandText = "ATTACH DATABASE @file AS t_" + table;
                attach.Parameters.AddWithValue("@file", databaseFile + "-" + table);
                attach.ExecuteNonQuery();
            }
        }
        db.CreateFunction("getdate", () => TSql.Format(DateTime.Now));
        db.CreateFunction("dateadd", (string part, long amount, string date) => TSql.DateAdd(part, amount, date));
        db.CreateFunction("convert13", (string date) => date == null ? null : DateTime.Parse(date, CultureInfo.InvariantCulture).ToString("dd MMM yyyy HH:mm:ss:fff", CultureInfo.InvariantCulture));
        return db;
    }
}

/// <summary>
/// The T-SQL that the project's statements and schema use, rewritten for SQLite.
/// </summary>
static class TSql
{
    public static string Format(DateTime date)
    {
        return date.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
    }

    public static string DateAdd(string part, long amount, string date)
    {
        if (!part.Equals("day", StringComparison.OrdinalIgnoreCase)) throw new NotSupportedException("DATEADD " + part);
        return Format(DateTime.Parse(date, CultureInfo.InvariantCulture).AddDays(amount));
    }

    public static string Rewrite(string sql)
    {
        // CONVERT(VARCHAR(30), x, 13) -> convert13(x): style 13 is "dd mon yyyy hh:mi:ss:mmm"
        sql = Regex.Replace(sql, @"CONVERT\s*\(\s*N?VARCHAR\s*(\(\s*\d+\s*\))?\s*,\s*(?<expr>\w+(\s*\(\s*\))?)\s*,\s*13\s*\)", "convert13(${expr})", RegexOptions.IgnoreCase);
        // DATEADD(day, n, x): the date part becomes a string argument
        sql = Regex.Replace(sql, @"DATEADD\s*\(\s*(\w+)\s*,", "dateadd('$1',", RegexOptions.IgnoreCase);
        // INSERT ... OUTPUT INSERTED.col VALUES (...) -> INSERT ... VALUES (...) RETURNING col
        Match output = Regex.Match(sql, @"OUTPUT\s+INSERTED\.(\w+)", RegexOptions.IgnoreCase);
        if (output.Success)
        {
            sql = sql.Remove(output.Index, output.Length).TrimEnd().TrimEnd(';') + " RETURNING " + output.Groups[1].Value;
        }
        // Schema: identity keys, NVARCHAR(MAX), and tables that a former start already made
        sql = Regex.Replace(sql, @"\bINT\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)\s+PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"\(\s*MAX\s*\)", "", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"^\s*CREATE\s+TABLE\s+", "CREATE TABLE IF NOT EXISTS ", RegexOptions.IgnoreCase);
        return sql;
    }
}
