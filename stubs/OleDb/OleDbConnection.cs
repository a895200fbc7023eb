// Stand-in for System.Data.OleDb's connection (Mono has no OleDb, and the database engine that
// the connection string names is not on these machines). The connection string's Data Source
// is the database file, opened as an SQLite database through Mono.Data.Sqlite; CData's SQL is
// turned into SQLite's dialect by EngineSql. Beside the database, a lock file (same name, extension
// .ldb) lists one line for each machine that has it open: a line is added on Open and removed on
// Close, and GetOleDbSchemaTable with the user-roster GUID returns those lines.
// When Extended Properties begin with Text, Data Source is a folder of comma-delimited files, and
// "SELECT * FROM [file]" reads one of them (HDR=No: columns F1, F2, ...; else the first line names
// the columns).
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal class OleDbConnection
    {
        private static readonly Guid UserRoster = new Guid("{947bb102-5d43-11d1-bdbf-00c04fb92675}");
        private readonly string m_Source = "";
        private readonly bool m_Text;
        private readonly bool m_Header = true;
        internal SqliteConnection Sqlite;
        /// <summary>"table.column" of every column declared as a date, found on Open.</summary>
        internal HashSet<string> DateColumns;

        static OleDbConnection()
        {
            EngineSql.RegisterFunctions();
        }

        public OleDbConnection(string connectionString)
        {
            foreach (Match part in Regex.Matches(connectionString, "([^=;]+)=\\s*(\"[^\"]*\"|[^;]*)"))
            {
                string key = part.Groups[1].Value.Trim().ToLowerInvariant();
                string value = part.Groups[2].Value.Trim().Trim('"');
                if (key == "data source")
                    m_Source = value;
                else if (key == "extended properties")
                {
                    m_Text = value.StartsWith("Text", StringComparison.OrdinalIgnoreCase);
                    m_Header = !Regex.IsMatch(value, "HDR\\s*=\\s*No", RegexOptions.IgnoreCase);
                }
            }
            if (Path.DirectorySeparatorChar == '/')
                m_Source = m_Source.Replace('\\', '/');
        }

        internal bool IsText { get { return m_Text; } }

        private string LockFile { get { return Path.ChangeExtension(m_Source, ".ldb"); } }

        public void Open()
        {
            if (m_Text)
            {
                if (!Directory.Exists(m_Source))
                    throw new InvalidOperationException("'" + m_Source + "' is not a valid path.");
                return;
            }
            Sqlite = new SqliteConnection("Data Source=" + m_Source + ";FailIfMissing=True");
            Sqlite.Open();
            DateColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (SqliteCommand command = new SqliteCommand("SELECT m.name, p.name FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type = 'table' AND p.type LIKE '%DATE%'", Sqlite))
            using (SqliteDataReader reader = command.ExecuteReader())
                while (reader.Read())
                    DateColumns.Add(reader.GetString(0) + "." + reader.GetString(1));
            WriteRoster(true);
        }

        public void Close()
        {
            if (Sqlite == null)
                return;
            Sqlite.Close();
            Sqlite = null;
            WriteRoster(false);
        }

        private void WriteRoster(bool add)
        {
            List<string> machines = new List<string>(File.Exists(LockFile) ? File.ReadAllLines(LockFile) : new string[0]);
            if (add)
                machines.Add(Environment.MachineName);
            else
                machines.Remove(Environment.MachineName);
            if (machines.Count > 0)
                File.WriteAllLines(LockFile, machines.ToArray());
            else
                File.Delete(LockFile);
        }

        /// <summary>
        /// The user roster: one row for each line of the lock file, the machine name in the first
        /// column padded with one trailing character as the engine pads it.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            if (schema != UserRoster || Sqlite == null)
                throw new NotSupportedException("Only the user roster of an open database is available.");
            DataTable roster = new DataTable("UserRoster");
            roster.Columns.Add("COMPUTER_NAME");
            if (File.Exists(LockFile))
                foreach (string machine in File.ReadAllLines(LockFile))
                    roster.Rows.Add(machine + "\0");
            return roster;
        }

        /// <summary>Reads one delimited file of the folder: the only query of a text connection.</summary>
        internal DataTable ReadTextFile(string sql)
        {
            Match query = Regex.Match(sql, "^\\s*SELECT\\s+\\*\\s+FROM\\s+\\[([^\\]]+)\\]\\s*$", RegexOptions.IgnoreCase);
            if (!query.Success)
                throw new NotSupportedException("A text connection reads only SELECT * FROM [file]: " + sql);
            List<List<string>> lines = new List<List<string>>();
            foreach (string line in File.ReadAllLines(Path.Combine(m_Source, query.Groups[1].Value)))
                if (line.Length > 0)
                    lines.Add(SplitFields(line));
            DataTable table = new DataTable(query.Groups[1].Value);
            int width = 0;
            foreach (List<string> line in lines)
                width = Math.Max(width, line.Count);
            for (int i = 0; i < width; i++)
            {
                string name = m_Header && lines.Count > 0 && i < lines[0].Count ? lines[0][i] : "";
                table.Columns.Add(name.Length == 0 || table.Columns.Contains(name) ? "F" + (i + 1) : name);
            }
            for (int row = m_Header ? 1 : 0; row < lines.Count; row++)
            {
                while (lines[row].Count < width)
                    lines[row].Add("");
                table.Rows.Add(lines[row].ToArray());
            }
            return table;
        }

        /// <summary>Splits a line at commas outside double quotes; "" inside quotes is one quote.</summary>
        private static List<string> SplitFields(string line)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                if (line[i] == '"' && quoted && i + 1 < line.Length && line[i + 1] == '"')
                    field.Append(line[i++]);
                else if (line[i] == '"')
                    quoted = !quoted;
                else if (line[i] == ',' && !quoted)
                {
                    fields.Add(field.ToString());
                    field.Length = 0;
                }
                else
                    field.Append(line[i]);
            }
            fields.Add(field.ToString());
            return fields;
        }
    }
}
