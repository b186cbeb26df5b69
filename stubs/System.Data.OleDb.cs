// Stand-in for the Access database engine behind System.Data.OleDb, which Mono lacks ("OleDb is
// not implemented"). Compiled into AT42X.exe so that DbHelperACE is written as on Windows.
// A database file holds its tables as DataSet XML with its schema; the statements the program
// sends are run on it: SELECT * FROM t, INSERT INTO t(c1,..)VALUES('v1',..), DELETE [*] FROM t.
using System.Data.Common;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        private readonly string dataSource;
        internal DataSet Database;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            dataSource = (string)builder["Data Source"];
        }

        public void Open()
        {
            Database = new DataSet();
            Database.ReadXml(dataSource, XmlReadMode.ReadSchema);
        }

        internal void Save()
        {
            Database.WriteXml(dataSource, XmlWriteMode.WriteSchema);
        }

        internal DataTable Table(string name)
        {
            DataTable table = Database.Tables[name];
            if (table == null) throw new OleDbException("The table '" + name + "' does not exist.");
            return table;
        }

        public void Close()
        {
            Database = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbException : Exception
    {
        public OleDbException(string message) : base(message) { }
    }

    public class OleDbCommand
    {
        private static readonly Regex Insert = new Regex(@"^\s*INSERT\s+INTO\s+(\w+)\s*\(([^)]*)\)\s*VALUES\s*\((.*)\)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Delete = new Regex(@"^\s*DELETE\s+(\*\s+)?FROM\s+(\w+)\s*$", RegexOptions.IgnoreCase);
        private static readonly Regex Quoted = new Regex("'((?:[^']|'')*)'");
        private readonly string commandText;
        private readonly OleDbConnection connection;

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            this.commandText = commandText;
            this.connection = connection;
        }

        /// <summary>
        /// Each change is written back to the file at once through Save. Only DELETE without WHERE
        /// and INSERT of quoted text values are understood; any other statement throws a syntax
        /// OleDbException, unlike Access.
        /// </summary>
        public int ExecuteNonQuery()
        {
            Match match = Delete.Match(commandText);
            if (match.Success)
            {
                DataTable table = connection.Table(match.Groups[2].Value);
                int rows = table.Rows.Count;
                table.Rows.Clear();
                connection.Save();
                return rows;
            }
            match = Insert.Match(commandText);
            if (!match.Success) throw new OleDbException("Syntax error in SQL statement: " + commandText);
            DataTable into = connection.Table(match.Groups[1].Value);
            string[] columns = match.Groups[2].Value.Split(',');
            MatchCollection values = Quoted.Matches(match.Groups[3].Value);
            if (values.Count != columns.Length) throw new OleDbException("The number of query values and destination fields are not the same.");
            DataRow row = into.NewRow();
            for (int i = 0; i < columns.Length; i++)
                row[columns[i].Trim()] = values[i].Groups[1].Value.Replace("''", "'");
            into.Rows.Add(row);
            connection.Save();
            return 1;
        }
    }

    public class OleDbDataAdapter
    {
        private static readonly Regex Select = new Regex(@"^\s*SELECT\s+\*\s+FROM\s+(\w+)\s*$", RegexOptions.IgnoreCase);
        private readonly string selectCommandText;
        private readonly OleDbConnection connection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
        {
            this.selectCommandText = selectCommandText;
            this.connection = connection;
        }

        /// <summary>
        /// Unlike the real adapter, which opens a closed connection itself and closes it again,
        /// this one needs Open called first, since Database is null before that.
        /// </summary>
        public int Fill(DataSet dataSet, string srcTable)
        {
            Match match = Select.Match(selectCommandText);
            if (!match.Success) throw new OleDbException("Syntax error in SQL statement: " + selectCommandText);
            DataTable table = connection.Table(match.Groups[1].Value).Copy();
            table.TableName = srcTable;
            dataSet.Tables.Add(table);
            return table.Rows.Count;
        }
    }
}
