/*
 * Table descriptor for FTP file records in PICM214_FTPFile, held as a single instance created on
 * the first read of DBD. Besides the six mapped columns, it offers two stored-procedure commands
 * keyed by server. One restores a server's files, and the other counts them and returns the count
 * through an output parameter. DoGetCommand builds a fresh command for IDs 10 and 11 and passes
 * any other ID to the base.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using System.Data;

using LORLARIA.CM.N214.FTP.BL.DAL;


namespace LORLARIA.CM.N214.FTP.BL.DBD
{
  internal class FTPFile : BaseTable<BO.FTPFile>
  {
    private static FTPFile _factory;

    public static FTPFile DBD
    {
      get
      {
        if( _factory == null )
          _factory = new FTPFile( );

        return _factory;
      }
    }

    protected override void InitializeTableName()
    {
      _tableName = "PICM214_FTPFile";
    }

    protected override void InitializeProperties()
    {
      // Stored as a long, matching the BigInt type of the FTPServerID parameter in both commands.
      Add(new LongProperty("FTPServerID", "FTPServerID"));
      Add(new StringProperty("Name", "Name"));
      Add(new StringProperty("Extention", "Extention"));
      Add(new StringProperty("Title", "Title"));
      Add(new IntProperty("TypeID", "TypeID"));
      Add(new IntProperty("Flags", "Flags"));
    }

    protected override ICommand DoGetCommand(int CommandID)
    {
      switch( (Commands)CommandID )
      {
        case Commands.RestoreByFTPServerID: return new Command_RestoreByFTPServerID();
        case Commands.CountByFTPServerID:   return new Command_CountByFTPServerID();
      }

      return base.DoGetCommand(CommandID);
    }

    public enum Commands
    {
      RestoreByFTPServerID = 10,
      CountByFTPServerID = 11,
      /// <summary>
      /// Alias with the same value 11, so a request made with either name reaches the
      /// CountByFTPServerID case.
      /// </summary>
      CountByFTPServer = CountByFTPServerID,
    }

    internal class Command_RestoreByFTPServerID : BaseCommand<BO.FTPFile>
    {
      public Command_RestoreByFTPServerID() : base(FTPFile.DBD, Gemini.Core.BL.DBD.CommandType.Procedure) { }

      protected override void InitializeParametrs()
      {
        Add(new Param("FTPServerID", SqlTypes.BigInt));
      }

      protected override void InitializeCommandText()
      {
        _commandText = "PICM214_FTPFile_RestoreByFTPServerID";
      }
    }

    internal class Command_CountByFTPServerID : BaseCommand<BO.FTPFile>
    {
      public Command_CountByFTPServerID() : base(FTPFile.DBD, Gemini.Core.BL.DBD.CommandType.Procedure) { }

      protected override void InitializeParametrs()
      {
        Add(new Param("FTPServerID", SqlTypes.BigInt));
        // Output-only int parameter with no initial value; it carries the procedure's count back
        // out.
        Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
      }

      protected override void InitializeCommandText()
      {
        _commandText = "PICM214_FTPFile_CountByFTPServerID";
      }
    }
  }
}
