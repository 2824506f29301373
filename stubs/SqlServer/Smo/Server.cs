// Stand-in for SQL Server Management Objects (Microsoft.SqlServer.Management.Smo.Server and
// SmoApplication): only what MsSqlAccessLayer calls.
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Management.Smo
{
    public class Server
    {
        public Server(ServerConnection serverConnection)
        {
            ConnectionContext = serverConnection;
        }

        public ServerConnection ConnectionContext { get; private set; }
    }

    public class SmoApplication
    {
        /// <summary>
        /// Asks the SQL Server Browser service on this machine (SSRP, UDP 1434) which instances it
        /// serves and lists each as a "Name" a connection string takes: "host" on the default port
        /// 1433, otherwise "host,port". No answer within a second gives an empty table.
        /// </summary>
        public static DataTable EnumAvailableSqlServers(bool localOnly)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Server", typeof(string));
            dt.Columns.Add("Instance", typeof(string));
            dt.Columns.Add("IsLocal", typeof(bool));
            try
            {
                using (UdpClient udp = new UdpClient())
                {
                    udp.Client.ReceiveTimeout = 1000;
                    udp.Send(new byte[] { 0x03 }, 1, new IPEndPoint(IPAddress.Loopback, 1434));
                    IPEndPoint from = null;
                    byte[] reply = udp.Receive(ref from);
                    // SVR_RESP: 0x05, length (2 bytes), then "Key;Value;...;;" records.
                    string text = Encoding.ASCII.GetString(reply, 3, reply.Length - 3);
                    foreach (string record in text.Split(new[] { ";;" }, System.StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] parts = record.Split(';');
                        string host = "", instance = "", port = "";
                        for (int i = 0; i + 1 < parts.Length; i += 2)
                        {
                            if (parts[i] == "ServerName") host = parts[i + 1];
                            if (parts[i] == "InstanceName") instance = parts[i + 1];
                            if (parts[i] == "tcp") port = parts[i + 1];
                        }
                        dt.Rows.Add(port == "1433" || port == "" ? host : host + "," + port, host, instance, true);
                    }
                }
            }
            catch (SocketException)
            {
            }
            return dt;
        }
    }
}
