// Stand-in for the licence/user service (it can't be had here) that 005's UserService calls
// through AuthHttpRequestProxy and HttpHelper: sign-in, SMS code, exchange, trial, keep-alive,
// authorisation codes, versions and notices. A small HTTP server on the loopback address that
// answers every request with the service's reply body {"code", "msg", "token", "authresult",
// "data"}, unencrypted and unsigned, with a code that is never 0. It signs nobody in, grants no
// trial and hands out no licence.
using System;
using System.Net;
using System.Text;
using System.Threading;

namespace UserServiceStandIn
{
    public sealed class RefusingUserService : IDisposable
    {
        public const int RefusedCode = 403;
        public const string RefusedMessage = "refused: this is the stand-in of the licence service";

        private readonly HttpListener listener = new HttpListener();
        private readonly Thread worker;

        /// <summary>The value for the program's UserServiceHost setting, e.g. 127.0.0.1:5124/lockapi.</summary>
        public string Host { get; }

        /// <summary>The path of the last request, e.g. /lockapi/login/login.</summary>
        public string LastPath { get; private set; }

        public RefusingUserService(int port)
        {
            Host = "127.0.0.1:" + port + "/lockapi";
            listener.Prefixes.Add("http://" + Host + "/");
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
                LastPath = context.Request.Url.AbsolutePath;
                byte[] body = Encoding.UTF8.GetBytes(
                    "{\"code\":" + RefusedCode + ",\"msg\":\"" + RefusedMessage + "\",\"token\":null,\"authresult\":null,\"data\":null}");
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

        /// <summary>Runs the stand-in until Enter: UserServiceStandIn.exe [port], 5124 by default.</summary>
        public static void Main(string[] args)
        {
            using (var server = new RefusingUserService(args.Length > 0 ? int.Parse(args[0]) : 5124))
            {
                Console.WriteLine("refusing licence service: set Protocol to http and UserServiceHost to " + server.Host);
                Console.ReadLine();
            }
        }
    }
}
