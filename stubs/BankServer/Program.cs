// The bank's back end's working replacement (stand-in for a server that can't be had): the console
// entry point. Usage: BankServer [path/to/bank.json]   (default: the bank.json beside the program,
// copied there from stubs/BankServer/bank.json by the build). Stops on Ctrl+C or SIGTERM.
using System;
using System.IO;
using System.Threading;

namespace BankServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string dataPath = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "bank.json");
            Server server;
            try
            {
                server = Server.Start(dataPath);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("[bank] could not start: " + e.Message);
                return 1;
            }

            var stop = new ManualResetEventSlim(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => stop.Set();
            Console.WriteLine("[bank] serving " + string.Join(", ", server.Queues) + " (data: " + dataPath + ")");
            stop.Wait();
            server.Dispose();
            Console.WriteLine("[bank] stopped");
            return 0;
        }
    }
}
