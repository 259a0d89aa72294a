// Stand-in for the sign-in/licence service (it can't be had here): a small HTTP server on the
// loopback address that answers every request with the service's wrapper
// {"result", "errorno", "message", "data"} and a result that is never "success".
// It never signs anybody in and never hands out a licence.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SignInService
{
    public sealed class RefusingSignInServer : IDisposable
    {
        public const int RefusedErrorNo = 403;
        public const string RefusedMessage = "refused: this is the stand-in of the sign-in service";

        private readonly HttpListener listener = new HttpListener();
        private readonly Thread worker;

        /// <summary>The address to point a client at, e.g. http://127.0.0.1:5123.</summary>
        public string BaseUrl { get; }

        public RefusingSignInServer(int port = 0)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            BaseUrl = "http://127.0.0.1:" + port;
            listener.Prefixes.Add(BaseUrl + "/");
            listener.Start();
            worker = new Thread(Serve) { IsBackground = true };
            worker.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                byte[] body = Encoding.UTF8.GetBytes(
                    "{\"result\":\"fail\",\"errorno\":" + RefusedErrorNo + ",\"message\":\"" + RefusedMessage + "\",\"data\":null}");
                context.Response.StatusCode = 200;
                context.Response.ContentType = "application/json";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Stop();
            listener.Close();
        }

        /// <summary>Runs the stand-in until Enter: SignInService.exe [port].</summary>
        public static void Main(string[] args)
        {
            using (var server = new RefusingSignInServer(args.Length > 0 ? int.Parse(args[0]) : 0))
            {
                Console.WriteLine("refusing sign-in service at " + server.BaseUrl);
                Console.ReadLine();
            }
        }
    }
}
