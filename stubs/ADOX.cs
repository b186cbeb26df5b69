// Stand-in for ADO's catalog (ADOX, a COM library) and the ADODB connection it opens, which can't
// be had here: Create makes an empty database file, in the DataSet XML form that the
// System.Data.OleDb stand-in reads, and leaves ActiveConnection set as ADOX does.
using System.Data;
using System.Data.Common;

namespace ADOX
{
    public class Catalog
    {
        public object ActiveConnection { get; set; }

        public object Create(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            new DataSet().WriteXml((string)builder["Data Source"], XmlWriteMode.WriteSchema);
            ActiveConnection = new ADODB.Connection();
            return ActiveConnection;
        }
    }
}

namespace ADODB
{
    /// <summary>The stand-in keeps no file open, so Close has nothing to release.</summary>
    public class Connection
    {
        public void Close() { }
    }
}
