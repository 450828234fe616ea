/*
 * Describes the PIFM004_Author table and its columns for BO.Author, and maps the command IDs the
 * DAL uses to stored procedures. The IDs reach DoGetCommand, which builds the matching command
 * object. Each command object sets its procedure name and declares the parameters that the DAL
 * delegates then fill by name.
 */
using System;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using LORLARIA.FM.N004.Author.BL.BO;

namespace LORLARIA.FM.N004.Author.BL.DBD
{
    class Author : BaseTable<BO.Author>
    {
        private static Author _factory;
        
        /// <summary>
        /// One shared descriptor, created on first read. The command classes below also reach it
        /// through this property.
        /// </summary>
        public static Author DBD
        {
            get
            {
                if (_factory == null)
                    _factory = new Author();

                return _factory;
            }

        }
        
        protected override void InitializeTableName()
        {
            _tableName = "PIFM004_Author";
        }
        protected override void InitializeProperties()
        {
            // Registers the columns for BO.Author. UserID is a long, which matches the
            // SqlTypes.Long UserID parameter of the commands.
            Add(new StringProperty("Name", "Name", true));
            Add(new StringProperty("Signature", "Signature"));                                 
            Add(new LongProperty("UserID", "UserID"));
            Add(new IntProperty("Flags", "Flags"));
        }
        #region Commands Constants

        /// <summary>
        /// These values must equal the IDs the DAL passes: 10 with UserID and Name, 11 with UserID,
        /// and 12 with no parameters.
        /// </summary>
        public enum Commands
        { 
            RestoreByUserIDName            = 10,
            RestoreByUserID                = 11,
            RestoreUsersOnly               = 12
        }

        

        #endregion Commands Constant

        protected override ICommand DoGetCommand(int CommandID)
        {
            switch ((Commands)CommandID)
            {
                case Commands.RestoreByUserIDName: 
                    return new Command_RestoreByUserIDName(); 
                case Commands.RestoreByUserID: 
                    return new Command_RestoreByUserID(); 
                case Commands.RestoreUsersOnly: 
                    return new Command_RestoreUsersOnly(); 
                default:
                    // Any other ID is handed to the base descriptor's own lookup.
                    return base.DoGetCommand(CommandID);
            }
        }

        private class Command_RestoreByUserIDName : BaseCommand<BO.Author>
        {
            public Command_RestoreByUserIDName() : base(Author.DBD, CommandType.StoredProcedure)
            {
            }
            protected override void InitializeParametrs()
            {
                // These parameter names are the keys the DAL delegate writes to. Renaming one side
                // without the other breaks the match between them.
                Add(new Param("UserID", SqlTypes.Long));
                Add(new Param("Name", SqlTypes.String));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIFM004_Author_RestoreByUserIDName";
            }
        }

        private class Command_RestoreByUserID : BaseCommand<BO.Author>
        {
            public Command_RestoreByUserID() : base(Author.DBD, CommandType.StoredProcedure)
            {
            }
            protected override void InitializeParametrs()
            {
                Add(new Param("UserID", SqlTypes.Long));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIFM004_Author_RestoreByUserID";
            }
        }

        private class Command_RestoreUsersOnly : BaseCommand<BO.Author>
        {
            public Command_RestoreUsersOnly() : base(Author.DBD, CommandType.StoredProcedure)
            {
            }
            /// <summary>
            /// Left empty because this procedure takes no input parameters.
            /// </summary>
            protected override void InitializeParametrs()
            {
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIFM004_Author_RestoreUsersOnly";
            }
        }

    }
}
