/*
 * Runs SQL text against the Access database file in the program's startup folder. Each call opens
 * its own OleDb connection, and the using block disposes it when the call returns, so calls share
 * no connection state.
 */
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace AT42X
{
    /// <summary>
    /// 数据库访问类：程序目录下的 db_at42X.mdb
    /// </summary>
    public abstract class DbHelperACE
    {
        /// <summary>
        /// Built once, when the class is first used, from the folder the executable starts in, so
        /// the database file has to sit beside the executable.
        /// </summary>
        public static string connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + Application.StartupPath + "\\db_at42X.mdb";

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                DataSet ds = new DataSet();
                connection.Open();
                OleDbDataAdapter command = new OleDbDataAdapter(SQLString, connection);
                // Fill puts the rows in a table named ds, which callers reach as Tables[0] of the
                // returned DataSet.
                command.Fill(ds, "ds");
                return ds;
            }
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                OleDbCommand cmd = new OleDbCommand(SQLString, connection);
                connection.Open();
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
