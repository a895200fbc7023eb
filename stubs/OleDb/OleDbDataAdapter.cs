// Stand-in for System.Data.OleDb's data adapter and data reader (see OleDbConnection.cs): both
// hand on the rows that OleDbCommand read into a DataTable. Fill adds the table to the DataSet
// under the given name ("Table" without one), or adds the rows to a table of that name.
namespace System.Data.OleDb
{
    internal class OleDbDataAdapter
    {
        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, connection);
        }

        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet)
        {
            return Fill(dataSet, "Table");
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            DataTable table = SelectCommand.Run();
            if (dataSet.Tables.Contains(srcTable))
                dataSet.Tables[srcTable].Merge(table);
            else
            {
                table.TableName = srcTable;
                dataSet.Tables.Add(table);
            }
            return table.Rows.Count;
        }
    }

    internal class OleDbDataReader
    {
        private readonly DataTable m_Rows;
        private int m_Row = -1;

        internal OleDbDataReader(DataTable rows)
        {
            m_Rows = rows;
        }

        public object this[string name] { get { return m_Rows.Rows[m_Row][name]; } }

        public bool Read()
        {
            return ++m_Row < m_Rows.Rows.Count;
        }

        public void Close()
        {
        }
    }
}
