/*
 * Stand-in for the Xbox Live content server that AvatarAward.RequestAvatarImage downloads from.
 * It serves the PNG files of one folder over HTTP on 127.0.0.1: a request for
 * /4d530914/thumbnails/128/<award id>.png answers with that file under the folder, or 404.
 * Run: XboxContentServer.exe <folder> <port>, then set AvatarAward.ContentServerAddress to
 * http://127.0.0.1:<port>/.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace XboxContentServer
{
    public class ContentServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly string folder;

        public string Address { get; private set; }

        public ContentServer(string folder, int port)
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

                string file = Path.Combine(folder, Uri.UnescapeDataString(context.Request.Url.AbsolutePath.TrimStart('/')));
                HttpListenerResponse response = context.Response;
                if (file.EndsWith(".png", StringComparison.OrdinalIgnoreCase) && File.Exists(file))
                {
                    byte[] png = File.ReadAllBytes(file);
                    response.ContentType = "image/png";
                    response.ContentLength64 = png.Length;
                    response.OutputStream.Write(png, 0, png.Length);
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
            using (ContentServer server = new ContentServer(args[0], int.Parse(args[1])))
            {
                Console.WriteLine("Serving " + server.folder + " at " + server.Address);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
