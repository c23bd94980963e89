// Part of the SQL Server stand-in (see Program.cs): runs the portal's T-SQL on SQLite.
// What SQL Server does and SQLite lacks is done here for the statements that the portal
// writes: identity columns, "insert into T values(...)" without a column list, "select top N",
// string +, month(), and date/datetime columns that store real dates (so they sort and
// filter by month) from the strings the pages send.
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

enum Kind { Int, Float, Text, DateTime, Date }

sealed record Column(string Name, Kind Kind);

sealed record Result(List<Column>? Columns, List<object?[]> Rows, int RecordsAffected);

sealed class Database
{
    const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss", DateFormat = "yyyy-MM-dd";
    readonly SqliteConnection connection;

    public Database(string file)
    {
        connection = new SqliteConnection("Data Source=" + file);
        connection.Open();
        connection.CreateFunction("month", (string? date) => date == null ? (int?)null : ParseDate(date).Month);
        connection.CreateFunction("tsql_add", (object? a, object? b) => Add(a, b));
        connection.CreateFunction("tsql_date", (string? date, string format) => date == null ? null : ParseDate(date).ToString(format, CultureInfo.InvariantCulture));
    }

    public static DateTime ParseDate(string text) =>
        DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date)
            ? date : throw new FormatException("Conversion failed when converting date and/or time from character string.");

    // T-SQL +: strings concatenate, otherwise numbers add (a string converted to a number).
    static object? Add(object? a, object? b) =>
        a is null or DBNull || b is null or DBNull ? null
        : a is string x && b is string y ? x + y
        : a is double || b is double ? Convert.ToDouble(a, CultureInfo.InvariantCulture) + Convert.ToDouble(b, CultureInfo.InvariantCulture)
        : Convert.ToInt64(a, CultureInfo.InvariantCulture) + Convert.ToInt64(b, CultureInfo.InvariantCulture);

    // Runs each statement of a batch; parameters are bound by name.
    public List<Result> Execute(string batch, IReadOnlyList<(string Name, object? Value)> parameters)
    {
        lock (connection)
            return Split(batch).Select(statement => Run(statement, parameters)).ToList();
    }

    // The statements of a batch, less their -- comments.
    static IEnumerable<string> Split(string batch) =>
        Regex.Matches(Regex.Replace(batch, @"'(?:[^']|'')*'|--[^\n]*", m => m.Value[0] == '-' ? "" : m.Value), @"(?:'(?:[^']|'')*'|[^';])+")
            .Select(m => m.Value.Trim()).Where(s => s.Length > 0);

    Result Run(string statement, IReadOnlyList<(string Name, object? Value)> parameters)
    {
        using var command = new SqliteCommand(Translate(statement), connection);
        foreach (var (name, value) in parameters)
            command.Parameters.AddWithValue(name, Bind(value));
        var rows = new List<object?[]>();
        List<Column>? columns = null;
        int affected;
        using (var reader = command.ExecuteReader())
        {
            if (reader.FieldCount > 0)
            {
                var declared = Enumerable.Range(0, reader.FieldCount).Select(i => Declared(reader, i)).ToArray();
                while (reader.Read())
                    rows.Add(Enumerable.Range(0, reader.FieldCount).Select(i => reader.IsDBNull(i) ? null : reader.GetValue(i)).ToArray());
                columns = declared.Select((kind, i) => new Column(reader.GetName(i), kind ?? Infer(rows, i))).ToList();
                foreach (var row in rows) Normalize(row, columns);
            }
            affected = reader.RecordsAffected;
        }
        var table = Regex.Match(statement, @"^create\s+table\s+(\w+)", RegexOptions.IgnoreCase);
        if (table.Success) AddDateTriggers(table.Groups[1].Value);
        return new Result(columns, rows, Math.Max(affected, 0));
    }

    // A string that is exactly an integer binds as one, as SQL Server converts an nvarchar
    // compared with an int; text columns turn it back into the same text.
    static object Bind(object? value) =>
        value is string s && long.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out var n)
            && n.ToString(CultureInfo.InvariantCulture) == s ? n : value ?? DBNull.Value;

    static Kind? Declared(SqliteDataReader reader, int i)
    {
        string type;
        try { type = reader.GetDataTypeName(i).ToLowerInvariant(); } catch (InvalidOperationException) { return null; }
        return type == "date" ? Kind.Date : type.Contains("date") ? Kind.DateTime : type.Contains("int") ? Kind.Int
            : type.Contains("char") || type.Contains("text") ? Kind.Text : type is "real" or "float" ? Kind.Float : null;
    }

    static Kind Infer(List<object?[]> rows, int i) =>
        rows.Select(r => r[i]).FirstOrDefault(v => v != null) switch { long => Kind.Int, double => Kind.Float, _ => Kind.Text };

    static void Normalize(object?[] row, List<Column> columns)
    {
        for (var i = 0; i < row.Length; i++)
            if (row[i] != null)
                row[i] = columns[i].Kind switch
                {
                    Kind.Int => System.Convert.ToInt32(row[i]),
                    Kind.Float => System.Convert.ToDouble(row[i], CultureInfo.InvariantCulture),
                    Kind.DateTime or Kind.Date => ParseDate(row[i]!.ToString()!),
                    _ => System.Convert.ToString(row[i], CultureInfo.InvariantCulture),
                };
    }

    string Translate(string sql)
    {
        sql = Regex.Replace(sql, @"\bint\s+identity\s*(\(\s*\d+\s*,\s*\d+\s*\))?(\s+not\s+null)?(\s+primary\s+key)?",
            "integer primary key autoincrement", RegexOptions.IgnoreCase);
        var top = Regex.Match(sql, @"^select\s+top\s+(\d+)\s+", RegexOptions.IgnoreCase);
        if (top.Success) sql = "select " + sql[top.Length..] + " limit " + top.Groups[1].Value;
        var insert = Regex.Match(sql, @"^insert\s+into\s+(\w+)\s+values\s*\(", RegexOptions.IgnoreCase);
        if (insert.Success)
        {
            var columns = TableColumns(insert.Groups[1].Value).Where(c => !c.Identity).Select(c => c.Name);
            sql = $"insert into {insert.Groups[1].Value}({string.Join(",", columns)}) values(" + sql[insert.Length..];
        }
        const string operand = @"'(?:[^']|'')*'|[@\w.]+";
        return Regex.Replace(sql, $@"(?<a>{operand})\s*\+\s*(?<b>{operand})|'(?:[^']|'')*'",
            m => m.Groups["a"].Success ? $"tsql_add({m.Groups["a"].Value},{m.Groups["b"].Value})" : m.Value);
    }

    List<(string Name, string Type, bool Identity)> TableColumns(string table)
    {
        using var command = new SqliteCommand($"pragma table_info({table})", connection);
        using var reader = command.ExecuteReader();
        var columns = new List<(string, string, bool)>();
        while (reader.Read())
            columns.Add((reader.GetString(1), reader.GetString(2).ToLowerInvariant(), reader.GetInt32(5) == 1 && reader.GetString(2).ToLowerInvariant() == "integer"));
        return columns;
    }

    // SQL Server stores a date or datetime from a string; here triggers turn what was stored
    // into a sortable date, or fail the statement as SQL Server's conversion does.
    void AddDateTriggers(string table)
    {
        foreach (var (name, type, _) in TableColumns(table).Where(c => c.Type is "date" or "datetime"))
        {
            var set = $"begin update {table} set {name} = tsql_date(new.{name}, '{(type == "date" ? DateFormat : DateTimeFormat)}') where rowid = new.rowid; end";
            using var command = new SqliteCommand(
                $"create trigger {table}_{name}_insert after insert on {table} {set};" +
                $"create trigger {table}_{name}_update after update of {name} on {table} {set}", connection);
            command.ExecuteNonQuery();
        }
    }
}
