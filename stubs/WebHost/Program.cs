// Stand-in for the web server that hosted the application (IIS; here xsp4, whose Debian build 4.2
// crashes at start under Mono 6.8): an HttpListener on 127.0.0.1 that hands each request to the
// ASP.NET application in the given folder through System.Web.Hosting.ApplicationHost, and sends back
// what the application answers (status, headers, cookies, body).
// Usage: mono WebHost.exe <application folder> [port, default 8080]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web.Hosting;

namespace WebHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("Usage: mono WebHost.exe <application folder> [port]");
                return 2;
            }

            // With the separator at its end, as IIS gives it: the application's code adds file names to
            // AppDomain.BaseDirectory.
            string application = Path.GetFullPath(args[0]).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            int port = args.Length > 1 ? int.Parse(args[1]) : 8080;

            // ApplicationHost creates the host in the application's domain by assembly name, which that
            // domain finds in the application's bin/ (xsp sits in the GAC instead).
            string bin = Path.Combine(application, "bin");
            string self = typeof(Host).Assembly.Location;
            Directory.CreateDirectory(bin);
            File.Copy(self, Path.Combine(bin, Path.GetFileName(self)), true);

            Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", application);

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Prefixes.Add(string.Format("http://localhost:{0}/", port));
            listener.Start();
            Console.WriteLine("Serving {0} on http://127.0.0.1:{1}/", application, port);

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(delegate { Answer(host, context); });
            }
        }

        private static void Answer(Host Host, HttpListenerContext Context)
        {
            HttpListenerRequest request = Context.Request;
            HttpListenerResponse response = Context.Response;
            try
            {
                MemoryStream body = new MemoryStream();
                request.InputStream.CopyTo(body);

                List<string> headers = new List<string>();
                foreach (string name in request.Headers.AllKeys)
                {
                    headers.Add(name);
                    headers.Add(request.Headers[name]);
                }

                Response answer = Host.Process(new Request
                {
                    Verb = request.HttpMethod,
                    RawUrl = request.RawUrl,
                    Version = "HTTP/" + request.ProtocolVersion,
                    Headers = headers.ToArray(),
                    Body = body.ToArray(),
                    LocalAddress = request.LocalEndPoint.Address.ToString(),
                    LocalPort = request.LocalEndPoint.Port,
                    RemoteAddress = request.RemoteEndPoint.Address.ToString(),
                    RemotePort = request.RemoteEndPoint.Port
                });

                response.StatusCode = answer.Status;
                response.StatusDescription = answer.StatusDescription;
                for (int i = 0; i < answer.Headers.Length; i += 2)
                {
                    string name = answer.Headers[i];
                    if (string.Equals(name, "Content-Length", StringComparison.OrdinalIgnoreCase)
                        || string.Equals(name, "Transfer-Encoding", StringComparison.OrdinalIgnoreCase)
                        || string.Equals(name, "Connection", StringComparison.OrdinalIgnoreCase)
                        || string.Equals(name, "Keep-Alive", StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    response.AppendHeader(name, answer.Headers[i + 1]);
                }
                response.ContentLength64 = answer.Body.Length;
                response.OutputStream.Write(answer.Body, 0, answer.Body.Length);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try
                {
                    response.StatusCode = 500;
                }
                catch (InvalidOperationException)
                {
                }
            }
            finally
            {
                response.Close();
            }
        }
    }
}
