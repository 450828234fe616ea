// Part of the web host stand-in (see Program.cs): the object in the application's domain that runs each
// request through HttpRuntime.ProcessRequest with a worker request carrying the HTTP request in and the
// application's answer out.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace WebHost
{
    [Serializable]
    public class Request
    {
        public string Verb;
        public string RawUrl;
        public string Version;
        /// <summary>Name, value, name, value...</summary>
        public string[] Headers;
        public byte[] Body;
        public string LocalAddress;
        public int LocalPort;
        public string RemoteAddress;
        public int RemotePort;
    }

    [Serializable]
    public class Response
    {
        public int Status;
        public string StatusDescription;
        /// <summary>Name, value, name, value...</summary>
        public string[] Headers;
        public byte[] Body;
    }

    public class Host : MarshalByRefObject
    {
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public Response Process(Request Request)
        {
            WorkerRequest worker = new WorkerRequest(Request);
            HttpRuntime.ProcessRequest(worker);
            // The whole answer is held until EndOfRequest and only then returned, whereas IIS
            // sends flushed output to the client as it is written.
            worker.Ended.WaitOne();
            return worker.Response;
        }
    }

    /// <summary>
    /// A SimpleWorkerRequest (paths mapped in the application's folder) that also carries the verb,
    /// headers, body and addresses of the request, and keeps the status, headers and body of the answer.
    /// </summary>
    public class WorkerRequest : SimpleWorkerRequest
    {
        private readonly Request _request;
        private readonly MemoryStream _body = new MemoryStream();
        private readonly List<string> _headers = new List<string>();
        private int _status = 200;
        private string _statusDescription = "OK";

        public readonly ManualResetEvent Ended = new ManualResetEvent(false);

        public WorkerRequest(Request Request)
            : base(Path(Request.RawUrl).TrimStart('/'), Query(Request.RawUrl), TextWriter.Null)
        {
            _request = Request;
        }

        private static string Path(string RawUrl)
        {
            int query = RawUrl.IndexOf('?');
            return Uri.UnescapeDataString(query < 0 ? RawUrl : RawUrl.Substring(0, query));
        }

        private static string Query(string RawUrl)
        {
            int query = RawUrl.IndexOf('?');
            return query < 0 ? string.Empty : RawUrl.Substring(query + 1);
        }

        public Response Response
        {
            get
            {
                return new Response { Status = _status, StatusDescription = _statusDescription, Headers = _headers.ToArray(), Body = _body.ToArray() };
            }
        }

        private string Header(string Name)
        {
            for (int i = 0; i < _request.Headers.Length; i += 2)
            {
                if (string.Equals(_request.Headers[i], Name, StringComparison.OrdinalIgnoreCase))
                {
                    return _request.Headers[i + 1];
                }
            }
            return null;
        }

        #region Request

        // The whole path is the file's: SimpleWorkerRequest keeps the page's first segment for the file and
        // makes the rest path info, so a file in a subfolder (site/img/...) was not found.
        public override string GetFilePath() { return "/" + Path(_request.RawUrl).TrimStart('/'); }
        /// <summary>
        /// Path info is always empty here, so a URL such as page.aspx/extra is looked up as one
        /// file of that whole path, whereas IIS hands the request to page.aspx with /extra as its
        /// path info.
        /// </summary>
        public override string GetPathInfo() { return string.Empty; }
        public override string GetFilePathTranslated() { return System.IO.Path.Combine(GetAppPathTranslated(), Path(_request.RawUrl).TrimStart('/')); }

        public override string GetHttpVerbName() { return _request.Verb; }
        public override string GetHttpVersion() { return _request.Version; }
        public override string GetRawUrl() { return _request.RawUrl; }
        public override string GetLocalAddress() { return _request.LocalAddress; }
        public override int GetLocalPort() { return _request.LocalPort; }
        public override string GetRemoteAddress() { return _request.RemoteAddress; }
        public override int GetRemotePort() { return _request.RemotePort; }

        public override string GetServerName()
        {
            string host = Header("Host");
            return string.IsNullOrEmpty(host) ? _request.LocalAddress : host.Split(':')[0];
        }

        public override string GetKnownRequestHeader(int Index)
        {
            return Header(GetKnownRequestHeaderName(Index));
        }

        public override string GetUnknownRequestHeader(string Name)
        {
            return Header(Name);
        }

        public override string[][] GetUnknownRequestHeaders()
        {
            List<string[]> headers = new List<string[]>();
            for (int i = 0; i < _request.Headers.Length; i += 2)
            {
                if (GetKnownRequestHeaderIndex(_request.Headers[i]) < 0)
                {
                    headers.Add(new string[] { _request.Headers[i], _request.Headers[i + 1] });
                }
            }
            return headers.ToArray();
        }

        public override string GetServerVariable(string Name)
        {
            if (Name.StartsWith("HTTP_", StringComparison.Ordinal))
            {
                return Header(Name.Substring(5).Replace('_', '-')) ?? string.Empty;
            }
            return base.GetServerVariable(Name);
        }

        public override byte[] GetPreloadedEntityBody() { return _request.Body; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        /// <summary>
        /// The body is handed over in full by GetPreloadedEntityBody, so this read always gives
        /// nothing, whereas IIS may preload only the start of a large body and leave the rest to
        /// ReadEntityBody.
        /// </summary>
        public override int ReadEntityBody(byte[] Buffer, int Size) { return 0; }

        #endregion

        #region Response

        public override void SendStatus(int StatusCode, string StatusDescription)
        {
            _status = StatusCode;
            _statusDescription = StatusDescription;
        }

        public override void SendKnownResponseHeader(int Index, string Value)
        {
            _headers.Add(GetKnownResponseHeaderName(Index));
            _headers.Add(Value);
        }

        public override void SendUnknownResponseHeader(string Name, string Value)
        {
            _headers.Add(Name);
            _headers.Add(Value);
        }

        public override void SendResponseFromMemory(byte[] Data, int Length)
        {
            _body.Write(Data, 0, Length);
        }

        public override void SendResponseFromFile(string FileName, long Offset, long Length)
        {
            using (FileStream file = File.OpenRead(FileName))
            {
                file.Seek(Offset, SeekOrigin.Begin);
                byte[] data = new byte[Length];
                int read = file.Read(data, 0, data.Length);
                _body.Write(data, 0, read);
            }
        }

        public override void EndOfRequest()
        {
            Ended.Set();
        }

        #endregion
    }
}
