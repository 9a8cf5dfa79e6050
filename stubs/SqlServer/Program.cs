// Stand-in for SQL Server: starts the TDS server on a loopback port until Enter or end of input.
// Usage: mono SqlServerStandIn.exe [port] [data folder] [script folder]
using System;
using System.IO;
using System.Threading;

namespace WMS.Stubs.SqlServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            int port = args.Length > 0 ? int.Parse(args[0]) : 14331;
            string dataDir = args.Length > 1 ? args[1] : Path.Combine(baseDir, "data");
            string scriptDir = args.Length > 2 ? args[2] : Path.Combine(baseDir, "Database");
            TdsServer server = new TdsServer(port, dataDir, scriptDir);
            server.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1:{0}, data in {1}", port, dataDir);
            if (Console.ReadLine() == null) Thread.Sleep(Timeout.Infinite);
            server.Stop();
        }
    }
}
