using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

namespace Gemini.Lib.FTP
{
    /// <summary>
    /// FTP client over System.Net.FtpWebRequest (passive, binary). Every call runs on the caller's
    /// thread and raises its events there. A failure is passed to OnError when it has a
    /// subscriber, and thrown otherwise.
    /// </summary>
    public class Client
    {
        #region Fields

        private const int BufferSize = 32768;

        private readonly string _host;
        private readonly int _port;
        private readonly string _path;
        private readonly NetworkCredential _credential;

        #endregion

        #region Constructor

        /// <summary>
        /// Host is a name or address and may be written as a URL with a port and a folder, for
        /// example "ftp://server:2121/www". Path is a folder below it (null for none); remote file
        /// names are taken relative to both. Without a user the login is anonymous.
        /// </summary>
        public Client(string Host, int Port, string Path, string User, string Password)
        {
            if (string.IsNullOrEmpty(Host))
            {
                throw new ArgumentNullException("Host");
            }
            _host = Host.Trim();
            _port = Port;
            _path = Path;
            if (!string.IsNullOrEmpty(User))
            {
                _credential = new NetworkCredential(User, Password ?? string.Empty);
            }
        }

        #endregion

        #region Events

        public event FileEventHandler OnStart;
        public event FileEventHandler OnProgress;
        public event FileEventHandler OnEnd;
        public event FileErrorEventHandler OnError;

        #endregion

        #region Public methods

        /// <summary>
        /// Sends a local file. Without a destination name the local file name is used. A cancelled
        /// upload removes the part already sent.
        /// </summary>
        public void Upload(string LocalFileName, string DestinationFileName)
        {
            if (string.IsNullOrEmpty(DestinationFileName))
            {
                DestinationFileName = Path.GetFileName(LocalFileName);
            }
            long length = 0, position = 0;
            try
            {
                bool done = false;
                using (FileStream local = File.OpenRead(LocalFileName))
                {
                    length = local.Length;
                    bool cancelled = RaiseCancelable(OnStart, length, 0);
                    if (!cancelled)
                    {
                        FtpWebRequest request = CreateRequest(DestinationFileName, WebRequestMethods.Ftp.UploadFile);
                        byte[] buffer = new byte[BufferSize];
                        using (Stream remote = request.GetRequestStream())
                        {
                            int read;
                            while (!cancelled && (read = local.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                remote.Write(buffer, 0, read);
                                position += read;
                                cancelled = RaiseCancelable(OnProgress, length, position);
                            }
                        }
                        using (request.GetResponse())
                        {
                        }
                        // A cancel on the last block comes too late: the file is complete.
                        done = position == length;
                        if (!done)
                        {
                            Execute(DestinationFileName, WebRequestMethods.Ftp.DeleteFile);
                        }
                    }
                }
                if (!done)
                {
                    throw new OperationCanceledException("The upload was cancelled.");
                }
            }
            catch (Exception ex)
            {
                if (OnError == null)
                {
                    throw;
                }
                OnError(ex);
                return;
            }
            Raise(OnEnd, length, length);
        }

        /// <summary>
        /// Reads a remote file into memory. Returns null when the download fails or is cancelled
        /// and OnError has a subscriber.
        /// </summary>
        public DownloadedFile Download(string FileName)
        {
            MemoryStream data = new MemoryStream();
            try
            {
                long length = GetFileSize(FileName);
                if (RaiseCancelable(OnStart, Math.Max(length, 0), 0))
                {
                    throw new OperationCanceledException("The download was cancelled.");
                }
                FtpWebRequest request = CreateRequest(FileName, WebRequestMethods.Ftp.DownloadFile);
                bool cancelled = false;
                try
                {
                    using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                    using (Stream remote = response.GetResponseStream())
                    {
                        byte[] buffer = new byte[BufferSize];
                        int read;
                        while ((read = remote.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            data.Write(buffer, 0, read);
                            // An unknown size (the server has no SIZE command) reports no progress.
                            if (length >= data.Length && RaiseCancelable(OnProgress, length, data.Length))
                            {
                                cancelled = true;
                                request.Abort();
                                break;
                            }
                        }
                    }
                }
                catch (Exception) when (cancelled)
                {
                    // Closing an aborted request may fail; the cancel is what is reported.
                }
                if (cancelled)
                {
                    throw new OperationCanceledException("The download was cancelled.");
                }
            }
            catch (Exception ex)
            {
                data.Dispose();
                if (OnError == null)
                {
                    throw;
                }
                OnError(ex);
                return null;
            }
            data.Position = 0;
            Raise(OnEnd, data.Length, data.Length);
            return new DownloadedFile(data);
        }

        public void DeleteRemoteFile(string FileName)
        {
            try
            {
                if (RaiseCancelable(OnStart, 0, 0))
                {
                    throw new OperationCanceledException("The deletion was cancelled.");
                }
                Execute(FileName, WebRequestMethods.Ftp.DeleteFile);
            }
            catch (Exception ex)
            {
                if (OnError == null)
                {
                    throw;
                }
                OnError(ex);
                return;
            }
            Raise(OnEnd, 0, 0);
        }

        /// <summary>
        /// Looks the name up in the listing of its folder; a missing folder means a missing file.
        /// Raises no start or end event. Returns false after an error passed to OnError.
        /// </summary>
        public bool CheckFileExists(string FileName)
        {
            string name = Path.GetFileName(FileName.Replace('\\', '/').TrimEnd('/'));
            string folder = FileName.Replace('\\', '/').TrimEnd('/');
            folder = folder.Substring(0, folder.Length - name.Length);
            try
            {
                FtpWebRequest request = CreateRequest(folder, WebRequestMethods.Ftp.ListDirectory);
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Some servers list names with the folder in front.
                        if (line.TrimEnd('\r', '/').Replace('\\', '/').Split('/').Last() == name)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (WebException ex) when (IsUnavailable(ex))
            {
                return false;
            }
            catch (Exception ex)
            {
                if (OnError == null)
                {
                    throw;
                }
                OnError(ex);
                return false;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// ftp://host:port/ followed by the host's folder, Path and RemoteName, each part escaped.
        /// </summary>
        private Uri GetUri(string RemoteName)
        {
            Uri server = new Uri(_host.Contains("://") ? _host : "ftp://" + _host);
            int port = server.IsDefaultPort ? _port : server.Port;
            List<string> parts = new List<string>();
            foreach (string part in new string[] { Uri.UnescapeDataString(server.AbsolutePath), _path, RemoteName })
            {
                foreach (string segment in (part ?? string.Empty).Split('/', '\\'))
                {
                    if (segment.Length > 0)
                    {
                        parts.Add(Uri.EscapeDataString(segment));
                    }
                }
            }
            return new Uri(string.Format("ftp://{0}:{1}/{2}", server.Host, port, string.Join("/", parts)));
        }

        private FtpWebRequest CreateRequest(string RemoteName, string Method)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(GetUri(RemoteName));
            request.Method = Method;
            request.UseBinary = true;
            request.UsePassive = true;
            request.KeepAlive = false;
            if (_credential != null)
            {
                request.Credentials = _credential;
            }
            return request;
        }

        private void Execute(string RemoteName, string Method)
        {
            using (CreateRequest(RemoteName, Method).GetResponse())
            {
            }
        }

        /// <summary>
        /// The size from the server, or -1 when the server does not tell it.
        /// </summary>
        private long GetFileSize(string RemoteName)
        {
            try
            {
                using (WebResponse response = CreateRequest(RemoteName, WebRequestMethods.Ftp.GetFileSize).GetResponse())
                {
                    return response.ContentLength;
                }
            }
            catch (WebException ex) when (!IsUnavailable(ex) && ex.Response is FtpWebResponse)
            {
                return -1;
            }
        }

        private static bool IsUnavailable(WebException Except)
        {
            FtpWebResponse response = Except.Response as FtpWebResponse;
            return response != null && response.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable;
        }

        private void Raise(FileEventHandler Handler, long Length, long Position)
        {
            if (Handler != null)
            {
                Handler(new FileEventArgs(Length, Position));
            }
        }

        /// <summary>
        /// Raises the event and returns whether a handler asked to cancel.
        /// </summary>
        private bool RaiseCancelable(FileEventHandler Handler, long Length, long Position)
        {
            if (Handler == null)
            {
                return false;
            }
            FileEventArgs args = new FileEventArgs(Length, Position);
            Handler(args);
            return args.Cancel;
        }

        #endregion

        #region DownloadedFile

        /// <summary>
        /// A downloaded file held in memory.
        /// </summary>
        public class DownloadedFile
        {
            private readonly MemoryStream _data;

            internal DownloadedFile(MemoryStream Data)
            {
                _data = Data;
            }

            /// <summary>
            /// The content, read from its start.
            /// </summary>
            public Stream GetStream()
            {
                _data.Position = 0;
                return _data;
            }

            /// <summary>
            /// Writes the content to a local file, replacing it.
            /// </summary>
            public void Save(string FileName)
            {
                File.WriteAllBytes(FileName, _data.ToArray());
            }

            public void Close()
            {
                _data.Dispose();
            }
        }

        #endregion
    }
}
