// Stand-in for the Orion REST server: the real server is a host program that is not part of this
// program. This small console program answers the routes the desktop calls on a loopback port,
// from seed.json and what is posted to it while it runs.
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace OrionApi
{
    public class Program
    {
        /// <summary>Serves until the process ends: args[0] is the port, args[1] an optional seed file.</summary>
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: OrionApi <port> [seed.json]");
                return 2;
            }
            string seed = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json");
            var server = new Server(Store.Load(seed));

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Listening on http://127.0.0.1:" + port + "/");
            Console.Out.Flush();

            while (listener.IsListening)
            {
                HttpListenerContext ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => server.Handle(ctx));
            }
            return 0;
        }
    }
}
