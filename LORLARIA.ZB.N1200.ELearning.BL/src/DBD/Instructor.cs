/*
 * Maps the PIZB1200_Instructor table for the data layer: seven columns for name, phone, email and
 * the linked user and school ids. A shared instance, DBD, is created on first read and is the
 * table definition that the nested restore command binds to. DoGetCommand answers the
 * RestoreBySearch id with a stored-procedure command and passes every other id to BaseTable.
 */
using System;

namespace LORLARIA.ZB.N1200.ELearning.BL.DBD
{
    using LORLARIA.FM.N000.Base.BL.DBD;
    using LORLARIA.ZB.N1200.ELearning.BL.BO;
    using Gemini.Core.BL.DAL;
    using Gemini.Core.BL.DBD;
    using Gemini.Core.BL.Interface.DAL;
    using Gemini.Core.BL.Interface.DBD;


    internal class Instructor : BaseTable<BO.Instructor>
    {
        public enum Commands
        {
            /// <summary>
            /// There is one custom command id, 10. Any other id goes to BaseTable.
            /// </summary>
            RestoreBySearch = 10,
        }

        /// <summary>
        /// This is the shared instance behind DBD, created the first time the property is read and
        /// reused afterwards.
        /// </summary>
        private static Instructor _factory = null;
        public static Instructor DBD
        {
            get
            {
                if (_factory == null) _factory = new Instructor();
                return _factory;
            }
        }

        #region override initialization members

        protected override void InitializeTableName()
        {
            _tableName = "PIZB1200_Instructor";
        }

        protected override void InitializeProperties()
        {
            Add(new StringProperty("Title", "Title"));
            // Forename, Surename, Email, UserID and SchoolID get a third true argument that Title
            // and Tel lack. These same five columns are the restore command's parameters.
            Add(new StringProperty("Forename", "Forename", true));
            Add(new StringProperty("Surename", "Surename", true));
            Add(new StringProperty("Tel", "Tel"));
            Add(new StringProperty("Email", "Email", true));
            Add(new LongProperty("UserID", "UserID", true));
            Add(new LongProperty("SchoolID", "SchoolID", true));
        }

        /// <summary>
        /// Only RestoreBySearch is handled here; every other command id is left to BaseTable.
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                case (int)Commands.RestoreBySearch: return new Command_RestoreBySearch();

                default: return base.DoGetCommand(CommandID);
            }
        }
        #endregion

        #region Private commands definition
        private class Command_RestoreBySearch : BaseCommand<BO.Instructor>
        {
            /// <summary>
            /// The command is built on the shared DBD definition, so it uses the same table
            /// instance as other callers.
            /// </summary>
            public Command_RestoreBySearch() : base(Instructor.DBD, CommandType.Procedure) { }

                protected override void InitializeParametrs()
                {
                    // UserID and SchoolID are sent as longs, while the two name fields and Email
                    // are sent as strings.
                    Add(new Param("UserID", SqlTypes.Long));
                    Add(new Param("SchoolID", SqlTypes.Long));
                    Add(new Param("Forename", SqlTypes.String));
                    Add(new Param("Surename", SqlTypes.String));
                    Add(new Param("Email", SqlTypes.String));
                }

                protected override void InitializeCommandText()
                {
                    _commandText = "PIZB1200_Instructor_RestoreBySearch";
                }
        }
        #endregion
    }
}
