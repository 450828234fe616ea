/*
 * Data access for links between an FTP file and objects. It lists a file's links, fetches the one
 * link matching a file, object and client, and counts a file's links. Each method picks a command
 * ID from the FTPFile_Object definition and fills its parameters by name in a delegate. Those
 * names must therefore match the ones that definition declares.
 */
using System;
using System.Collections.Generic;
using LORLARIA.CM.N214.FTP.BL.BO;
using LORLARIA.CM.N214.FTP.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.DBD;

namespace LORLARIA.CM.N214.FTP.BL.DAL
{
    internal class FTPFile_Object : BaseTable<DBD.FTPFile_Object, BO.FTPFile_Object>
    {
        internal FTPFile_Object(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        internal FTPFile_Object(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.FTPFile_Object.DBD) { }



        internal List<BO.FTPFile_Object> Restore(BO.FTPFile FTPFile)
        {
            return InternalRestoreList((int)DBD.FTPFile_Object.Commands.RestoreByFTPFileID, 
                delegate(ICommand Command) { Command["FTPFileID"].Value = FTPFile.ID; });
        }

        internal BO.FTPFile_Object Restore(BO.FTPFile FTPFile, Int64? ObjectID , Int64? ClientID)
        {
            // InternalRestoreOne yields a single record rather than a list; ObjectID and ClientID
            // are passed exactly as given, including null.
            return InternalRestoreOne((int)DBD.FTPFile_Object.Commands.RestoreByFTPFileIDObjectIDClientID,
                delegate(ICommand Command) 
                { 
                    Command["FTPFileID"].Value = FTPFile.ID;
                    Command["ObjectID"].Value = ObjectID;
                    Command["ClientID"].Value = ClientID;
                });
        }

        internal int Count(BO.FTPFile FTPFile)
        {
            ICommand returnCommand = InternalExecuteScalar((int)DBD.FTPFile_Object.Commands.CountByFTPFileID,
                delegate(ICommand Command)
                {
                    Command["FTPFileID"].Value = FTPFile.ID;
                }); 
            // Without an executed command the count is 0; otherwise it is read from the Result
            // output parameter.
            if (returnCommand != null)
            {
                return Convert.ToInt32(returnCommand["Result"].Value);
            }
            return 0;
        }

        
    }
}
