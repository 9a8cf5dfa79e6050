// Stand-in for SQL Server, not SQL Server itself: a small TDS server on loopback that hands each SQL batch
// to SQLite (Mono.Data.Sqlite), one database file per database name, the other databases attached under their names.
// It speaks only the part of TDS that Mono's System.Data.SqlClient uses: pre-login without encryption, login,
// SQL batches, transaction begin/commit/rollback, result sets, row counts and errors.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

namespace WMS.Stubs.SqlServer
{
    public class TdsServer
    {
        private readonly TcpListener listener;
        private readonly string dataDir;
        private readonly List<string> databases = new List<string>();

        /// <param name="port">loopback port to listen on</param>
        /// <param name="dataDir">folder of the database files (name.db)</param>
        /// <param name="scriptDir">folder of the T-SQL scripts (name.sql) that create missing databases</param>
        public TdsServer(int port, string dataDir, string scriptDir)
        {
            this.dataDir = dataDir;
            Directory.CreateDirectory(dataDir);
            foreach (string script in Directory.GetFiles(scriptDir, "*.sql"))
            {
                string name = Path.GetFileNameWithoutExtension(script);
                databases.Add(name);
                string file = DbFile(name);
                if (File.Exists(file)) continue;
                using (SqliteConnection con = new SqliteConnection("Data Source=" + file))
                {
                    con.Open();
                    foreach (string batch in SqlRewriter.SplitGo(File.ReadAllText(script)))
                    {
                        using (SqliteCommand cmd = new SqliteCommand(SqlRewriter.Rewrite(batch, name), con))
                            cmd.ExecuteNonQuery();
                    }
                }
            }
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        private string DbFile(string name)
        {
            return Path.Combine(dataDir, name + ".db");
        }

        public void Start()
        {
            listener.Start();
            Thread t = new Thread(() =>
            {
                while (true)
                {
                    TcpClient client;
                    try { client = listener.AcceptTcpClient(); }
                    catch (Exception) { return; }
                    Thread worker = new Thread(() => Serve(client));
                    worker.IsBackground = true;
                    worker.Start();
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private SqliteConnection Open(string database)
        {
            SqliteConnection con = new SqliteConnection("Data Source=" + DbFile(database));
            con.Open();
            Exec(con, "PRAGMA foreign_keys=ON; PRAGMA busy_timeout=10000; PRAGMA journal_mode=WAL;");
            foreach (string other in databases)
            {
                if (!string.Equals(other, database, StringComparison.OrdinalIgnoreCase))
                    Exec(con, "ATTACH DATABASE '" + DbFile(other) + "' AS " + other);
            }
            return con;
        }

        private static void Exec(SqliteConnection con, string sql)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, con)) cmd.ExecuteNonQuery();
        }

        private void Serve(TcpClient client)
        {
            SqliteConnection con = null;
            string database = null;
            int packetSize = 4096;
            try
            {
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    while (true)
                    {
                        int type;
                        byte[] payload = ReadMessage(stream, out type);
                        if (payload == null) break;
                        TdsWriter w = new TdsWriter();
                        // Only pre-login, login, SQL batch, transaction and attention messages are
                        // handled; any other type, such as an RPC request, closes the connection,
                        // unlike SQL Server. An attention is only acknowledged.
                        if (type == 0x12) PreLogin(w);
                        else if (type == 0x10)
                        {
                            // Any login name and password are accepted, and the login is read only
                            // for its packet size and database name, unlike SQL Server, which
                            // checks the credentials.
                            packetSize = BitConverter.ToInt32(payload, 8);
                            if (packetSize < 512 || packetSize > 32767) packetSize = 4096;
                            database = LoginDatabase(payload);
                            // An empty database name falls back to the database of the first
                            // script found, where SQL Server would use the login's default
                            // database.
                            if (database == "") database = databases[0];
                            con = Open(database);
                            w.EnvChange(1, database, "master");
                            w.EnvChange(4, packetSize.ToString(), "4096");
                            w.LoginAck();
                            w.Done(0, 0, 0);
                        }
                        else if (type == 0x01) Batch(con, database, SqlText(payload), w);
                        else if (type == 0x0E) Transaction(con, payload, w);
                        else if (type == 0x06) w.Done(0x20, 0, 0);
                        else break;
                        Send(stream, w.ToArray(), packetSize);
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            finally
            {
                if (con != null) con.Dispose();
            }
        }

        private static byte[] ReadMessage(NetworkStream stream, out int type)
        {
            type = 0;
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            while (true)
            {
                if (!ReadFull(stream, header, 8)) return null;
                type = header[0];
                int length = (header[2] << 8) | header[3];
                byte[] body = new byte[length - 8];
                if (!ReadFull(stream, body, body.Length)) return null;
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) return message.ToArray();
            }
        }

        private static bool ReadFull(Stream stream, byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0) return false;
                read += n;
            }
            return true;
        }

        private static void Send(NetworkStream stream, byte[] data, int packetSize)
        {
            int offset = 0, id = 1, chunk = packetSize - 8;
            do
            {
                int n = Math.Min(chunk, data.Length - offset);
                bool last = offset + n >= data.Length;
                byte[] packet = new byte[n + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[6] = (byte)id++;
                Buffer.BlockCopy(data, offset, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < data.Length);
        }

        private static void PreLogin(TdsWriter w)
        {
            byte[][] options = {
                new byte[] { 14, 0, 0, 0, 0, 0 },   // VERSION
                new byte[] { 0x02 },                // ENCRYPTION: not supported
                new byte[] { 0x00 },                // INSTOPT
                new byte[] { 0, 0, 0, 0 },          // THREADID
                new byte[] { 0x00 } };              // MARS
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.Byte(i);
                w.Byte(offset >> 8); w.Byte(offset);
                w.Byte(options[i].Length >> 8); w.Byte(options[i].Length);
                offset += options[i].Length;
            }
            w.Byte(0xFF);
            foreach (byte[] option in options) w.Bytes(option);
        }

        private static string LoginDatabase(byte[] login)
        {
            int offset = BitConverter.ToUInt16(login, 68);
            int length = BitConverter.ToUInt16(login, 70);
            return Encoding.Unicode.GetString(login, offset, length * 2);
        }

        private static int SkipHeaders(byte[] payload)
        {
            if (payload.Length >= 4)
            {
                int length = BitConverter.ToInt32(payload, 0);
                if (length >= 4 && length <= payload.Length && length < 1024) return length;
            }
            return 0;
        }

        private static string SqlText(byte[] payload)
        {
            int start = SkipHeaders(payload);
            return Encoding.Unicode.GetString(payload, start, payload.Length - start);
        }

        private static void Transaction(SqliteConnection con, byte[] payload, TdsWriter w)
        {
            // The isolation level and transaction name in the request are ignored, and every
            // transaction gets the same fixed descriptor, while SQL Server honours the level and
            // issues distinct descriptors.
            int request = BitConverter.ToUInt16(payload, SkipHeaders(payload));
            byte[] descriptor = { 1, 0, 0, 0, 0, 0, 0, 0 };
            try
            {
                if (request == 5)
                {
                    Exec(con, "BEGIN");
                    w.EnvChange(8, descriptor, new byte[0]);
                }
                else if (request == 7 || request == 8)
                {
                    Exec(con, request == 7 ? "COMMIT" : "ROLLBACK");
                    w.EnvChange(request == 7 ? 9 : 10, new byte[0], descriptor);
                }
                w.Done(0, 0, 0);
            }
            catch (Exception ex)
            {
                // A ROLLBACK that fails is still reported as a completed rollback, whereas SQL
                // Server raises an error when there is no transaction to roll back.
                if (request == 8)
                {
                    w.EnvChange(10, new byte[0], descriptor);
                    w.Done(0, 0, 0);
                }
                else Error(w, ex);
            }
        }

        private static void Batch(SqliteConnection con, string database, string sql, TdsWriter w)
        {
            List<string> statements = SqlRewriter.SplitStatements(SqlRewriter.Rewrite(sql, database));
            if (statements.Count == 0) w.Done(0, 0, 0);
            for (int i = 0; i < statements.Count; i++)
            {
                int more = i < statements.Count - 1 ? 0x01 : 0x00;
                try
                {
                    using (SqliteCommand cmd = new SqliteCommand(statements[i], con))
                    {
                        string verb = SqlRewriter.FirstWord(statements[i]);
                        if (verb == "select" || verb == "with")
                        {
                            int rows = ResultSet(cmd, w);
                            w.Done(0x10 | more, 0xC1, rows);
                        }
                        else
                        {
                            int rows = cmd.ExecuteNonQuery();
                            int command = verb == "insert" ? 0xC3 : verb == "update" ? 0xC5 : verb == "delete" ? 0xC4 : 0;
                            w.Done((command == 0 ? 0 : 0x10) | more, command, command == 0 ? 0 : rows);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failing statement stops the rest of the batch, while SQL Server ends
                    // only the failing statement for errors such as a constraint violation.
                    Error(w, ex);
                    return;
                }
            }
        }

        private static int ResultSet(SqliteCommand cmd, TdsWriter w)
        {
            List<object[]> rows = new List<object[]>();
            string[] names, declared;
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                int count = reader.FieldCount;
                names = new string[count];
                declared = new string[count];
                for (int i = 0; i < count; i++)
                {
                    names[i] = reader.GetName(i);
                    declared[i] = reader.GetDataTypeName(i);
                }
                while (reader.Read())
                {
                    object[] row = new object[count];
                    for (int i = 0; i < count; i++) row[i] = reader.GetValue(i);
                    rows.Add(row);
                }
            }
            TdsType[] types = new TdsType[names.Length];
            for (int i = 0; i < types.Length; i++)
            {
                types[i] = TdsType.FromDeclared(declared[i]) ?? TdsType.FromValues(rows, i);
            }
            w.ColMetadata(names, types);
            foreach (object[] row in rows)
            {
                w.Byte(0xD1);
                for (int i = 0; i < types.Length; i++) types[i].Write(w, row[i]);
            }
            return rows.Count;
        }

        private static void Error(TdsWriter w, Exception ex)
        {
            string message = ex.Message;
            // Only foreign key failures get SQL Server's number 547. Every other error, such as a
            // duplicate key, is reported as 50000 instead of its own SQL Server number.
            int number = message.IndexOf("FOREIGN KEY", StringComparison.OrdinalIgnoreCase) >= 0 ? 547 : 50000;
            w.Error(number, message);
            w.Done(0x02, 0, 0);
        }
    }
}
