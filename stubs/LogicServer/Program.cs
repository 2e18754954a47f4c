// Stand-in for the game's logic server: the console program. Listens on the port of the address setting
// (Resources/setting_p/logicServer.txt, or the first argument "addr:port"), then runs each stdin line as a command.
using System;
using System.IO;
using System.Text;

namespace LogicServerStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string address = args.Length > 0 ? args[0] : File.ReadAllText(Path.Combine(dir, "Resources/setting_p/logicServer.txt")).Trim();
            int port = int.Parse(address.Substring(address.LastIndexOf(':') + 1));
            var server = Server.Start(Path.Combine(dir, "player.json"), port);
            Console.WriteLine($"logic-server stand-in on 127.0.0.1:{port}; 'help' lists the commands");
            var input = new StreamReader(Console.OpenStandardInput(), new UTF8Encoding(false));
            string line;
            while ((line = input.ReadLine()) != null)
            {
                Console.WriteLine(server.Command(line));
            }
            server.Stop();
        }
    }
}
