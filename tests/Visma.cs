/*
 * Starts a Python server script on a free loopback port with its own database file, writes the
 * connection parameters for it, and lets tests query that file directly. Dispose ends the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Leltar3000;

namespace Tests
{
    /// <summary>The VISMA stand-in server (stubs/visma_tds.py) on a free local port, with its own database.</summary>
    public sealed class Visma : IDisposable
    {
        private readonly Process server;
        public readonly string Fajl = Path.GetFullPath("visma.db");
        /// <summary>
        /// Field initialisers run before the constructor body, so Port is already set when the
        /// server starts.
        /// </summary>
        public readonly int Port = SzabadPort();

        public Visma()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            server = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" --db \"{1}\" --schema \"{2}\" --port {3}",
                Path.Combine(dir, "visma_tds.py"), Fajl, Path.Combine(dir, "visma.sql"), Port))
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the script writes its first output line, so the constructor does not
            // return before that.
            server.StandardOutput.ReadLine();
        }

        public static int SzabadPort()
        {
            // Binding to port 0 lets the operating system choose a free port. That port is read
            // back and released for the server to use.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>Points parameters 6010–6013 at a server on this machine.</summary>
        public static void Parameterek(cParameterek prop, int port)
        {
            prop.SetParamValue("6010", "127.0.0.1," + port);
            prop.SetParamValue("6011", "VISMA");
            prop.SetParamValue("6012", "pda");
            prop.SetParamValue("6013", "jelszo");
        }

        /// <summary>Reads the stand-in's database file directly.</summary>
        public object Ertek(string sql)
        {
            return Adatbazis.Ertek(sql, "Data Source=" + Fajl);
        }

        public void Vegrehajt(string sql)
        {
            Adatbazis.Vegrehajt(sql, "Data Source=" + Fajl);
        }

        public void Dispose()
        {
            if (!server.HasExited) server.Kill();
            // Waiting makes Dispose return only after the process has ended, even when it had
            // already exited.
            server.WaitForExit();
        }
    }
}
