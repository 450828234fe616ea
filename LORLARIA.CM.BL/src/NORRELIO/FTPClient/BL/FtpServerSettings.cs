/*
 * Holds one FTP server's connection details, which are set once in the constructor and afterwards
 * only read; FtpTransfer passes them to each client it opens.
 */
namespace LORLARIA.CM.NORRELIO.FTPClient.BL {
  public class FtpServerSettings {
    private string _remoteHost;
    private int    _remotePort;
    private string _remotePath;
    private string _remoteUser;
    private string _remotePass;
    private string _httpAccess;
    /// <summary>
    /// Stores the arguments as given, without checks; host, port, path, user and password reach the
    /// FTP client in this same order.
    /// </summary>
    public FtpServerSettings(string RemoteHost,
                              int RemotePort,
                              string RemotePath,
                              string RemoteUser,
                              string RemotePass,
                              string HttpAccess) {
      _remoteHost = RemoteHost;
      _remotePort = RemotePort;
      _remotePath = RemotePath;
      _remoteUser = RemoteUser;
      _remotePass = RemotePass;
      _httpAccess = HttpAccess;
    }

    public string RemoteHost{get{return _remoteHost;}}
    public int RemotePort{get{return _remotePort;}}
    public string RemotePath{get{return _remotePath;}}
    public string RemoteUser{get{return _remoteUser;}}
    public string RemotePass{get{return _remotePass;}}
    public string HttpAccess{get{return _httpAccess;}}

  }
}
