/*
 * Runs T-SQL batches on one SQLite connection that every caller shares under a lock, after
 * TSql.Translate turns each batch into SQLite statements. Insert, update and delete give a count
 * of changed rows. Any other statement gives rows whose SQL Server column types come from the
 * table's declared column types or, for expressions, from the values read, and each value is then
 * converted to that type's .NET value. The T-SQL functions getdate, newid, len, charindex and
 * datediff are registered as SQLite functions.
 */
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>The SQL Server types a result column is sent as.</summary>
enum SqlType { Int, BigInt, Bit, Float, Money, Decimal, DateTime, NVarChar }

sealed class Column
{
    public string Name;
    public SqlType Type;
    public byte Precision;
    public byte Scale;
}

/// <summary>What one statement gave: rows (Columns set) or a count of changed rows.</summary>
sealed class Result
{
    public List<Column> Columns;
    public List<object[]> Rows;
    /// <summary>Rows changed by insert/update/delete, rows returned by a select; -1 for other statements.</summary>
    public long Count = -1;
    /// <summary>The TDS CurCmd of the statement (0xC1 select, 0xC3 insert, 0xC4 delete, 0xC5 update).</summary>
    public ushort CurCmd;
}

/// <summary>One SQLite database file, shared by every connection; statements run one at a time.</summary>
sealed class Database
{
    readonly SqliteConnection conn;
    readonly object gate = new();

    public Database(string file)
    {
        conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Pooling = false }.ToString());
        conn.Open();
        // The T-SQL functions the site's statements call.
        conn.CreateFunction("getdate", () => FormatDate(DateTime.Now), isDeterministic: false);
        conn.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), isDeterministic: false);
        conn.CreateFunction("len", (object v) => IsNull(v) ? null : (object)(long)Text(v).TrimEnd(' ').Length);
        conn.CreateFunction("charindex", (object find, object within) =>
            IsNull(find) || IsNull(within) ? null : Text(find).Length == 0 ? 0L : (object)(long)(Text(within).IndexOf(Text(find), StringComparison.OrdinalIgnoreCase) + 1));
        conn.CreateFunction("datediff", (string part, object a, object b) =>
        {
            if (IsNull(a) || IsNull(b)) return null;
            DateTime from = ParseDate(a) ?? throw new InvalidOperationException("Conversion failed when converting date and/or time from character string.");
            DateTime to = ParseDate(b) ?? throw new InvalidOperationException("Conversion failed when converting date and/or time from character string.");
            // Only the day parts are known here. SQL Server's DATEDIFF also takes year, month,
            // hour, minute, second and the other date parts, which throw in this code.
            return part switch
            {
                "d" or "dd" or "day" => (object)(long)(to.Date - from.Date).Days,
                _ => throw new InvalidOperationException("datediff: date part '" + part + "' is not known to this stand-in."),
            };
        });
    }

    /// <summary>
    /// Runs a batch. Results of the statements run before a failing one are kept; the error is
    /// returned beside them.
    /// </summary>
    public (List<Result> results, string error) Run(string tsql, Dictionary<string, object> parameters)
    {
        var results = new List<Result>();
        lock (gate)
        {
            try
            {
                // The first failing statement ends the batch here. SQL Server goes on after many
                // statement-level errors and stops the batch only for batch-aborting ones.
                foreach (var sql in TSql.Translate(tsql))
                    results.Add(RunStatement(sql, parameters));
                return (results, null);
            }
            catch (Exception e)
            {
                return (results, e.Message);
            }
        }
    }

    Result RunStatement(string sql, Dictionary<string, object> parameters)
    {
        using var cmd = conn.CreateCommand();
        cmd.CommandText = sql;
        foreach (var p in parameters)
            cmd.Parameters.AddWithValue(p.Key, ToSqlite(p.Value));
        string verb = Regex.Match(sql, @"^\s*(\w+)").Groups[1].Value.ToLowerInvariant();
        switch (verb)
        {
            case "insert": return new Result { Count = cmd.ExecuteNonQuery(), CurCmd = 0xC3 };
            case "delete": return new Result { Count = cmd.ExecuteNonQuery(), CurCmd = 0xC4 };
            case "update": return new Result { Count = cmd.ExecuteNonQuery(), CurCmd = 0xC5 };
        }
        using var r = cmd.ExecuteReader();
        if (r.FieldCount == 0)
            return new Result();

        // The declared type of each column that comes from a table; null for an expression.
        var declared = new string[r.FieldCount];
        var schema = r.GetSchemaTable();
        var tables = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i < r.FieldCount; i++)
        {
            var row = schema.Rows[i];
            if (row["BaseTableName"] is string table && row["BaseColumnName"] is string column)
            {
                if (!tables.TryGetValue(table, out var types))
                    tables[table] = types = TableTypes(table);
                types.TryGetValue(column, out declared[i]);
            }
        }

        var rows = new List<object[]>();
        while (r.Read())
        {
            var values = new object[r.FieldCount];
            for (int i = 0; i < r.FieldCount; i++)
                values[i] = r.IsDBNull(i) ? null : r.GetValue(i);
            rows.Add(values);
        }

        var columns = new List<Column>();
        for (int i = 0; i < r.FieldCount; i++)
        {
            var c = declared[i] != null ? FromDeclared(declared[i]) : FromValues(rows, i);
            c.Name = r.GetName(i);
            if (c.Type == SqlType.Int && rows.Any(v => v[i] is long l && (l < int.MinValue || l > int.MaxValue)))
                c.Type = SqlType.BigInt;
            columns.Add(c);
            foreach (var v in rows)
                v[i] = Convert(v[i], c);
        }
        return new Result { Columns = columns, Rows = rows, Count = rows.Count, CurCmd = 0xC1 };
    }

    /// <summary>Declared types of a table's columns, as SQLite keeps them (e.g. "decimal(18,2)").</summary>
    Dictionary<string, string> TableTypes(string table)
    {
        var types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        using var cmd = conn.CreateCommand();
        cmd.CommandText = "select name, type from pragma_table_info($t)";
        cmd.Parameters.AddWithValue("$t", table);
        using var r = cmd.ExecuteReader();
        while (r.Read())
            types[r.GetString(0)] = r.GetString(1);
        return types;
    }

    static Column FromDeclared(string decl)
    {
        var m = Regex.Match(decl.Trim().ToLowerInvariant(), @"^(\w+)\s*(?:\(\s*(\d+)\s*(?:,\s*(\d+)\s*)?\))?");
        string name = m.Groups[1].Value;
        switch (name)
        {
            case "int": case "integer": case "smallint": case "tinyint": return new Column { Type = SqlType.Int };
            case "bigint": return new Column { Type = SqlType.BigInt };
            case "bit": return new Column { Type = SqlType.Bit };
            case "float": case "real": case "double": return new Column { Type = SqlType.Float };
            case "money": case "smallmoney": return new Column { Type = SqlType.Money };
            case "decimal": case "numeric":
                return new Column
                {
                    Type = SqlType.Decimal,
                    Precision = m.Groups[2].Success ? byte.Parse(m.Groups[2].Value) : (byte)18,
                    Scale = m.Groups[3].Success ? byte.Parse(m.Groups[3].Value) : (byte)0,
                };
            case "datetime": case "smalldatetime": case "date": return new Column { Type = SqlType.DateTime };
            // Varchar, char, text, uniqueidentifier, varbinary and every other declared type not
            // listed above are reported as nvarchar here, where SQL Server reports each column's
            // own type.
            default: return new Column { Type = SqlType.NVarChar };
        }
    }

    /// <summary>The type of an expression column, from the values it holds.</summary>
    static Column FromValues(List<object[]> rows, int i)
    {
        var vals = rows.Select(r => r[i]).Where(v => v != null).ToList();
        if (vals.Any(v => v is string || v is byte[])) return new Column { Type = SqlType.NVarChar };
        if (vals.Any(v => v is double)) return new Column { Type = SqlType.Float };
        return new Column { Type = SqlType.Int };
    }

    /// <summary>A value as read from SQLite, made the .NET value of the column's SQL Server type.</summary>
    static object Convert(object v, Column c)
    {
        if (v == null) return null;
        var inv = CultureInfo.InvariantCulture;
        switch (c.Type)
        {
            case SqlType.Int:
            case SqlType.BigInt:
                long l;
                if (v is long x) l = x;
                else if (v is double d) l = (long)d;
                else if (v is string s && long.TryParse(s.Trim(), NumberStyles.Integer, inv, out var ls)) l = ls;
                else if (v is string s2 && double.TryParse(s2.Trim(), NumberStyles.Float, inv, out var ds)) l = (long)ds;
                else if (v is string s3 && bool.TryParse(s3.Trim(), out var bs)) l = bs ? 1 : 0;
                else return null;
                return c.Type == SqlType.Int ? (object)(int)l : l;
            case SqlType.Bit:
                if (v is long bl) return bl != 0;
                if (v is double bd) return bd != 0;
                if (v is string bsv)
                {
                    if (bool.TryParse(bsv.Trim(), out var b)) return b;
                    if (double.TryParse(bsv.Trim(), NumberStyles.Float, inv, out var n)) return n != 0;
                }
                return null;
            case SqlType.Float:
                if (v is long fl) return (double)fl;
                if (v is double fd) return fd;
                if (v is string fs && double.TryParse(fs.Trim(), NumberStyles.Float, inv, out var fv)) return fv;
                return null;
            case SqlType.Money:
            case SqlType.Decimal:
                decimal m;
                if (v is long ml) m = ml;
                else if (v is double md) m = (decimal)md;
                else if (v is string ms && decimal.TryParse(ms.Trim(), NumberStyles.Float, inv, out var mv)) m = mv;
                else return null;
                return Math.Round(m, c.Type == SqlType.Money ? 4 : c.Scale, MidpointRounding.AwayFromZero);
            case SqlType.DateTime:
                return ParseDate(v);
            default:
                return Text(v);
        }
    }

    /// <summary>A parameter value as SQLite stores it; dates as text that sorts in time order.</summary>
    static object ToSqlite(object v)
    {
        switch (v)
        {
            case null: return DBNull.Value;
            case bool b: return b ? 1L : 0L;
            case byte or short or int or long: return System.Convert.ToInt64(v);
            case float f: return (double)f;
            // Decimal parameters become SQLite doubles, so digits beyond a double's precision are
            // lost, where SQL Server keeps decimal values exact.
            case decimal d: return (double)d;
            case DateTime dt: return FormatDate(dt);
            default: return v;
        }
    }

    static string FormatDate(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);

    static DateTime? ParseDate(object v)
    {
        if (v is string s && DateTime.TryParse(s.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out var d))
            return d;
        return null;
    }

    static bool IsNull(object v) => v == null || v is DBNull;

    static string Text(object v) => v switch
    {
        string s => s,
        double d => d.ToString("R", CultureInfo.InvariantCulture),
        byte[] b => System.Text.Encoding.UTF8.GetString(b),
        _ => System.Convert.ToString(v, CultureInfo.InvariantCulture),
    };
}
