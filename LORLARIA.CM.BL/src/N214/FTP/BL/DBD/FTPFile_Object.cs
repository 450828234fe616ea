/*
 * Defines the table linking FTP files to objects per client, with a counter column, and the three
 * stored-procedure commands used by the matching data-access class. DBD hands out one shared
 * definition. DoGetCommand turns command IDs 10, 11 and 12 into the nested command objects and
 * leaves any other ID to the base class. Each command declares its parameters and the name of the
 * stored procedure it calls.
 */
using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;

namespace LORLARIA.CM.N214.FTP.BL.DBD
{
    internal class FTPFile_Object : BaseTable<BO.FTPFile_Object>
    {
        private static FTPFile_Object _factory = null;
        public static FTPFile_Object DBD
        {
            get
            {
                // Created on first access and reused afterwards.
                if (null == _factory) _factory = new FTPFile_Object();
                return FTPFile_Object._factory;
            }
        }
        protected override void InitializeTableName()
        {
            _tableName = "PICM214_FTPFile_Object";

        }

        protected override void InitializeProperties()
        {
            Add(new LongProperty("FTPFileID", "FTPFileID")); 
            Add(new LongProperty("ObjectID", "ObjectID"));
            Add(new LongProperty("ClientID", "ClientID"));
            Add(new IntProperty("Counter", "Counter"));
        }

        /// <summary>
        /// The data-access class casts these values to int and passes them as command IDs, so any
        /// change here must be matched there.
        /// </summary>
        public enum Commands { RestoreByFTPFileID = 10, RestoreByFTPFileIDObjectIDClientID = 11, CountByFTPFileID = 12 }
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch ((Commands)CommandID)
            {
                case Commands.RestoreByFTPFileID: return new Command_RestoreByFTPFileID();
                case Commands.RestoreByFTPFileIDObjectIDClientID: return new Command_RestoreByFTPFileIDObjectIDClientID();
                case Commands.CountByFTPFileID: return new Command_CountByFTPFileID();
                default: return base.DoGetCommand(CommandID);
            }
        }
        private class Command_RestoreByFTPFileID : BaseCommand<BO.FTPFile_Object>
        {
            public Command_RestoreByFTPFileID() : base(DBD, CommandType.StoredProcedure) { }
            protected override void InitializeParametrs()
            {
                // Named FTPFileID because callers set the value under exactly that key.
                Add(new Param("FTPFileID", SqlTypes.BigInt));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PICM214_FTPFile_Object_RestoreByFTPFileID";
            }
        }
        private class Command_RestoreByFTPFileIDObjectIDClientID : BaseCommand<BO.FTPFile_Object>
        {
            public Command_RestoreByFTPFileIDObjectIDClientID() : base(DBD, CommandType.StoredProcedure) { }
            protected override void InitializeParametrs()
            {
                Add(new Param("FTPFileID", SqlTypes.BigInt));
                Add(new Param("ObjectID", SqlTypes.BigInt));
                // All three identifiers are declared as BigInt, in line with the long columns
                // above.
                Add(new Param("ClientID", SqlTypes.BigInt));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PICM214_FTPFile_Object_RestoreByFTPFileIDObjectIDClientID";
            }
        }
        internal class Command_CountByFTPFileID : BaseCommand<BO.FTPFile>
        {
            /// <summary>
            /// This command is built against the FTPFile table definition and record type, not
            /// against this class's own.
            /// </summary>
            public Command_CountByFTPFileID() : base(FTPFile.DBD, CommandType.StoredProcedure) { }
            protected override void InitializeParametrs()
            {
                Add(new Param("FTPFileID", SqlTypes.BigInt));
                // Result is an output parameter with no input value; after execution, callers read
                // the count from it.
                Add(new Param("Result", null, SqlTypes.Int, System.Data.ParameterDirection.Output));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PICM214_FTPFile_Object_CountByFTPFileID";
            }
        }
    }
}
