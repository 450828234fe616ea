/*
 * Runs one FTP server's operations through a reusable object that tracks transfer state and relays
 * client events. Each Upload, Delete, Download or Exists call resets the flags, opens a new client
 * from the stored settings, subscribes to its events and then runs the operation. The client's end
 * or error event sets the flags, forwards to this object's subscribers, unsubscribes and drops the
 * client. Stop only raises a flag, which is copied into the Cancel of later start or progress
 * events.
 */
using System;
using Gemini.Lib.FTP;

namespace LORLARIA.CM.NORRELIO.FTPClient.BL {

  public class FtpTransfer {

    protected Client           _ftpClient;
    protected FtpServerSettings _ftpServerSettings = null;      
    /// <summary>
    /// These flags settle only once the client raises an end or error event; until then InProgress
    /// stays true and Transfered false.
    /// </summary>
    protected bool             _transfered = false;
    protected bool             _inProgress = false;
    protected bool             _cancel = false;


    public FtpTransfer( FtpServerSettings FtpServerSettings) {
      _ftpServerSettings  = FtpServerSettings; 
    }

    public bool Transfered {
      get { 
        return _transfered;
      }
    }

    public bool InProgress {
      get {
        return _inProgress;
      }
    }

    public event FileEventHandler OnStart;
    public event FileEventHandler OnProgress;
    public event FileEventHandler OnEnd;
    public event FileErrorEventHandler OnError;

    /// <summary>
    /// Uses only the file name part as the remote name, e.g. C:\data\a.txt is uploaded as a.txt.
    /// </summary>
    public virtual void Upload(string LocalFileName) {
      Upload( LocalFileName, System.IO.Path.GetFileName(LocalFileName) );
    }

    public virtual void Upload( string LocalFileName, string DestinationFileName ) {
      _cancel 			= false;
      _inProgress 	= true;
      _transfered 	= false;

      _ftpClient = new Client(_ftpServerSettings.RemoteHost,
                              _ftpServerSettings.RemotePort,
                              _ftpServerSettings.RemotePath,
                              _ftpServerSettings.RemoteUser,
                              _ftpServerSettings.RemotePass);
      // Handlers are attached before the operation starts so that events raised by it reach this
      // object.
      AttachEvents();

      _ftpClient.Upload(LocalFileName, DestinationFileName); 
    }        

    public virtual void Delete(string DestinationFileName) {
      _cancel 			= false;
      _inProgress 	= true;
      _transfered 	= false;
      _ftpClient = new Client(_ftpServerSettings.RemoteHost,
                              _ftpServerSettings.RemotePort,
                              _ftpServerSettings.RemotePath,
                              _ftpServerSettings.RemoteUser,
                              _ftpServerSettings.RemotePass);
      AttachEvents();

      _ftpClient.DeleteRemoteFile(DestinationFileName); 
    }        

    public virtual void Download(string DestinationFileName, string LocalFileName) {
      _cancel 			= false;
      _inProgress 	= true;
      _transfered 	= false;
      _ftpClient = new Client(_ftpServerSettings.RemoteHost,
                              _ftpServerSettings.RemotePort,
                              _ftpServerSettings.RemotePath,
                              _ftpServerSettings.RemoteUser,
                              _ftpServerSettings.RemotePass);
      AttachEvents();

      // Nothing is written locally when the download returns null; otherwise the file is saved and
      // then closed.
      Client.DownloadedFile downloadedFile = _ftpClient.Download(DestinationFileName); 
      if(downloadedFile != null) {
        downloadedFile.Save(LocalFileName);
        downloadedFile.Close();
        downloadedFile = null;
      }
    }        

    public virtual bool Exists(string DestinationFileName) {
      _cancel 			= false;
      _inProgress 	= true;
      _transfered 	= false;
      _ftpClient = new Client(_ftpServerSettings.RemoteHost,
                              _ftpServerSettings.RemotePort,
                              _ftpServerSettings.RemotePath,
                              _ftpServerSettings.RemoteUser,
                              _ftpServerSettings.RemotePass);
      AttachEvents();
      return _ftpClient.CheckFileExists(DestinationFileName); 
    }        

    /// <summary>
    /// Interrupts nothing by itself; the flag is read only when the client next raises a start or
    /// progress event.
    /// </summary>
    public virtual void Stop() {
      _cancel 			= true;
    }

    protected virtual void AttachEvents(){
      _ftpClient.OnStart    += new FileEventHandler(this.DoOnStart);
      _ftpClient.OnProgress += new FileEventHandler(this.DoOnProgress);
      _ftpClient.OnEnd      += new FileEventHandler(this.DoOnEnd);
      _ftpClient.OnError    += new FileErrorEventHandler(this.DoOnError);
    }

    /// <summary>
    /// Removal works with fresh delegates because delegates to the same method on the same object
    /// compare equal.
    /// </summary>
    protected virtual void DettachEvents(){
      _ftpClient.OnStart    -= new FileEventHandler(this.DoOnStart);
      _ftpClient.OnProgress -= new FileEventHandler(this.DoOnProgress);
      _ftpClient.OnEnd      -= new FileEventHandler(this.DoOnEnd);
      _ftpClient.OnError    -= new FileErrorEventHandler(this.DoOnError);
    }

    /// <summary>
    /// Clears both flags before notifying so subscribers see the failed state, then unsubscribes
    /// and drops the client so the next operation starts with a new one.
    /// </summary>
    protected virtual void DoOnError(Exception Except){
      _inProgress = false;
      _transfered = false;
      if (OnError != null)
        OnError(Except);
      DettachEvents();
      _ftpClient = null;
    }

    /// <summary>
    /// Copies the cancel request into the event arguments before subscribers see them.
    /// </summary>
    protected virtual void DoOnStart(FileEventArgs Args){
      Args.Cancel = _cancel;
      if (OnStart != null)
        OnStart(Args);
    }

    protected virtual void DoOnProgress(FileEventArgs Args){
      Args.Cancel = _cancel;
      if (OnProgress != null)
        OnProgress(Args);
    }

    /// <summary>
    /// Marks the transfer done before notifying subscribers, then unsubscribes and releases the
    /// client.
    /// </summary>
    protected virtual void DoOnEnd(FileEventArgs Args){
      _inProgress = false;
      _transfered = true;
      if (OnEnd != null)
        OnEnd(Args);
      DettachEvents();
      _ftpClient = null;
    }

  }

}
