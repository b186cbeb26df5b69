// Stand-in for ADO's catalog (ADOX, a COM library) that can't be had here: Create makes an empty
// database file, in the DataSet XML form that the System.Data.OleDb stand-in reads.
using System.Data;
using System.Data.Common;

namespace ADOX
{
    public class Catalog
    {
        public object Create(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            new DataSet().WriteXml((string)builder["Data Source"], XmlWriteMode.WriteSchema);
            return null;
        }
    }
}
