/*
 * Business-logic plug-in for FTP servers, stored files and file-to-object links. The Server and
 * File front objects are created on first access and then reused, and so are the DAL holder and
 * its three DAL objects. Every call therefore goes from a front class through BLP.DAL to a
 * data-access object bound to this plug-in. Files are classified by extension when created, and
 * URLs are built from the server's HTTP prefix. A link is created only when none exists yet for
 * the same file, object and client.
 */
using System;
using System.Collections.Generic;


using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Base;

using LORLARIA.CM.N214.FTP.BL.BO;
using LORLARIA.FM.N000.Base.BL.BO;


namespace LORLARIA.CM.N214.FTP.BL
{
public class FTP : BusinessLogicPlugIn
{
    #region Constructor

    public FTP(Gemini.Core.BL.Interface.IEnvironment Environment) :
        base(Environment) {
    }

    #endregion

    #region Properties

    public override string Name
    {
        get { return "PI.CM.214.FTP.BL"; }
    }

    public override long ClientID
    {
        get { return Dictionary.Clients.PlugIn; }
    }

    private ServerBL _ServerBL;
    public ServerBL Server
    {
        get
        {
            if (_ServerBL == null) {
                _ServerBL = new ServerBL(this);
            }
            return _ServerBL;
        }
    }

    private FileBL _FileBL;
    public FileBL File
    {
        get
        {
            if (_FileBL == null)
            {
                _FileBL = new FileBL(this);
            }
            return _FileBL;
        }
    }

    #endregion

    #region Repository

    /// <summary>
    /// Made lazily in the DAL getter. Each DAL object inside is also created on first use and
    /// shares this plug-in.
    /// </summary>
    private DALRepository _dal;

    protected DALRepository DAL
    {
        get
        {
            if (_dal == null) {
                _dal = new DALRepository(this);
            }

            return _dal;
        }
    }

    protected class DALRepository
    {
        Gemini.Core.BL.Base.BusinessLogicPlugIn _businessLogicPlugIn;

        internal DALRepository(Gemini.Core.BL.Base.BusinessLogicPlugIn BusinessLogicPlugIn) {
            _businessLogicPlugIn = BusinessLogicPlugIn;
        }

        private LORLARIA.CM.N214.FTP.BL.DAL.FTPFile _dalFTPFile;

        internal LORLARIA.CM.N214.FTP.BL.DAL.FTPFile FTPFile
        {
            get
            {
                if (_dalFTPFile == null) {
                    _dalFTPFile = new LORLARIA.CM.N214.FTP.BL.DAL.FTPFile(_businessLogicPlugIn);
                }

                return _dalFTPFile;
            }
        }

        private LORLARIA.CM.N214.FTP.BL.DAL.FTPFile_Object _dalFTPFile_Object;

        internal LORLARIA.CM.N214.FTP.BL.DAL.FTPFile_Object FTPFile_Object
        {
            get
            {
                if (_dalFTPFile_Object == null) {
                    _dalFTPFile_Object = new LORLARIA.CM.N214.FTP.BL.DAL.FTPFile_Object(_businessLogicPlugIn);
                }

                return _dalFTPFile_Object;
            }
        }

        private LORLARIA.CM.N214.FTP.BL.DAL.FTPServer _dalFTPServer;

        internal LORLARIA.CM.N214.FTP.BL.DAL.FTPServer FTPServer
        {
            get
            {
                if (_dalFTPServer == null) {
                    _dalFTPServer = new LORLARIA.CM.N214.FTP.BL.DAL.FTPServer(_businessLogicPlugIn);
                }

                return _dalFTPServer;
            }
        }

    }

    #endregion

    #region FTPServer

    /// <summary>
    /// Server operations over the FTPServer DAL object. Remove also uses the file DAL to count
    /// files that reference the server.
    /// </summary>
    public class ServerBL : BusinessLogicPlugInClass<FTP>
    {
        public ServerBL(FTP BL) : base (BL) {
        }

        #region Public methods

        public FTPServer New()
        {
            return BLP.DAL.FTPServer.New();
        }

        /// <summary>
        /// An ID marks an existing server to update; without one a new server is created. The DAL
        /// result becomes the success flag.
        /// </summary>
        public MethodResult Save(FTPServer FTPServer)
        {
            MethodResult _result = new MethodResult();
            if (FTPServer.ID.HasValue)
            {
                // Update
                _result.SetSuccess = BLP.DAL.FTPServer.Update(FTPServer);
            } else
            {
                // Create
                _result.SetSuccess = BLP.DAL.FTPServer.Create(FTPServer);
            }
            return _result;
        }

        public List<FTPServer> Restore()
        {
            return BLP.DAL.FTPServer.Restore();
        }

        /// <summary>
        /// Finds the server a file belongs to through the file's FTPServerID.
        /// </summary>
        public FTPServer Restore(FTPFile FTPFile)
        {
            return BLP.DAL.FTPServer.Restore(FTPFile.FTPServerID);
        }

        public FTPServer Restore(long? ID)
        {
            return BLP.DAL.FTPServer.Restore(ID);
        }

        public FTPServer Restore(IBaseUnique<long?> BO)
        {
            return BLP.DAL.FTPServer.Restore(BO.ID);
        }

        /// <summary>
        /// A server still referenced by any file is not removed; the forbidden-deletion text is
        /// added to the result instead. Otherwise the removal runs, and an exception is recorded in
        /// the result instead of being thrown. The bool returned by Remove is not consulted.
        /// </summary>
        public MethodResult Remove(FTPServer FTPServer)
        {
            MethodResult _result = new MethodResult();
            if (BLP.DAL.FTPFile.Count(FTPServer) > 0)
            {
                _result.Add(Dictionary.Text.ServerDeleteForbiden.Value);
            } else {
                try
                {
                    BLP.DAL.FTPServer.Remove(FTPServer);
                }
                catch (System.Exception ex)
                {
                    _result.Add(ex);
                }
            }
            return _result;
        }
        #endregion
    }

    #endregion

    #region FTPFile

    /// <summary>
    /// File operations. Besides the file DAL, these read servers to build URLs and manage links
    /// through the FTPFile_Object DAL.
    /// </summary>
    public class FileBL : BusinessLogicPlugInClass<FTP>
    {
        public FileBL(FTP BL) : base (BL) {
        }

        #region Public methods

        public FTPFile New()
        {
            return BLP.DAL.FTPFile.New();
        }

        /// <summary>
        /// Splits the path into name and extension, links the file to the server, classifies it and
        /// stores it. For Report.PDF, Extention is PDF with its case kept, Name is Report and
        /// TypeID is Documnet. The object passed to Create is returned, and Create's success flag
        /// is not.
        /// </summary>
        public FTPFile Create(string File, FTPServer FTPServer)
        {
            FTPFile _FTPFile = BLP.DAL.FTPFile.New();
            _FTPFile.Extention = System.IO.Path.GetExtension(File).Replace(".", "");
            _FTPFile.Name = System.IO.Path.GetFileNameWithoutExtension(File);
            _FTPFile.FTPServerID = FTPServer.ID;
            _FTPFile.TypeID = GetFileType(File);
            BLP.DAL.FTPFile.Create(_FTPFile);

            return _FTPFile;
        }

        /// <summary>
        /// Same as the two-argument overload, with Title also set before storing.
        /// </summary>
        public FTPFile Create(string File, FTPServer FTPServer, string Title)
        {
            FTPFile _FTPFile = BLP.DAL.FTPFile.New();
            _FTPFile.Extention = System.IO.Path.GetExtension(File).Replace(".", "");
            _FTPFile.Name = System.IO.Path.GetFileNameWithoutExtension(File);
            _FTPFile.FTPServerID = FTPServer.ID;
            _FTPFile.TypeID = GetFileType(File);
            _FTPFile.Title = Title;
            BLP.DAL.FTPFile.Create(_FTPFile);

            return _FTPFile;
        }

        public bool Update(FTPFile FTPFile)
        {
            return BLP.DAL.FTPFile.Update(FTPFile);
        }

        public List<FTPFile> Restore()
        {
            return BLP.DAL.FTPFile.Restore();
        }

        public FTPFile Restore(long? ID)
        {
            return BLP.DAL.FTPFile.Restore(ID);
        }

        /// <summary>
        /// Stores a prepared file as given, without the extension parsing and classification done
        /// by the path-based overloads.
        /// </summary>
        public bool Create(FTPFile FTPFile)
        {
            return BLP.DAL.FTPFile.Create(FTPFile);
        }

        public bool Remove(FTPFile FTPFile)
        {
            return BLP.DAL.FTPFile.Remove(FTPFile);
        }

        /// <summary>
        /// The extension is lower-cased and its dot removed before matching. So photo.JPG gives jpg
        /// and Images, while a name with no extension gives an empty string and None. Unlisted
        /// extensions such as mp4 also give None.
        /// </summary>
        public FTPFile.FileType GetFileType(string File)
        {
            FTPFile.FileType _result = FTPFile.FileType.None;
            // GetExtension returns only the last extension with its leading dot, so archive.tar.gz
            // yields gz.
            string lower = System.IO.Path.GetExtension(File).ToLower().Replace(".", "");
            switch (lower)
            {
                case "jpg" :
                    _result = FTPFile.FileType.Images;
                    break;
                case "png":
                    _result = FTPFile.FileType.Images;
                    break;
                case "gif":
                    _result = FTPFile.FileType.Images;
                    break;
                case "bmp":
                    _result = FTPFile.FileType.Images;
                    break;
                case "tif":
                    _result = FTPFile.FileType.Images;
                    break;
                case "docx":
                    _result = FTPFile.FileType.Documnet;
                    break;
                case "doc":
                    _result = FTPFile.FileType.Documnet;
                    break;
                case "xlsx":
                    _result = FTPFile.FileType.Documnet;
                    break;
                case "xls":
                    _result = FTPFile.FileType.Documnet;
                    break;
                case "pptx":
                    _result = FTPFile.FileType.Documnet;
                    break;
                case "ppt":
                    _result = FTPFile.FileType.Documnet;
                    break;
                case "pdf":
                    _result = FTPFile.FileType.Documnet;
                    break;
                case "txt":
                    _result = FTPFile.FileType.Documnet;
                    break;
                case "rtf":
                    _result = FTPFile.FileType.Documnet;
                    break;
                case "mp3":
                    _result = FTPFile.FileType.Audio;
                    break;
                case "wav":
                    _result = FTPFile.FileType.Audio;
                    break;
                case "avi":
                    _result = FTPFile.FileType.Video;
                    break;
                case "exe":
                    _result = FTPFile.FileType.Executable;
                    break;
                case "msi":
                    _result = FTPFile.FileType.Executable;
                    break;
                default :
                    _result = FTPFile.FileType.None;
                    break;
            }

            return _result;

        }
        /// <summary>
        /// Plain concatenation of the server's HttpAccess and the file's ServerName, so any
        /// separator must already be part of one of them.
        /// </summary>
        public string GetURL(FTPServer FTPServer, FTPFile FTPFile)
        {
            return $"{FTPServer.HttpAccess}{FTPFile.ServerName}";
        }

        /// <summary>
        /// Loads the file's server first, then builds the URL as the two-argument overload does.
        /// </summary>
        public string GetURL(FTPFile FTPFile)
        {
            FTPServer _FTPServer = BLP.DAL.FTPServer.Restore(FTPFile.FTPServerID);
            return GetURL(_FTPServer, FTPFile);
        }

        /// <summary>
        /// Does nothing and returns true unless both ClientID and ObjectID are set. An existing
        /// link for the same file, object and client is found first, so a repeated call creates
        /// nothing. Only a new link's Create result is returned.
        /// </summary>
        public bool CreateContext(FTPFile FTPFile, long? ClientID, long? ObjectID)
        {
            bool _result = true;
            if (ClientID.HasValue && ObjectID.HasValue)
            {
                FTPFile_Object _FTPFile_Object = BLP.DAL.FTPFile_Object.Restore(FTPFile, ObjectID, ClientID);
                if (_FTPFile_Object == null)
                {
                    _FTPFile_Object = BLP.DAL.FTPFile_Object.New();
                    _FTPFile_Object.FTPFileID = FTPFile.ID;
                    _FTPFile_Object.ObjectID = ObjectID;
                    _FTPFile_Object.ClientID = ClientID;
                    _result = BLP.DAL.FTPFile_Object.Create(_FTPFile_Object);
                }
            }
            return _result;
        }

        /// <summary>
        /// The IDs go to the lookup as given, null included. Returns true when no link is found;
        /// otherwise returns the result of removing the link.
        /// </summary>
        public bool RemoveContext(FTPFile FTPFile, long? ClientID, long? ObjectID)
        {
            bool _result = true;
            FTPFile_Object _FTPFile_Object = BLP.DAL.FTPFile_Object.Restore(FTPFile, ObjectID, ClientID);
            if (_FTPFile_Object != null)
            {
                _result = BLP.DAL.FTPFile_Object.Remove(_FTPFile_Object);
            }
            return _result;
        }

        #endregion
    }

    #endregion

}
}
