/*
 * Stand-in for a development console running the game, as the JRPC stand-in (stubs/JRPC) reaches
 * it: byte-addressed memory behind a TCP listener on 127.0.0.1. It applies and prints every write
 * and prints every notification; reads are answered from memory, and bytes never written read as 0.
 *
 *   mono JRPCConsole.exe [--port N] [--bytes ADDRESS=HEX]... [--text ADDRESS=TEXT]...
 *
 * The port comes from --port, else from the setting JRPC_CONSOLE ("host:port"), else 7301.
 * --bytes and --text put bytes, or text ended by a zero byte, at hex addresses before it listens.
 * Requests, one line each: "SET AAAAAAAA HEX", "GET AAAAAAAA N", "NOTIFY TEXT"; answers: "OK",
 * the bytes read in hex, or "ERR reason".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace JRPCConsole
{
    /// <summary>The console's memory, one byte per address.</summary>
    public class ConsoleMemory
    {
        private readonly Dictionary<uint, byte> bytes = new Dictionary<uint, byte>();

        public void Write(uint address, byte[] data)
        {
            lock (bytes)
                for (int i = 0; i < data.Length; i++) bytes[address + (uint)i] = data[i];
        }

        public byte[] Read(uint address, int length)
        {
            lock (bytes)
                return Enumerable.Range(0, length).Select(i => bytes.TryGetValue(address + (uint)i, out byte b) ? b : (byte)0).ToArray();
        }
    }

    /// <summary>Answers the JRPC stand-in's requests on 127.0.0.1 and prints each write and notification.</summary>
    public class ConsoleServer
    {
        private readonly ConsoleMemory memory;
        private readonly TextWriter log;
        private readonly TcpListener listener;

        public ConsoleServer(ConsoleMemory memory, int port, TextWriter log)
        {
            this.memory = memory;
            this.log = log;
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public void Start()
        {
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop() { listener.Stop(); }

        private void Listen()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                using (client)
                {
                    var stream = client.GetStream();
                    var reader = new StreamReader(stream, Encoding.UTF8);
                    var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\n" };
                    string request;
                    while ((request = reader.ReadLine()) != null)
                    {
                        writer.WriteLine(Answer(request));
                        writer.Flush();
                    }
                }
            }
        }

        public string Answer(string request)
        {
            string[] parts = request.Split(new[] { ' ' }, 3);
            try
            {
                switch (parts[0])
                {
                    case "SET":
                        uint address = Convert.ToUInt32(parts[1], 16);
                        byte[] data = Hex(parts[2]);
                        memory.Write(address, data);
                        log.WriteLine("SetMemory 0x{0:X8}: {1}", address, string.Join(" ", data.Select(b => b.ToString("X2"))));
                        return "OK";
                    case "GET":
                        return string.Concat(memory.Read(Convert.ToUInt32(parts[1], 16), int.Parse(parts[2])).Select(b => b.ToString("X2")));
                    case "NOTIFY":
                        log.WriteLine("XNotify: {0}", parts.Length > 1 ? request.Substring(7) : "");
                        return "OK";
                }
                return "ERR unknown request";
            }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is OverflowException)
            {
                return "ERR " + e.Message;
            }
        }

        public static byte[] Hex(string hex)
        {
            hex = hex.Replace(" ", "");
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            var memory = new ConsoleMemory();
            string setting = Environment.GetEnvironmentVariable("JRPC_CONSOLE");
            int port = string.IsNullOrEmpty(setting) ? 7301 : int.Parse(setting.Substring(setting.LastIndexOf(':') + 1));
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                string value = args[i + 1];
                int equals = value.IndexOf('=');
                if (args[i] == "--port") port = int.Parse(value);
                else if (args[i] == "--bytes") memory.Write(Convert.ToUInt32(value.Substring(0, equals), 16), ConsoleServer.Hex(value.Substring(equals + 1)));
                else if (args[i] == "--text") memory.Write(Convert.ToUInt32(value.Substring(0, equals), 16), Encoding.ASCII.GetBytes(value.Substring(equals + 1) + "\0"));
                else { Console.Error.WriteLine("unknown option " + args[i]); return 2; }
            }
            var server = new ConsoleServer(memory, port, Console.Out);
            server.Start();
            Console.WriteLine("Console stand-in listening on 127.0.0.1:" + server.Port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
