// Entry point of the SQL Server stand-in: a small replacement for Microsoft SQL Server, for tests and
// development, that speaks TDS on 127.0.0.1 and keeps each database in a SQLite file.
// Usage: SqlServerStandIn [--port N] [--data DIR] [--sa-password PW]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 1433;
            string data = Path.Combine(Directory.GetCurrentDirectory(), "data");
            string saPassword = null;
            for (int i = 0; i < args.Length; i++)
            {
                string value = i + 1 < args.Length ? args[i + 1] : null;
                switch (args[i])
                {
                    case "--port": if (!int.TryParse(value, out port)) return Usage(); i++; break;
                    case "--data": if (value == null) return Usage(); data = Path.GetFullPath(value); i++; break;
                    case "--sa-password": if (value == null) return Usage(); saPassword = value; i++; break;
                    default: return Usage();
                }
            }

            Console.WriteLine("SqlServerStandIn: stands in for Microsoft SQL Server (a stand-in for tests and development, not SQL Server).");
            Console.WriteLine("Speaks TDS 7.4 on 127.0.0.1:" + port + "; databases are SQLite files in " + data);
            if (saPassword == null && !File.Exists(Path.Combine(data, "master.db")))
            {
                Console.Error.WriteLine("--sa-password is needed when the data folder is new.");
                return 2;
            }
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            Directory.CreateDirectory(data);

            var engine = new Engine(data, saPassword);
            // Binds to the loopback address only, so unlike SQL Server, which can take TCP
            // connections on any address it is configured for, this listener cannot be reached
            // from another machine.
            var listener = new TcpListener(IPAddress.Loopback, port);
            try
            {
                listener.Start();
            }
            catch (SocketException e)
            {
                Console.Error.WriteLine("Cannot listen on 127.0.0.1:" + port + ": " + e.Message);
                return 1;
            }

            var stop = new ManualResetEventSlim();
            Action<PosixSignalContext> onSignal = c => { c.Cancel = true; stop.Set(); };
            using (PosixSignalRegistration.Create(PosixSignal.SIGTERM, onSignal))
            using (PosixSignalRegistration.Create(PosixSignal.SIGINT, onSignal))
            {
                var accept = new Thread(() => Accept(listener, engine)) { IsBackground = true, Name = "accept" };
                accept.Start();
                Console.WriteLine("Ready.");
                stop.Wait();
            }
            listener.Stop();
            Console.WriteLine("Stopped.");
            return 0;
        }

        static int Usage()
        {
            Console.Error.WriteLine("usage: SqlServerStandIn [--port N] [--data DIR] [--sa-password PW]");
            return 2;
        }

        static void Accept(TcpListener listener, Engine engine)
        {
            int spid = 50;
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;   // the listener was stopped
                }
                var connection = new TdsConnection(client, engine, (ushort)Interlocked.Increment(ref spid));
                new Thread(connection.Run) { IsBackground = true, Name = "tds" }.Start();
            }
        }
    }
}
