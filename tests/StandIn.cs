using System;
using System.Configuration;
using System.IO;
using System.Text.RegularExpressions;
using WMS.Stubs.SqlServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WMS.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in once per run, on the port of App.config, on fresh database files.
    /// Test classes that use the database derive from this class.
    /// </summary>
    public abstract class StandIn
    {
        private static TdsServer server;
        private static readonly object gate = new object();

        protected StandIn()
        {
            lock (gate)
            {
                if (server != null) return;
                string conString = ConfigurationManager.AppSettings["MainConString"];
                int port = int.Parse(Regex.Match(conString, @"Data Source=[^,;]+,(\d+)").Groups[1].Value);
                string dataDir = Path.Combine(Path.GetTempPath(), "wms-tests-" + Guid.NewGuid().ToString("N"));
                string baseDir = AppDomain.CurrentDomain.BaseDirectory;
                server = new TdsServer(port, dataDir, Path.Combine(baseDir, "Database"));
                server.Start();
            }
        }
    }
}
