// Stand-in for the company's backend: starts the server stand-in on 127.0.0.1.
// Port: first argument, else environment variable QUASARIO_SERVER_PORT, else 8089.
using System;
using System.Threading;

namespace QuasaRio.Stubs.Server
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var port = int.Parse(args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("QUASARIO_SERVER_PORT") ?? "8089");
            var server = new StubServer(port).Start();
            Console.WriteLine("Server stand-in listening on " + server.BaseUrl + " (SOAP /SELDANIXSolutionsEE/<Service>, REST /SELDANIXSolutionsEERest/api/, licence /licence/activation, files /)");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
