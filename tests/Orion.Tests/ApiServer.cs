// Test helper, not a test: starts the Orion REST API stand-in (stubs/OrionApi, seed.json beside
// it) in this process on a free loopback port, once per test run; its listener thread ends with
// the run.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Orion.Tests
{
    public static class ApiServer
    {
        static readonly Lazy<string> address = new Lazy<string>(Run);

        /// <summary>The stand-in's base address, "http://127.0.0.1:port/"; the first call starts it.</summary>
        public static string Start()
        {
            return address.Value;
        }

        static string Run()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            Exception failure = null;
            new Thread(() =>
            {
                try { OrionApi.Program.Main(new[] { port.ToString() }); }
                catch (Exception ex) { failure = ex; }
            }) { IsBackground = true }.Start();

            for (int i = 0; i < 100 && failure == null; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                        return "http://127.0.0.1:" + port + "/";
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new InvalidOperationException("The API stand-in did not start on port " + port, failure);
        }
    }
}
