/*
 * Data access for FTP file records. It lists one server's files and counts them. Each method asks
 * the base class to run a numbered command from the FTPFile table definition, with the server's ID
 * filled in through a delegate.
 */
using System;
using System.Collections.Generic;
using LORLARIA.CM.N214.FTP.BL.BO;
using LORLARIA.CM.N214.FTP.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface;

namespace LORLARIA.CM.N214.FTP.BL.DAL
{
    internal class FTPFile : BaseTable<DBD.FTPFile, BO.FTPFile>
    {
        internal FTPFile(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        internal FTPFile(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.FTPFile.DBD) { }




        internal List<BO.FTPFile> Restore(BO.FTPServer FTPServer)
        {
            // The delegate sets the parameter by name, so "FTPServerID" must match the name the
            // command declares.
            return InternalRestoreList((int)DBD.FTPFile.Commands.RestoreByFTPServerID,
                delegate(ICommand Command) { Command["FTPServerID"].Value = FTPServer.ID; });
        }

        internal int Count(BO.FTPServer FTPServer)
        {
            ICommand returnCommand = InternalExecuteScalar((int)DBD.FTPFile.Commands.CountByFTPServer,
                delegate(ICommand Command)
                {
                    Command["FTPServerID"].Value = FTPServer.ID;
                });
            // A null command means nothing was executed, so the count falls back to 0; otherwise
            // the Result output parameter holds the count.
            if (returnCommand != null)
            {
                return Convert.ToInt32(returnCommand["Result"].Value);
            }
            return 0;
        }
    }
}
