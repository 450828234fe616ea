/*
 * Data access for FTP server rows with no queries of its own: both constructors only bind the base
 * table class to the shared FTP server descriptor, and the first one takes its environment and
 * driver name from a business-logic plug-in.
 */
using System;
using BL = Gemini.Core.BL;
using BLI = Gemini.Core.BL.Interface;
using BLD = Gemini.Core.BL.Interface.DBD;
using BLDAL = Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.DBD;

namespace LORLARIA.CM.N214.FTP.BL.DAL {
  internal class FTPServer : LORLARIA.FM.N000.Base.BL.DAL.BaseTable <DBD.FTPServer, BO.FTPServer> {
    #region Constructor

    internal FTPServer(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
      : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }

    internal FTPServer(BLDAL.IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.FTPServer.DBD) { }

    #endregion
  }
}
