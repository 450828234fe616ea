using System;
using LEM = Gemini.Core.BL.AttachedEventManager;
using Pattern = Gemini.Core.BL.Pattern;
using BL = Gemini.Core.BL;
using BLI = Gemini.Core.BL.Interface;
using BLC = Gemini.Core.BL.Interface.Container;
using BLD = Gemini.Core.BL.Interface.DBD;
using BLDAL = Gemini.Core.BL.Interface.DAL;
using BLDICA = Gemini.Core.BL.Interface.DAL.ICommandAsynch;
using Gemini.Core.BL.DBD;
using BLDAR = Gemini.Core.BL.DAL.Event.DataArgsRestore;

namespace LORLARIA.CM.N214.FTP.BL.DAL {
  /// <summary>
  /// Data access for FTP server records. It has only the standard commands from its base table.
  /// </summary>
  internal class FTPServer : LORLARIA.FM.N000.Base.BL.DAL.BaseTable <DBD.FTPServer, BO.FTPServer> {
    #region Constructor

    internal FTPServer(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
      : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }

    internal FTPServer(BLDAL.IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.FTPServer.DBD) { }

    #endregion
  }
}
