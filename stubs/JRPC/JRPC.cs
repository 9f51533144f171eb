/*
 * Stand-in for JRPC_Client and its XDevkit link, the client that reads and writes a development
 * console's memory. It sends each call as one line of text over TCP to the console stand-in
 * (stubs/JRPCConsole) and waits for its answer; a call that cannot reach the console, or that the
 * console refuses, throws. The console is found through the setting JRPC_CONSOLE ("host:port",
 * an environment variable), which defaults to this machine, 127.0.0.1:7301.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using XDevkit;

namespace XDevkit
{
    /// <summary>One request to the console and its one-line answer.</summary>
    public static class ConsoleLink
    {
        public const string Setting = "JRPC_CONSOLE";
        public const string DefaultConsole = "127.0.0.1:7301";

        public static string Send(string request)
        {
            string console = Environment.GetEnvironmentVariable(Setting);
            if (string.IsNullOrEmpty(console)) console = DefaultConsole;
            int colon = console.LastIndexOf(':');
            using (var client = new TcpClient())
            {
                client.Connect(console.Substring(0, colon), int.Parse(console.Substring(colon + 1)));
                var stream = client.GetStream();
                var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\n" };
                writer.WriteLine(request);
                writer.Flush();
                string answer = new StreamReader(stream, Encoding.UTF8).ReadLine();
                if (answer == null || answer.StartsWith("ERR"))
                    throw new IOException("The console refused \"" + request + "\": " + (answer ?? "no answer"));
                return answer;
            }
        }
    }
}

namespace JRPC_Client
{
    /// <summary>Memory writes, reads and notifications on the console; numbers go big-endian, as on the console.</summary>
    public class JRPC
    {
        public static void SetMemory(uint address, byte[] data)
        {
            ConsoleLink.Send("SET " + address.ToString("X8") + " " + string.Concat(data.Select(b => b.ToString("X2"))));
        }

        public static void WriteInt16(uint address, short value)
        {
            SetMemory(address, new[] { (byte)(value >> 8), (byte)value });
        }

        public static void WriteInt32(uint address, int value)
        {
            SetMemory(address, new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value });
        }

        public static void XNotify(string text)
        {
            ConsoleLink.Send("NOTIFY " + text.Replace('\n', ' '));
        }

        public static byte[] GetMemory(uint address, uint length)
        {
            string hex = ConsoleLink.Send("GET " + address.ToString("X8") + " " + length);
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
        }
    }
}
