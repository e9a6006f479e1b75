// Stand-in for the PriveLix API server: the console entry point of PriveLixApiServer (see
// PriveLixApiServer.cs for what it does).
namespace PriveLixApiServer
{
    using System;
    using System.Globalization;

    public static class Program
    {
        /// <summary>
        /// PriveLixApiServer.exe port apiKey [dataSource username password]: serves on
        /// http://127.0.0.1:port/ until Enter is pressed.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length != 2 && args.Length != 5)
            {
                Console.Error.WriteLine("usage: PriveLixApiServer port apiKey [dataSource username password]");
                return 2;
            }
            using (var server = args.Length == 5
                ? new PriveLixApiServer(int.Parse(args[0], CultureInfo.InvariantCulture), args[1], args[2], args[3], args[4])
                : new PriveLixApiServer(int.Parse(args[0], CultureInfo.InvariantCulture), args[1]))
            {
                server.Start();
                Console.WriteLine($"PriveLix API stand-in listening on {server.Url}; press Enter to stop.");
                Console.ReadLine();
            }
            return 0;
        }
    }
}
