// Stand-in for the central server (the real one cannot be had): a small HTTP server on
// 127.0.0.1 that answers the program's SOAP calls from the MariaDB database "central". One
// dispatcher serves every service: the path /idtomis/<X> names the project's own client proxy
// <X>Service, whose methods give the wire format, and the handler class Handlers.<X> does the
// work. Usage: CentralServer.exe [port, default 8090] [database, default central]
using System;
using System.Net;

namespace CentralServer
{
    public static class Program
    {
        public static string ConnString;

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            string database = args.Length > 1 ? args[1] : "central";
            ConnString = "server=127.0.0.1;port=3306;uid=elmenex;pwd=elmenex;charset=utf8;database=" + database;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Central stand-in on port " + port + ", database " + database);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Soap.Dispatch(context);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
            }
        }
    }
}
