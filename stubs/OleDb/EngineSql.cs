// Part of the System.Data.OleDb stand-in (see OleDbConnection.cs): turns the database engine's
// SQL, as CData writes it, into SQLite's, and reads SQLite's rows back as that engine's types.
//   DELETE * FROM          -> DELETE FROM
//   #date#                 -> 'yyyy-MM-dd HH:mm:ss' (read month first, as the engine reads a date literal)
//   = Yes, = No            -> = 1, = 0
//   SELECT TOP n ...       -> SELECT ... LIMIT n
//   @@IDENTITY             -> last_insert_rowid() (this connection's last inserted id)
//   a + 'text', 'text' + a -> a || 'text' (a + next to a text literal joins text)
//   ? and @name            -> @p0, @p1, ... in order (OleDbCommand binds them in that order)
//   StrComp, Format, IsNull, Len, Mid -> sql_strcomp, sql_format, sql_isnull, length, substr
//   iif, instr, trim, [bracketed] names and nested INNER JOIN (...) ON are SQLite's own.
// Dates are stored as text 'yyyy-MM-dd HH:mm:ss', so that <=, >=, MIN, MAX and ORDER BY work
// as dates: a value that INSERT or UPDATE SET gives a column declared as a date goes through
// sql_date, which reads current-culture date text. Text columns are declared COLLATE NOCASE in
// the database, so = and LIKE ignore case; sql_strcomp(a, b, 0) compares exactly.
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class EngineSql
    {
        private static readonly Regex Token = new Regex("\\s+|'(?:[^']|'')*'|\\[[^\\]]*\\]|#[^#]*#|@@?\\w+|\\w+|<>|<=|>=|.", RegexOptions.Singleline);
        private static readonly Regex StoredDate = new Regex("^\\d{4}-\\d\\d-\\d\\d \\d\\d:\\d\\d:\\d\\d$");
        private static readonly Dictionary<string, string> Functions = new Dictionary<string, string> {
            { "strcomp", "sql_strcomp" }, { "format", "sql_format" }, { "isnull", "sql_isnull" }, { "len", "length" }, { "mid", "substr" } };

        internal static void RegisterFunctions()
        {
            SqliteFunction.RegisterFunction(typeof(StrCompFunction));
            SqliteFunction.RegisterFunction(typeof(FormatFunction));
            SqliteFunction.RegisterFunction(typeof(IsNullFunction));
            SqliteFunction.RegisterFunction(typeof(DateFunction));
        }

        internal static string Translate(string sql, ICollection<string> dateColumns)
        {
            List<string> t = new List<string>();
            foreach (Match match in Token.Matches(sql))
                t.Add(match.Value);
            List<int> s = new List<int>(); // the tokens that are not white space
            for (int i = 0; i < t.Count; i++)
                if (t[i].Trim().Length > 0)
                    s.Add(i);
            string limit = null;
            int parameter = 0;
            for (int k = 0; k < s.Count; k++)
            {
                string token = t[s[k]], word = token.ToLowerInvariant();
                string before = k > 0 ? t[s[k - 1]].ToLowerInvariant() : "", after = k + 1 < s.Count ? t[s[k + 1]] : "";
                if (token.Length == 0)
                    continue;
                if (token[0] == '#')
                    t[s[k]] = "'" + FormatDate(DateTime.Parse(token.Trim('#', ' '), CultureInfo.InvariantCulture)) + "'";
                else if (token == "?" || (token.Length > 1 && token[0] == '@' && token[1] != '@'))
                    t[s[k]] = "@p" + parameter++;
                else if (word == "@@identity")
                    t[s[k]] = "last_insert_rowid()";
                else if ((word == "yes" || word == "no") && (before == "=" || before == "<>"))
                    t[s[k]] = word == "yes" ? "1" : "0";
                else if (token == "*" && before == "delete")
                    t[s[k]] = "";
                else if (word == "top" && before == "select")
                {
                    limit = after;
                    t[s[k]] = t[s[k + 1]] = "";
                }
                else if (token == "+" && (before.StartsWith("'") || after.StartsWith("'")))
                    t[s[k]] = "||";
                else if (after == "(" && Functions.ContainsKey(word))
                    t[s[k]] = Functions[word];
            }
            WrapDates(t, s, dateColumns);
            string result = string.Concat(t.ToArray()).TrimEnd().TrimEnd(';');
            return limit == null ? result : result + " LIMIT " + limit;
        }

        /// <summary>INSERT INTO table (columns) VALUES (values) and UPDATE table SET column = value, ...</summary>
        private static void WrapDates(List<string> t, List<int> s, ICollection<string> dateColumns)
        {
            string verb = s.Count > 3 ? t[s[0]].ToLowerInvariant() : "";
            if (verb == "insert")
            {
                List<int[]> columns = SplitList(t, s, 4);
                List<int[]> values = SplitList(t, s, columns[columns.Count - 1][1] + 4);
                for (int i = 0; i < columns.Count && i < values.Count; i++)
                    if (dateColumns.Contains(Name(t[s[2]]) + "." + Name(t[s[columns[i][0]]])))
                        Wrap(t, s, values[i][0], values[i][1]);
            }
            else if (verb == "update")
                foreach (int[] item in SplitList(t, s, 3))
                    if (dateColumns.Contains(Name(t[s[1]]) + "." + Name(t[s[item[0]]])))
                        Wrap(t, s, item[0] + 2, item[1]);
        }

        /// <summary>The first and last token of each comma-separated item up to ")" or WHERE.</summary>
        private static List<int[]> SplitList(List<string> t, List<int> s, int k)
        {
            List<int[]> items = new List<int[]>();
            int depth = 0, first = k;
            for (; k < s.Count; k++)
            {
                string token = t[s[k]].ToLowerInvariant();
                if (token == "(")
                    depth++;
                else if (depth == 0 && (token == ")" || token == "where" || token == ","))
                {
                    items.Add(new[] { first, k - 1 });
                    first = k + 1;
                    if (token != ",")
                        return items;
                }
                else if (token == ")")
                    depth--;
            }
            items.Add(new[] { first, k - 1 });
            return items;
        }

        private static void Wrap(List<string> t, List<int> s, int first, int last)
        {
            t[s[first]] = "sql_date(" + t[s[first]];
            t[s[last]] += ")";
        }

        private static string Name(string token)
        {
            return token.Trim('[', ']');
        }

        internal static string FormatDate(DateTime date)
        {
            return date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>A parameter's value as SQLite stores it.</summary>
        internal static object ToStored(object value)
        {
            if (value == null)
                return DBNull.Value;
            return value is DateTime ? FormatDate((DateTime)value) : value;
        }

        /// <summary>
        /// Reads all rows. A column takes its type from its declaration (INT: Int32, DATE: DateTime,
        /// BOOL: Boolean, BLOB: byte[], other: String), an expression from the values it holds.
        /// </summary>
        internal static DataTable Load(SqliteDataReader reader)
        {
            string[] declared = new string[reader.FieldCount];
            for (int i = 0; i < declared.Length; i++)
                declared[i] = reader.GetDataTypeName(i).ToUpperInvariant();
            List<object[]> rows = new List<object[]>();
            while (reader.Read())
            {
                object[] row = new object[declared.Length];
                reader.GetValues(row);
                rows.Add(row);
            }
            DataTable table = new DataTable();
            for (int i = 0; i < declared.Length; i++)
            {
                Type type = ColumnType(declared[i], rows, i);
                // SQLite numbers a name that a nested join holds twice ("UserID:1"); the engine does not.
                string given = Regex.Replace(reader.GetName(i), ":\\d+$", "");
                string name = given;
                for (int n = 1; table.Columns.Contains(name); n++)
                    name = given + n;
                table.Columns.Add(name, type);
                foreach (object[] row in rows)
                    if (!(row[i] is DBNull) && row[i].GetType() != type)
                        row[i] = row[i] is string && type == typeof(DateTime) ? DateTime.Parse((string)row[i], CultureInfo.InvariantCulture) : Convert.ChangeType(row[i], type, CultureInfo.InvariantCulture);
            }
            foreach (object[] row in rows)
                table.Rows.Add(row);
            return table;
        }

        private static Type ColumnType(string declared, List<object[]> rows, int column)
        {
            if (declared.Contains("INT"))
                return typeof(int);
            if (declared.Contains("DATE"))
                return typeof(DateTime);
            if (declared.Contains("BOOL"))
                return typeof(bool);
            if (declared.Contains("BLOB"))
                return typeof(byte[]);
            if (declared.Length > 0)
                return typeof(string);
            Type type = null;
            foreach (object[] row in rows)
            {
                object value = row[column];
                if (value is DBNull)
                    continue;
                Type own = value is long && (long)value == (int)(long)value ? typeof(int)
                    : value is string && StoredDate.IsMatch((string)value) ? typeof(DateTime) : value.GetType();
                type = type == null || type == own ? own : typeof(string);
            }
            return type ?? typeof(string);
        }

        /// <summary>StrComp(a, b, mode): -1, 0 or 1; mode 0 compares exactly, others ignore case.</summary>
        [SqliteFunction(Name = "sql_strcomp", Arguments = 3, FuncType = FunctionType.Scalar)]
        private class StrCompFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] is DBNull || args[1] is DBNull)
                    return DBNull.Value;
                return Math.Sign(string.Compare(args[0].ToString(), args[1].ToString(),
                    Convert.ToInt32(args[2]) == 0 ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>Format(number, pattern) with .NET's number pattern, e.g. 7 and '000' give 007.</summary>
        [SqliteFunction(Name = "sql_format", Arguments = 2, FuncType = FunctionType.Scalar)]
        private class FormatFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                double number;
                if (args[0] is DBNull || !double.TryParse(args[0].ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out number))
                    return args[0];
                return number.ToString(args[1].ToString(), CultureInfo.CurrentCulture);
            }
        }

        [SqliteFunction(Name = "sql_isnull", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class IsNullFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return args[0] is DBNull ? 1 : 0;
            }
        }

        /// <summary>Date text of the current culture (or a stored date) as a stored date.</summary>
        [SqliteFunction(Name = "sql_date", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class DateFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime date;
                if (args[0] is string && DateTime.TryParse((string)args[0], CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                    return FormatDate(date);
                return args[0];
            }
        }
    }
}
