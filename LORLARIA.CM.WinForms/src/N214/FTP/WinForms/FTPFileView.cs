/*
 * Wraps an FTPFile for display and exposes its name, title, load date and server details as
 * properties. Servers are cached in a static dictionary keyed by FTPServerID, with a null ID
 * mapped to 0, and all views share that cache. The static Initialize must run before any view is
 * built, because it sets the business logic and creates the dictionary. Calling it again empties
 * the cache.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.BO;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.CM.N214.FTP.BL.BO;
using LORLARIA.FM.N000.Base.WinForms.Classes;

#pragma warning disable 1591

namespace LORLARIA.CM.N214.FTP.WinForms
{
    /// <summary>
    /// Rendering obiektu <see cref="FTPFile"/>
    /// </summary>
    public class FTPFileView : BaseView<FTPFile, BL.FTP>
    {
        #region Private

            /// <summary>
            /// The cache is shared by every instance; each server ID is looked up once until
            /// Initialize resets it.
            /// </summary>
            private static Dictionary<long, FTPServer> _dictionaryServer;
            private FTPServer _FTPServer;

        #endregion

        #region Constructor

            public FTPFileView(FTPFile FTPFile)
                : base(FTPFile)
            {
                // When the ID is not cached, the server is restored, or a new blank server is
                // stored if the restore returns null. The lookup below then always finds a key,
                // and later views with that ID never retry the restore.
                if (!_dictionaryServer.ContainsKey(FTPFile.FTPServerID ?? 0))
                {
                    FTPServer ftpServer = ParrentBL.Server.Restore(FTPFile);

                    if (ftpServer != null)
                    {
                        _dictionaryServer.Add(FTPFile.FTPServerID ?? 0, ftpServer);
                    }
                    else
                    {
                        _dictionaryServer.Add(FTPFile.FTPServerID ?? 0, ParrentBL.Server.New());
                    }
                }

                _FTPServer = _dictionaryServer[FTPFile.FTPServerID ?? 0];
            }

        #endregion

        #region Public - Static Methods

            public static void Initialize(BL.FTP BLFTP)
            {
                // The constructor uses this business logic to restore servers.
                ParrentBL = BLFTP;

                _dictionaryServer = new Dictionary<long, FTPServer>();
            }

        #endregion

        #region Properties public

            public string Name
            {
                get
                {
                    // Example: Name "logo" and Extention "png" give "logo.png".
                    return string.Format("{0}.{1}", Source.Name, Source.Extention);
                }
            }

            public string Extention
            {
                get
                {
                    return Source.Extention;
                }
            }

            public string Title
            {
                get
                {
                    return Source.Title;
                }

                set
                {
                    Source.Title = value;
                }
            }

            public DateTime? LoadDate
            {
                get
                {
                    // The load date is the creation date kept in the file's Extension data.
                    return Source.Extension.CreateDate;
                }
            }

            public FTPServer FTPServer
            {
                get
                {
                    return _FTPServer;
                }
            }

            public string FTPServerName
            {
                get
                {
                    if (_FTPServer == null)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        return _FTPServer.Name;
                    }
                }
            }

            public string HttpAccess
            {
                get
                {
                    // The server's HttpAccess prefix and the file's ServerName are joined
                    // directly, with no separator added.
                    return string.Format("{0}{1}", _FTPServer.HttpAccess, Source.ServerName);
                }
            }

        #endregion
    }
}

#pragma warning restore 1591
