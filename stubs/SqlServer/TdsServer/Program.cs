// Stand-in for Microsoft SQL Server (default instance MSSQLSERVER) and its SQL Server Browser:
// TDS on 127.0.0.1:<Port>, SSRP on UDP 127.0.0.1:<BrowserPort>, T-SQL run on PostgreSQL.
// Settings: settings.json beside the program (or in the working directory).
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using TdsServer;

string file = File.Exists("settings.json") ? "settings.json" : Path.Combine(AppContext.BaseDirectory, "settings.json");
var settings = File.Exists(file) ? JsonSerializer.Deserialize<Settings>(File.ReadAllText(file)) : new Settings();

var browser = new UdpClient(new IPEndPoint(IPAddress.Loopback, settings.BrowserPort));
new Thread(() =>
{
    byte[] text = Encoding.ASCII.GetBytes($"ServerName;{settings.ServerName};InstanceName;MSSQLSERVER;IsClustered;No;Version;12.0.2000.8;tcp;{settings.Port};;");
    byte[] reply = [0x05, (byte)text.Length, (byte)(text.Length >> 8), .. text];
    while (true)
    {
        IPEndPoint from = null;
        byte[] request = browser.Receive(ref from);
        // Answers a 0x04 request whatever instance it names; SQL Server Browser answers only for
        // an instance it has.
        if (request.Length > 0 && request[0] is 0x02 or 0x03 or 0x04) browser.Send(reply, reply.Length, from);
    }
}) { IsBackground = true }.Start();

var listener = new TcpListener(IPAddress.Loopback, settings.Port);
listener.Start();
Console.WriteLine($"TdsServer: TDS on 127.0.0.1:{settings.Port}, browser on UDP {settings.BrowserPort}, PostgreSQL {settings.Postgres}");
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() =>
    {
        using (client)
            try { new Session(new TdsStream(client.GetStream()), settings).Run(); }
            catch (Exception ex) { Console.Error.WriteLine(ex); }
    }) { IsBackground = true }.Start();
}

class Settings
{
    public int Port { get; set; } = 1433;
    public int BrowserPort { get; set; } = 1434;
    public string ServerName { get; set; } = "127.0.0.1";
    public string Postgres { get; set; } = "Host=127.0.0.1;Port=5432";
    public bool Trace { get; set; } = Environment.GetEnvironmentVariable("TDSSERVER_TRACE") == "1";
}
