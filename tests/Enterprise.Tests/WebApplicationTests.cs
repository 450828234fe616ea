/*
 * Runs the web application in its own host process and checks what it answers over real HTTP.
 * xUnit builds one Site per test class through IClassFixture, so every test of the class talks to
 * the same process and the same seeded data. Site locates the repository by walking up from the
 * test binaries, reserves a loopback port, starts WebHost.exe under mono with the application
 * folder and that port, and polls until the port accepts connections. Request then sends GET or
 * POST bodies and returns the body text with the status and content type, and Dispose ends the
 * process once the class's tests are done.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The web application (LORLARIA.WebApplication) as a visitor reaches it: served by the host stand-in
    /// (stubs/WebHost) on a free port of 127.0.0.1, on the seeded site of database/045_wa_seed.sql.
    /// </summary>
    public class WebApplicationTests : IClassFixture<WebApplicationTests.Site>
    {
        public class Site : IDisposable
        {
            /// <summary>
            /// Owned by the fixture: it is started in the constructor and killed in Dispose.
            /// </summary>
            private readonly Process _host;
            public readonly string Address;
            /// <summary>The repository's folder, holding LORLARIA.WebApplication.</summary>
            public readonly string Root;

            public Site()
            {
                string root = AppDomain.CurrentDomain.BaseDirectory;
                // Climbs one folder at a time until a folder holding LORLARIA.WebApplication is
                // found. If no ancestor has it, GetDirectoryName eventually returns null and
                // Path.Combine then throws.
                while (!Directory.Exists(Path.Combine(root, "LORLARIA.WebApplication")))
                {
                    // BaseDirectory ends with a separator, and trimming it makes GetDirectoryName
                    // return the parent instead of the same folder.
                    root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
                }
                Root = root;
                // The last folder of the test binary path, for example Debug from .../bin/Debug/,
                // is used as the build configuration when locating the host's bin folder.
                string configuration = Path.GetFileName(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));

                // Port 0 makes the operating system choose an unused port. The listener is stopped
                // again at once so that the host can bind that port itself.
                TcpListener free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                int port = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
                Address = "http://127.0.0.1:" + port;

                // Both paths are quoted so that folders with spaces stay single arguments, and the
                // port is the third argument.
                ProcessStartInfo start = new ProcessStartInfo("mono", string.Format("\"{0}\" \"{1}\" {2}",
                    Path.Combine(root, "stubs", "WebHost", "bin", configuration, "WebHost.exe"), Path.Combine(root, "LORLARIA.WebApplication"), port));
                // EnvironmentVariables can only be passed to the child process when
                // UseShellExecute is false.
                start.UseShellExecute = false;
                // MONO_IOMAP=all makes Mono tolerate case and separator differences in the
                // application's file paths.
                start.EnvironmentVariables["MONO_IOMAP"] = "all";
                _host = Process.Start(start);

                // Polls at most 600 times with 100 ms pauses, about a minute. If the host never
                // answers, the constructor returns anyway and the first request fails instead.
                for (int i = 0; i < 600 && !Answers(); i++)
                {
                    System.Threading.Thread.Sleep(100);
                }
            }

            /// <summary>
            /// Treats the host as ready as soon as a TCP connection to the port succeeds. No HTTP
            /// exchange is made, and the client is opened and disposed at once.
            /// </summary>
            private bool Answers()
            {
                try
                {
                    using (TcpClient client = new TcpClient("127.0.0.1", new Uri(Address).Port))
                    {
                        return true;
                    }
                }
                catch (SocketException)
                {
                    return false;
                }
            }

            /// <summary>
            /// A GET, or a POST of the form fields or of an XML body (an Ajax request's), keeping the visitor's
            /// cookies in the container if one is given: the answer's text.
            /// </summary>
            public string Request(string Path, string Form = null, string Xml = null, CookieContainer Cookies = null)
            {
                HttpStatusCode status;
                string contentType;
                // The status and content type are read and then dropped.
                return Request(Path, Form, Xml, Cookies, out status, out contentType);
            }

            /// <summary>
            /// The request, with the answer's status and content type.
            /// </summary>
            public string Request(string Path, string Form, string Xml, CookieContainer Cookies, out HttpStatusCode Status, out string ContentType)
            {
                // Path is appended as given, so it may carry a query string such as ?ps=3&pn=2.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Address + Path);
                // Two minutes, which is longer than HttpWebRequest's default of 100 seconds.
                request.Timeout = 120000;
                // With a null container no cookies are sent or kept. Passing the same container to
                // several calls carries one visitor's session across them.
                request.CookieContainer = Cookies;
                if (Form != null || Xml != null)
                {
                    // Form wins when both are given: the body is the form text with the
                    // form-urlencoded type, and Xml is used only when Form is null.
                    byte[] body = Encoding.UTF8.GetBytes(Form ?? Xml);
                    request.Method = "POST";
                    request.ContentType = Form != null ? "application/x-www-form-urlencoded" : "text/xml";
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(body, 0, body.Length);
                    }
                }
                // GetResponse throws WebException for error statuses such as 404 or 500. The
                // error-page tests therefore pass only if the application returns those pages with
                // a success status.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    Status = response.StatusCode;
                    ContentType = response.ContentType;
                    // The body is always decoded as UTF-8, whatever charset the content type
                    // names.
                    return reader.ReadToEnd();
                }
            }

            public void Dispose()
            {
                _host.Kill();
                // Blocks until the killed process has really ended before the fixture is
                // considered gone.
                _host.WaitForExit();
            }
        }

        private readonly Site _site;

        /// <summary>
        /// xUnit passes the class's shared Site instance here.
        /// </summary>
        public WebApplicationTests(Site Site)
        {
            _site = Site;
        }

        [Fact]
        public void TheHomePageShowsItsStaticPageWithTheMainMenuAndTheBreadCrumbInTheSiteView()
        {
            HttpStatusCode status;
            string contentType;
            string html = _site.Request("/", null, null, null, out status, out contentType);

            Assert.Equal(HttpStatusCode.OK, status);
            Assert.StartsWith("<!DOCTYPE html><html>", html);
            Assert.Contains("<title>Strona główna</title>", html);
            Assert.Contains("<h1>Witamy</h1><p>Witamy na stronie.", html);
            // Menu links are absolute, built on the fixture address. The home item's href is the
            // bare address, and that item carries class active.
            Assert.Contains("<ul class=\"mainmenu\"><li class=\"active\"><a href=\"" + _site.Address + "\">Strona główna</a></li><li><a href=\"" + _site.Address + "/o-serwisie.html\">O serwisie</a>", html);
            Assert.Contains("<nav class=\"path\"><span>Strona główna</span></nav>", html);
        }

        [Fact]
        public void AFriendlyAddressServesItsPage()
        {
            HttpStatusCode status;
            string contentType;
            string html = _site.Request("/o-serwisie.html", null, null, null, out status, out contentType);

            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("<title>O serwisie</title>", html);
            Assert.Contains("<h1>O serwisie</h1><p>Serwis prowadzi <strong>Account</strong>.", html);
            Assert.Contains("<li class=\"active\"><a href=\"" + _site.Address + "/o-serwisie.html\">O serwisie</a></li>", html);
        }

        [Fact]
        public void AnAddressOfNoPageGetsTheSiteDefaultPage()
        {
            HttpStatusCode status;
            string contentType;
            // An unknown friendly address is answered with status 200 and the site's default page,
            // not with a 404.
            string html = _site.Request("/nie-ma-takiej-strony.html", null, null, null, out status, out contentType);

            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("<title>Strona główna</title>", html);
        }

        [Fact]
        public void AnAjaxCallAnswersThroughItsComponentAndItsView()
        {
            HttpStatusCode status;
            string contentType;
            // Posting an XML body makes the call a POST of type text/xml naming the component and
            // the function to run.
            string xml = _site.Request("/ajax.aspx", null, "<Request><ComponentName>StaticPage_Ajax</ComponentName><FunctionName>f1</FunctionName></Request>", null, out status, out contentType);

            Assert.Equal(HttpStatusCode.OK, status);
            Assert.StartsWith("text/xml", contentType);
            // The whole answer is compared: the function name is echoed back with an empty Result.
            Assert.Equal("<ComponentXML><FunctionName>f1</FunctionName><Result /></ComponentXML>", xml);
        }

        [Fact]
        public void AnAjaxCallOfNoConfiguredComponentGetsTheModuleErrorPage()
        {
            // Only the body is checked here. A component name missing from the configuration makes
            // the module answer with its error page.
            string html = _site.Request("/ajax.aspx", Xml: "<Request><ComponentName>Brak</ComponentName><FunctionName>f1</FunctionName></Request>");

            Assert.Contains("<title>Gemini Error Page</title>", html);
            // The error page repeats the requested address, built on the fixture's base URL.
            Assert.Contains("Link strony: " + _site.Address + "/ajax.aspx", html);
        }
    }
}
