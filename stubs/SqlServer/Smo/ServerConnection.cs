// Stand-in for SQL Server Management Objects (Microsoft.SqlServer.Management.Common.ServerConnection):
// only what MsSqlAccessLayer.ExecuteSQLScript calls. The script is split on GO lines, as SMO
// does, and each batch runs on the wrapped connection.
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace Microsoft.SqlServer.Management.Common
{
    public class ServerConnection
    {
        readonly SqlConnection connection;

        public ServerConnection(SqlConnection sqlConnection)
        {
            connection = sqlConnection;
        }

        public int ExecuteNonQuery(string sqlCommand)
        {
            if (connection.State != ConnectionState.Open)
                connection.Open();
            int rows = 0;
            foreach (string batch in Regex.Split(sqlCommand, @"^\s*GO\s*(?:--.*)?$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                if (batch.Trim().Length == 0)
                    continue;
                using (SqlCommand command = new SqlCommand(batch, connection))
                {
                    command.CommandTimeout = 0;
                    rows += command.ExecuteNonQuery();
                }
            }
            return rows;
        }
    }
}
