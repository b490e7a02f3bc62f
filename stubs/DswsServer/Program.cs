// Stands in for the carrier's DSWS web server: starts it from the command line.
// Usage: mono DswsServer.exe [port] [dataFile]   (defaults: 8095 and SampleData.xml beside the exe)
using System;
using System.Threading;

namespace DswsStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? "http://127.0.0.1:" + int.Parse(args[0]) + "/dsws" : DswsServer.DefaultAddress;
            DswsServer server = new DswsServer(address, args.Length > 1 ? args[1] : null);
            server.Start();
            Console.WriteLine("DSWS stand-in listening on " + server.Address + " (map page: " + server.MapAddress + "); Ctrl+C stops it.");
            new ManualResetEvent(false).WaitOne();
        }
    }
}
