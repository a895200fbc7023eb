// Stand-in for System.Data.OleDb's command, parameters and parameter type (see
// OleDbConnection.cs). The command's SQL is translated by EngineSql and run on the connection's
// SQLite database; its parameters bind in order to the ? and @name marks of the SQL, whatever
// their names. A query's rows are read whole into a DataTable (EngineSql.Load), which
// OleDbDataReader and OleDbDataAdapter hand on.
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Only each parameter's Value reaches SQLite here; its OleDbType and Size are stored but
    /// ignored. The real provider uses them to type and size the value it binds.
    /// </summary>
    internal enum OleDbType
    {
        Binary = 128
    }

    internal class OleDbParameter
    {
        public string ParameterName { get; set; }
        public OleDbType OleDbType { get; set; }
        public object Value { get; set; }
        public int Size { get; set; }
    }

    internal class OleDbParameterCollection
    {
        private readonly List<OleDbParameter> m_Parameters = new List<OleDbParameter>();

        public int Count { get { return m_Parameters.Count; } }

        public OleDbParameter this[int index] { get { return m_Parameters[index]; } }

        public OleDbParameter Add(string name, OleDbType type)
        {
            OleDbParameter parameter = new OleDbParameter { ParameterName = name, OleDbType = type };
            m_Parameters.Add(parameter);
            return parameter;
        }

        public OleDbParameter AddWithValue(string name, object value)
        {
            OleDbParameter parameter = new OleDbParameter { ParameterName = name, Value = value };
            m_Parameters.Add(parameter);
            return parameter;
        }
    }

    internal class OleDbCommand
    {
        private readonly OleDbParameterCollection m_Parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters { get { return m_Parameters; } }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Prepare())
                return command.ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Run());
        }

        internal DataTable Run()
        {
            if (Connection != null && Connection.IsText)
                return Connection.ReadTextFile(CommandText);
            using (SqliteCommand command = Prepare())
            using (SqliteDataReader reader = command.ExecuteReader())
                return EngineSql.Load(reader);
        }

        private SqliteCommand Prepare()
        {
            if (Connection == null || Connection.Sqlite == null)
                throw new InvalidOperationException("The command's connection is not open.");
            SqliteCommand command = new SqliteCommand(EngineSql.Translate(CommandText, Connection.DateColumns), Connection.Sqlite);
            for (int i = 0; i < m_Parameters.Count; i++)
                command.Parameters.Add(new SqliteParameter("@p" + i, EngineSql.ToStored(m_Parameters[i].Value)));
            return command;
        }
    }
}
