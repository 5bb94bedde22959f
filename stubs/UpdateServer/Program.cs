// Stand-in for the updater server, which is another program: it listens on loopback,
// prints what each client says and answers an update list with its count and one
// "DONE" line per listed update. Usage: mono UpdateServer.exe [port], 8090 by default.
// Protocol, one line a message: HELLO;name;os  INSTALL;title;url;title;url...  BYE
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace UpdateServer
{
    class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Listening on port " + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Thread clientThread = new Thread(() => Serve(client));
                clientThread.IsBackground = true;
                clientThread.Start();
            }
        }

        //Reads one client's messages until it says goodbye or goes away.
        static void Serve(TcpClient client)
        {
            string name = "";
            using (client)
            {
                StreamReader reader = new StreamReader(client.GetStream());
                StreamWriter writer = new StreamWriter(client.GetStream());
                writer.AutoFlush = true;
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] fields = line.Split(';');
                    if (fields[0] == "HELLO" && fields.Length == 3)
                    {
                        name = fields[1];
                        Console.WriteLine("Hello from " + name + " (" + fields[2] + ")");
                    }
                    else if (fields[0] == "INSTALL")
                    {
                        int count = (fields.Length - 1) / 2;
                        writer.WriteLine("COUNT;" + count);
                        for (int i = 0; i < count; i++)
                        {
                            Console.WriteLine("Install: " + fields[1 + 2 * i] + " | " + fields[2 + 2 * i]);
                            writer.WriteLine("DONE;" + fields[1 + 2 * i]);
                        }
                    }
                    else if (fields[0] == "BYE")
                    {
                        Console.WriteLine("Goodbye from " + name);
                        break;
                    }
                    else Console.WriteLine("Unknown message: " + line);
                }
            }
        }
    }
}
