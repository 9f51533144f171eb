/*
 * Stand-in for 001_A's update server (CG's Check for updates and the hidden fullscreen item's download).
 * It serves version.txt, changelog.txt and latest.zip from one folder over HTTP on 127.0.0.1; any other
 * request, or a file the folder lacks, answers 404.
 * Run: UpdateServer.exe <folder> <port>, then set A.exe.config's UpdateServer to http://127.0.0.1:<port>/.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace UpdateServer
{
    public class UpdateServer : IDisposable
    {
        static readonly string[] Served = { "version.txt", "changelog.txt", "latest.zip" };

        readonly HttpListener listener = new HttpListener();
        readonly string folder;

        public string Address { get; private set; }

        public UpdateServer(string folder, int port)
        {
            this.folder = Path.GetFullPath(folder);
            Address = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Address);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }

                string name = context.Request.Url.AbsolutePath.TrimStart('/');
                string file = Path.Combine(folder, name);
                HttpListenerResponse response = context.Response;
                if (Array.IndexOf(Served, name) >= 0 && File.Exists(file))
                {
                    byte[] data = File.ReadAllBytes(file);
                    response.ContentLength64 = data.Length;
                    response.OutputStream.Write(data, 0, data.Length);
                }
                else
                    response.StatusCode = 404;
                response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }

        public static void Main(string[] args)
        {
            using (UpdateServer server = new UpdateServer(args[0], int.Parse(args[1])))
            {
                Console.WriteLine("Serving " + server.folder + " at " + server.Address);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
