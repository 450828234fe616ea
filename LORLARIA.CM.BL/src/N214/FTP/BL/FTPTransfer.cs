/*
 * Runs single FTP operations against one stored server (upload, download, delete, existence check)
 * and relays the client's events to its own subscribers. Each operation resets the cancel,
 * progress and success flags, builds a fresh client from the server record, attaches handlers, and
 * then starts the call. The end and error handlers update the flags, raise the matching public
 * event, and detach and drop the client. Stop interrupts nothing directly; it sets a flag that is
 * copied into the event arguments on the next start or progress callback.
 */
using System;
using Gemini.Lib.FTP;

namespace LORLARIA.CM.N214.FTP.BL
{
    public class FTPTransfer
    {
        protected LORLARIA.CM.N214.FTP.BL.BO.FTPServer _ftpServer;
        protected bool _transfered;
        protected bool _inProgress;
        protected bool _cancel;
        protected Client _ftpClient;

        public FTPTransfer(LORLARIA.CM.N214.FTP.BL.BO.FTPServer FTPServer)
        {
            _ftpServer = FTPServer;
        }
        /// <summary>
        /// Sprawdza czy wysyłanie pliku do serwera zostało zakończone pomyślnie
        /// </summary>
        public bool Transfered { get { return _transfered; } }
        /// <summary>
        /// Sprawdza czy wysyłanie pliku do serwera jesteśmy w trakcie transferu
        /// </summary>
        public bool InProgress { get { return _inProgress; } }

        //Events
        public event FileEventHandler OnStart;
        public event FileEventHandler OnProgress;
        public event FileEventHandler OnEnd;
        public event FileErrorEventHandler OnError;

        //Methods
        public virtual void Upload(string LocalFileName)
        {
            // The remote name defaults to the local file's name without its directory, so
            // C:\data\a.txt is uploaded as a.txt.
            Upload(LocalFileName, System.IO.Path.GetFileName(LocalFileName));
        }
        public virtual void Upload(string LocalFileName, string DestinationFileName)
        {
            _cancel = false;
            _inProgress = true;
            _transfered = false;
            // A server record without a port uses 21, the standard FTP control port.
            _ftpClient = new Client(_ftpServer.Address, _ftpServer.Port ?? 21,
                _ftpServer.Path, _ftpServer.Username, _ftpServer.Password);
            // Handlers are attached before the call starts, so that events raised during the call
            // reach this object.
            AttachEvents();
            _ftpClient.Upload(LocalFileName, DestinationFileName);
        }

        public virtual void Delete(string DestinationFileName)
        {
            _cancel = false;
            _inProgress = true;
            _transfered = false;
            _ftpClient = new Client(_ftpServer.Address, _ftpServer.Port ?? 21,
                _ftpServer.Path, _ftpServer.Username, _ftpServer.Password);
            AttachEvents();
            _ftpClient.DeleteRemoteFile(DestinationFileName);
        }

        public virtual void Download(string DestinationFileName, string LocalFileName)
        {
            _cancel = false;
            _inProgress = true;
            _transfered = false;
            _ftpClient = new Client(_ftpServer.Address, _ftpServer.Port ?? 21,
                _ftpServer.Path, _ftpServer.Username, _ftpServer.Password);
            AttachEvents();
            // The downloaded result is saved to the local path and closed; if the client returns
            // null, nothing is written.
            var aux = _ftpClient.Download(DestinationFileName);
            if (aux != null)
            {
                aux.Save(LocalFileName);
                aux.Close();
                aux = null;
            }
        }

        /// <summary>
        /// Sprawdza czy plik o podanej nazwie istnieje
        /// </summary>
        public virtual bool Exists(string DestinationFileName)
        {
            _cancel = false;
            _inProgress = true;
            _transfered = false;
            _ftpClient = new Client(_ftpServer.Address, _ftpServer.Port ?? 21,
                _ftpServer.Path, _ftpServer.Username, _ftpServer.Password);
            AttachEvents();
            // The result comes straight from the client; the flags reset above change only if the
            // client raises end or error events.
            return _ftpClient.CheckFileExists(DestinationFileName);
        }
        /// <summary>
        /// Zatrzymuje wysyłanie pliku do serwera
        /// </summary>
        public virtual void Stop()
        {
            // Only sets the flag; it takes effect through DoOnStart or DoOnProgress.
            _cancel = true;
        }

        protected virtual void AttachEvents()
        {
            _ftpClient.OnStart += new FileEventHandler(DoOnStart);
            _ftpClient.OnProgress += new FileEventHandler(DoOnProgress);
            _ftpClient.OnEnd += new FileEventHandler(DoOnEnd);
            _ftpClient.OnError += new FileErrorEventHandler(DoOnError);
        }
        protected virtual void DettachEvents()
        {
            // Removing fresh delegate instances works because delegates with the same target and
            // method compare equal.
            _ftpClient.OnStart -= new FileEventHandler(DoOnStart);
            _ftpClient.OnProgress -= new FileEventHandler(DoOnProgress);
            _ftpClient.OnEnd -= new FileEventHandler(DoOnEnd);
            _ftpClient.OnError -= new FileErrorEventHandler(DoOnError);
        }

        protected virtual void DoOnError(Exception Except)
        {
            _inProgress = false;
            _transfered = false;
            if (OnError != null) OnError(Except);
            DettachEvents();
            _ftpClient = null;
        }
        protected virtual void DoOnStart(FileEventArgs Args)
        {
            // The cancel request is copied into the arguments on every callback, so a Stop called
            // between callbacks is seen at the next one.
            Args.Cancel = _cancel;
            if (OnStart != null) OnStart(Args);
        }
        protected virtual void DoOnProgress(FileEventArgs Args)
        {
            Args.Cancel = _cancel;
            if (OnProgress!= null) OnProgress(Args);
        }
        protected virtual void DoOnEnd(FileEventArgs Args)
        {
            // Transfered becomes true only here; the error path leaves it false.
            _inProgress = false;
            _transfered = true;
            if (OnEnd != null) OnEnd(Args);
            DettachEvents();
            _ftpClient = null;
        }
    }
}
