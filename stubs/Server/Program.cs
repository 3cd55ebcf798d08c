// Stand-in for the JALDETRO SAFE web-service server: the console program.
//   mono ServerStandIn.exe <port> [--data <dir>] [--key <session key>] [--clock-offset <minutes>] [--log <access log file>]
using System;
using System.Threading;

namespace ServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: ServerStandIn.exe <port> [--data <dir>] [--key <session key>] [--clock-offset <minutes>] [--log <access log file>]");
                return 2;
            }
            string data = null;
            string key = null;
            string log = null;
            double offset = 0;
            for (int i = 1; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--data": data = args[i + 1]; break;
                    case "--key": key = args[i + 1]; break;
                    case "--clock-offset": offset = double.Parse(args[i + 1]); break;
                    case "--log": log = args[i + 1]; break;
                    default:
                        Console.Error.WriteLine("unknown option " + args[i]);
                        return 2;
                }
            }

            Server server = data == null ? new Server() : new Server(data);
            server.SessionKey = key;
            server.ClockOffset = TimeSpan.FromMinutes(offset);
            if (log != null)
            {
                server.AccessLogPath = System.IO.Path.GetFullPath(log);
            }
            server.Start(port);
            Console.WriteLine("ServerStandIn listening on http://127.0.0.1:{0}/ (data: {1}, access log: {2})",
                port, server.Data.Directory, server.AccessLogPath);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
