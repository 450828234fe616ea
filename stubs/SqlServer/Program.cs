// Stand-in for Microsoft SQL Server (which can't be had here): a TDS 7.x listener on 127.0.0.1 that
// hands every stored-procedure call on to the PostgreSQL function of the same name and every plain
// SQL batch on to PostgreSQL as it is. The rules that PostgreSQL functions follow (naming,
// parameters, rows, return value, output parameters, type mapping) are in README.md beside this file.
//
// Usage: SqlServerStandIn [--port 1433] [--pg "Host=127.0.0.1;Port=5432;Username=postgres"] [--verbose]
//   --port      TCP port on 127.0.0.1 (default 1433)
//   --pg        Npgsql connection string; default: environment variable PG_CONNECTION, else
//               "Host=127.0.0.1;Port=5432;Username=postgres". Its Database is replaced by the
//               database of the TDS login (Initial Catalog).
//   --verbose   log every batch and procedure call
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace SqlServerStandIn
{
    internal static class Program
    {
        private static async Task<int> Main(string[] args)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            int port = 1433;
            string pg = Environment.GetEnvironmentVariable("PG_CONNECTION");
            if (string.IsNullOrEmpty(pg))
            {
                pg = "Host=127.0.0.1;Port=5432;Username=postgres";
            }
            bool verbose = false;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length)
                {
                    port = int.Parse(args[++i]);
                }
                else if (args[i] == "--pg" && i + 1 < args.Length)
                {
                    pg = args[++i];
                }
                else if (args[i] == "--verbose" || args[i] == "-v")
                {
                    verbose = true;
                }
                else
                {
                    Console.Error.WriteLine("usage: SqlServerStandIn [--port 1433] [--pg \"<Npgsql connection string>\"] [--verbose]");
                    return 2;
                }
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:{0}, PostgreSQL: {1}", port, pg);
            while (true)
            {
                TcpClient client = await listener.AcceptTcpClientAsync();
                Connection connection = new Connection(client, pg, verbose);
                _ = Task.Run(connection.RunAsync);
            }
        }
    }
}
