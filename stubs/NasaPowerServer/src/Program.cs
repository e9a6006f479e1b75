// Stand-in for the NASA POWER web service that ZenteLor.NasaPower calls: serves the service metadata,
// the POWER v2 daily and hourly point requests and the POWER v1 DataAccess.py requests on 127.0.0.1.
using System;
using System.Globalization;
using System.Threading;

namespace NasaPowerServer
{
    public static class Program
    {
        /// <summary>NasaPowerServer.exe [--port 8090] [--default-api 2]; runs until Ctrl+C.</summary>
        public static int Main(string[] args)
        {
            var port = 8090;
            var defaultApi = 2;
            for (var i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1], CultureInfo.InvariantCulture);
                else if (args[i] == "--default-api") defaultApi = int.Parse(args[i + 1], CultureInfo.InvariantCulture);
                else
                {
                    Console.Error.WriteLine("usage: NasaPowerServer.exe [--port 8090] [--default-api 2]");
                    return 2;
                }
            }

            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            using (var server = new PowerServer(port, defaultApi, Console.WriteLine))
            {
                Console.WriteLine("NASA POWER stand-in listening; MetadataUrl = " + server.MetadataUrl);
                stop.WaitOne();
            }
            return 0;
        }
    }
}
